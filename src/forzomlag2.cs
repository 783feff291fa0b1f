/*
 * Four identical components each remove one object after an animation. When destroyit becomes 1,
 * Update starts a coroutine that sets the Animator integer "zlag" to 1, waits 0.7 seconds, then
 * destroys the assigned zlag object. Each one also resets the shared PlayerPrefs key
 * "mylagcounter" to 0 when it starts.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class forzomlag2 : MonoBehaviour {
	/// <summary>
	/// Nothing in these classes sets destroyit, so another component or the Inspector must set it
	/// to 1.
	/// </summary>
	public int destroyit;



	private Animator amin;

	public GameObject zlag;

	// Use this for initialization
	void Start () {

		amin = GetComponent <Animator> ();


		// jumping reads this key and also resets it, and any of these Start calls sets it back to
		// 0.
		PlayerPrefs.SetInt ("mylagcounter", 0);


	}
	
	// Update is called once per frame
	void Update () {




		if (destroyit == 1) {

			// Runs on every frame in which destroyit equals 1.
			StartCoroutine(DelaySomething1( ));

		}
	}


	public IEnumerator DelaySomething1() {

		amin.SetInteger ("zlag", 1);

		// The 0.7 second wait lets the "zlag" animation show before the object is destroyed.
		yield return new WaitForSeconds(0.7f);

		Destroy (zlag);
	}

}


/// <summary>
/// Same behaviour as forzomlag2, acting on its own zlag object.
/// </summary>
public class forzomlag3 : MonoBehaviour {
	public int destroyit;



	private Animator amin;

	public GameObject zlag;

	// Use this for initialization
	void Start () {

		amin = GetComponent <Animator> ();


		PlayerPrefs.SetInt ("mylagcounter", 0);


	}
	
	// Update is called once per frame
	void Update () {




		if (destroyit == 1) {

			StartCoroutine(DelaySomething1( ));

		}
	}


	public IEnumerator DelaySomething1() {

		amin.SetInteger ("zlag", 1);

		yield return new WaitForSeconds(0.7f);

		Destroy (zlag);
	}

}

public class forzomlag4 : MonoBehaviour {
	public int destroyit;



	private Animator amin;

	public GameObject zlag;

	// Use this for initialization
	void Start () {

		amin = GetComponent <Animator> ();


		PlayerPrefs.SetInt ("mylagcounter", 0);


	}
	
	// Update is called once per frame
	void Update () {




		if (destroyit == 1) {

			StartCoroutine(DelaySomething1( ));

		}
	}


	public IEnumerator DelaySomething1() {

		amin.SetInteger ("zlag", 1);

		yield return new WaitForSeconds(0.7f);

		Destroy (zlag);
	}

}

public class forzomlag5 : MonoBehaviour {
	public int destroyit;



	private Animator amin;

	public GameObject zlag;

	// Use this for initialization
	void Start () {

		amin = GetComponent <Animator> ();


		PlayerPrefs.SetInt ("mylagcounter", 0);


	}
	
	// Update is called once per frame
	void Update () {




		if (destroyit == 1) {

			StartCoroutine(DelaySomething1( ));

		}
	}


	public IEnumerator DelaySomething1() {

		amin.SetInteger ("zlag", 1);

		yield return new WaitForSeconds(0.7f);

		Destroy (zlag);
	}

}
