/*
 * Works like handdestroy but waits for "zhcounter" to reach exactly 5 and then removes shand, so
 * the two hands go at different counts.
 */
using UnityEngine;
using System.Collections;

public class handdestroy1 : MonoBehaviour {


	public GameObject shand;


	public int zhcounter;

	private Animator amin;
	// Use this for initialization
	void Start () {

		amin = GetComponent <Animator>();


		PlayerPrefs.SetInt ("zhcounter", 0);
	
	}
	
	// Update is called once per frame
	void Update () {

		zhcounter = PlayerPrefs.GetInt ("zhcounter");

		// If the count skips past 5, this branch never runs.
		if (zhcounter == 5) {

			amin.SetInteger ("hand", 1);

			StartCoroutine( DelaySomething2());

		}
	
	}




	public IEnumerator DelaySomething2() {
		yield return new WaitForSeconds(1);

		Destroy (shand);

	}

}
