using UnityEngine;

public class newaudio1 : MonoBehaviour {
	
	// Use this for initialization
	private int ins;
	private GameObject audio;
	void Start () {
		 ins= PlayerPrefs.GetInt("ins1");
		if (ins==0)
		{
		audio = Instantiate(Resources.Load("audios1")) as GameObject;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
