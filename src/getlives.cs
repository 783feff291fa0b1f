/*
 * Each frame reads the lives count from the PlayerPrefs key "life1" and sets the Animator integer
 * "life" to the number of lives lost: 3 gives 0, 2 gives 1, 1 gives 2, and 0 or less gives 3.
 */
using UnityEngine;
using System.Collections;

public class getlives : MonoBehaviour {
	private int life;
	private 	Animator amin;
	// Use this for initialization
	void Start () {
	
		amin = GetComponent<Animator> ();

		amin.SetInteger ("life", 0);

	}
	
	// Update is called once per frame


	void Update () {

		life= PlayerPrefs.GetInt ("life1");

		// Values above 3 match no branch and leave the parameter as it was.
		if (life == 3) {
			amin.SetInteger ("life",0);
			StartCoroutine(DelaySomething1( ));


		}
		if (life == 2) {
			amin.SetInteger ("life",1);
			StartCoroutine(DelaySomething1( ));

		}
		if (life == 1) {
			amin.SetInteger ("life",2);
			StartCoroutine(DelaySomething1( ));

		}
		if (life <= 0) {
			amin.SetInteger ("life",3);
			StartCoroutine(DelaySomething1( ));

		}
	
	}
		
		public void myfuction(){
			
			
		}


	public IEnumerator DelaySomething1() {
	
		yield return new WaitForSeconds(0.1f);

	}

}
