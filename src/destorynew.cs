/*
 * Sets all four "created" flags to 1 on start, so each persistent donot object destroys itself on
 * its next Update.
 */
using UnityEngine;


public class destorynew : MonoBehaviour {
	// Use this for initialization
	void Start () {

		PlayerPrefs.SetInt("created",1);
		PlayerPrefs.SetInt("created1",1);
		PlayerPrefs.SetInt("created2",1);
		PlayerPrefs.SetInt("created3",1);

	
	}
	
	// Update is called once per frame
	void Update () {
		


		
	}
}
