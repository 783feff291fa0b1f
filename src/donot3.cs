/*
 * Keeps its object alive across scene loads and sets "ins3" until the saved "created3" flag
 * becomes 1.
 */
using UnityEngine;


public class donot3 : MonoBehaviour {
	public int created3 = 0;
	void Start () {  
		PlayerPrefs.SetInt("created3",0); 
	}
	// Use this for initialization
	void Awake () {
		if (created3 == 0) {
			DontDestroyOnLoad (transform.gameObject);
			
			PlayerPrefs.SetInt("ins3",1); 
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// This is read every frame, so when destorynew writes 1 the object is removed on the next
		// frame.
		created3 = PlayerPrefs.GetInt("created3");
		if (created3 == 1) {
			Destroy (gameObject);
		}
		
		
		
	}
}
