/*
 * Reads the saved shared life count each frame; once it is 0, loads the scene named by menu after
 * one second.
 */
using UnityEngine;
using System.Collections;

public class addwait : MonoBehaviour {
	public int totallives;
	public string menu;
	// Use this for initialization
	void Start () {
		totallives = PlayerPrefs.GetInt ("totallives");
	}
	
	// Update is called once per frame
	void Update () {
		totallives = PlayerPrefs.GetInt ("totallives");

		// A new coroutine starts every frame while the count stays 0.
		if (totallives == 0) { StartCoroutine (DelaySomething1 ()); }	
		
		}
	public IEnumerator DelaySomething1 (){
		yield return new WaitForSeconds (1f);
		Application.LoadLevel (menu);
	}
}
