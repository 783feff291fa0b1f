using UnityEngine;

public class newaudio2 : MonoBehaviour {
	
	// Use this for initialization
	private int ins;
	private GameObject audio;
	void Start () {
		 ins= PlayerPrefs.GetInt("ins2");
		if (ins==0)
		{
		audio = Instantiate(Resources.Load("audios2")) as GameObject;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
