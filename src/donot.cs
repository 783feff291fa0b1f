/*
 * Keeps its object alive across scene loads and sets "ins" until the saved "created" flag becomes
 * 1.
 */
using UnityEngine;

public class donot : MonoBehaviour {
	
	public int created = 0;
	void Start () {  
		PlayerPrefs.SetInt("created",0); 
	}
	// Use this for initialization
	void Awake () {
		if (created == 0) {
			DontDestroyOnLoad (transform.gameObject);
			PlayerPrefs.SetInt("ins",1); 
		}
	}
	
	// Update is called once per frame
	void Update () {
		// This is read every frame, so when destorynew writes 1 the object is removed on the next
		// frame.
		created = PlayerPrefs.GetInt("created");
		if (created == 1) {
			Destroy (gameObject);
		}



	}
}
