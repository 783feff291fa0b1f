/*
 * Runs the character picker. Each button handler saves its number (1–4) under "selection" and
 * shows only the matching preview object. Other handlers load scenes or open the store review
 * page.
 */
using UnityEngine;

public class characterselection : MonoBehaviour {
	public GameObject o1;
	public GameObject o2;
	public GameObject o3;
	public GameObject o4;
	
	/// <summary>
	/// Every start resets the choice to character 1, so any selection saved earlier is overwritten
	/// when this scene opens.
	/// </summary>
	void Start () {
		hideall();
		o1.SetActive(true);
		PlayerPrefs.SetInt("selection",1);;
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	public void my1(){
		PlayerPrefs.SetInt("selection",1);
		hideall();
		o1.SetActive(true);
	}
	public void my2(){
		PlayerPrefs.SetInt("selection",2);
		hideall();
		o2.SetActive(true);
	}
	public void my3(){
		PlayerPrefs.SetInt("selection",3);
		hideall();
		o3.SetActive(true);
	}
	public void my4(){
		PlayerPrefs.SetInt("selection",4);
		hideall();
		o4.SetActive(true);
	}
	public void backlevel(){
		Application.LoadLevel ("star");
	}
	public void hideall(){
		o1.SetActive (false);
		o2.SetActive (false);
		o3.SetActive (false);
		o4.SetActive (false);

	}
	public void playbutton(){
		Application.LoadLevel ("menusence");
	}
	public void myreview(){
		Application.OpenURL("market://details?id=com.red.ball");
	}
}
