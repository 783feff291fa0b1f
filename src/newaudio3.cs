using UnityEngine;

public class newaudio3 : MonoBehaviour {
	
	// Use this for initialization
	private int ins;
	private GameObject audio;
	void Start () {
		 ins= PlayerPrefs.GetInt("ins3");
		if (ins==0)
		{
		audio = Instantiate(Resources.Load("audios3")) as GameObject;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
