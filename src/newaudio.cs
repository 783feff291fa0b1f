using UnityEngine;

public class newaudio : MonoBehaviour {
	
	// Use this for initialization
	private int ins;
	private GameObject audio;
	void Start () {
		 ins= PlayerPrefs.GetInt("ins");
		if (ins==0)
		{
		audio = Instantiate(Resources.Load("audios")) as GameObject;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
