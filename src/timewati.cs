/*
 * Manages and displays the shared life count. Start sets totallives to 5 on every load and sets
 * the FirstStart flag. Update clamps a negative saved count to 0 and writes the count into
 * totallivetext as "×N".
 */
using UnityEngine;
using UnityEngine.UI;

public class timewati : MonoBehaviour {
	public GameObject hidetotallive;
	int unlimited;
	int mysecond;
	int myhour;
	public Text totallivetext;
	GameObject wait;
	int myint;
	int Playerlife;
	int currentmin;
	int currenthour;
	System.DateTime oldDate;
	System.DateTime currentDate;
	int mycompare;
	int myhourcompare;
	// Use this for initialization
	void Start () {
			PlayerPrefs.SetInt("totallives",5);
		if (PlayerPrefs.GetInt("FirstStart") == 0)
		{
			PlayerPrefs.SetInt("FirstStart", 1);
			PlayerPrefs.SetInt("totallives",5);
		}
		Playerlife = PlayerPrefs.GetInt ("totallives");
		myint = PlayerPrefs.GetInt ("currenttimeplus");
		myhour = PlayerPrefs.GetInt ("currenthour");
	}
	
	// Update is called once per frame
	void Update () {
		unlimited = PlayerPrefs.GetInt ("unlimited");
		Playerlife = PlayerPrefs.GetInt ("totallives");
		// Playerlife keeps the value read before clamping, so the clamped 0 shows from the next
		// frame on.
		if (Playerlife <0) {PlayerPrefs.SetInt("totallives",0);}
	
	
		if (Playerlife <5 && Playerlife >= 0 && unlimited == 0) 
		{
			
		}
		if (Playerlife == 5 && unlimited == 0) 
		{

		}
		totallivetext.text = "×" + Playerlife;
	

	}
}
