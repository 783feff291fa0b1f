/*
 * Resets the PlayerPrefs counter "zhcounter" to 0 on start. Once another component raises it to
 * exactly 3, it plays the "hand" animation and destroys fhand one second later.
 */
using UnityEngine;
using System.Collections;

public class handdestroy : MonoBehaviour {


	public GameObject fhand;


	public int zhcounter;

	private Animator amin;
	// Use this for initialization
	void Start () {

		amin = GetComponent <Animator>();


		// handdestroy1 resets the same key, so the counter starts at 0 whichever component runs
		// first.
		PlayerPrefs.SetInt ("zhcounter", 0);
	
	}
	
	// Update is called once per frame
	void Update () {

		zhcounter = PlayerPrefs.GetInt ("zhcounter");

		if (zhcounter == 3) {

			amin.SetInteger ("hand", 1);

			StartCoroutine( DelaySomething1());

		}
	
	}




	public IEnumerator DelaySomething1() {
		yield return new WaitForSeconds(1);

		Destroy (fhand);
	
	}

}
