/*
 * Keeps its object alive across scene loads and sets "ins1" until the saved "created1" flag
 * becomes 1.
 */
using UnityEngine;


public class donot1 : MonoBehaviour {
	public int created1 = 0;
	void Start () {  
		PlayerPrefs.SetInt("created1",0); 
	}
	// Use this for initialization
	void Awake () {
		if (created1 == 0) {
			DontDestroyOnLoad (transform.gameObject);
			
			PlayerPrefs.SetInt("ins1",1); 
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// This is read every frame, so when destorynew writes 1 the object is removed on the next
		// frame.
		created1 = PlayerPrefs.GetInt("created1");
		if (created1 == 1) {
			Destroy (gameObject);
		}
		
		
		
	}
}
