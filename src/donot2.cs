/*
 * Keeps its object alive across scene loads and sets "ins2" until the saved "created2" flag
 * becomes 1.
 */
using UnityEngine;


public class donot2 : MonoBehaviour {
	public int created2 = 0;
	void Start () {  
		PlayerPrefs.SetInt("created2",0); 
	}
	// Use this for initialization
	void Awake () {
		if (created2 == 0) {
			DontDestroyOnLoad (transform.gameObject);
			
			PlayerPrefs.SetInt("ins2",1); 
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// This is read every frame, so when destorynew writes 1 the object is removed on the next
		// frame.
		created2 = PlayerPrefs.GetInt("created2");
		if (created2 == 1) {
			Destroy (gameObject);
		}
		
		
		
	}
}
