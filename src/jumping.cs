/*
 * Resets "mylagcounter" to 0 on start and, on every frame in which it reads 7, writes 0 to the
 * PlayerPrefs key "isground".
 */
using UnityEngine;

public class jumping : MonoBehaviour {


	public int mylagcounter;
	// Use this for initialization
	void Start () {


		PlayerPrefs.SetInt ("mylagcounter", 0);
	
	}
	
	// Update is called once per frame
	void Update () {
	
		mylagcounter = PlayerPrefs.GetInt ("mylagcounter");
		if (mylagcounter == 7) {

			PlayerPrefs.SetInt ("isground", 0);

		}
	}
}
