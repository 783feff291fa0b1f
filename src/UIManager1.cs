/*
 * Runs the in-level pause menu, the sound switch, restart and exit. Update polls preferences every
 * frame: having no lives left sends the player to the menu, "mute" pauses or resumes all audio and
 * swaps the son/soff icons, "mmute" is copied into the created keys, and tmute, set by pause and
 * resume, silences the listener. Each button spawns the "playit" prefab into the shared playit
 * field, and a coroutine destroys whatever that field holds when its wait ends.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

using EaseTools;


public class UIManager1 : MonoBehaviour {
	bool fristtime;
	bool secondtime;
	int star;


	public int tmute;

	int musicmute;
	GameObject son;
	GameObject soff;
	GameObject playit;
	public EaseUI pausemenu;
	public string fristpage;
	GameObject pausebutton;
	GameObject bannerads;
	GameObject mediumbanner;
	public string samelevel;

	int totallives;
	// Use this for initialization

	public int mutesound;

	void Start () {
		PlayerPrefs.SetInt("ispause", 0);

		fristtime = secondtime = true;
		// Each tag needs at least one object in the scene; indexing an empty result throws.
		pausebutton = GameObject.FindGameObjectsWithTag ("onpause") [0];
		son = GameObject.FindGameObjectsWithTag ("son") [0];

		soff = GameObject.FindGameObjectsWithTag ("soff") [0];

		AudioListener.volume = 1;

	}
	
	// Update is called once per frame
	void Update () {
		totallives = PlayerPrefs.GetInt ("totallives");
		musicmute = PlayerPrefs.GetInt ("mmute");

		mutesound = PlayerPrefs.GetInt ("mute");

		star = PlayerPrefs.GetInt ("star");

		// GetInt gives 0 for a missing key, so "totallives" must be above 0 before this scene
		// runs, or the scene leaves at once.
		if (totallives <= 0) {
			tomainmune ();
		}

		if (mutesound == 1) {
			AudioListener.pause = true;
			soff.SetActive (false);
			son.SetActive (true);

		}
		if (mutesound == 0) {
			AudioListener.pause = false;
			son.SetActive (false);
			soff.SetActive (true);
		}



		if (musicmute == 1) {
			PlayerPrefs.SetInt ("created", 1);
			PlayerPrefs.SetInt ("created1", 1);
			PlayerPrefs.SetInt ("created2", 1);
			PlayerPrefs.SetInt ("created3", 1);
		}
		if (musicmute == 0) {
			PlayerPrefs.SetInt ("created", 0);
			PlayerPrefs.SetInt ("created1", 0);
			PlayerPrefs.SetInt ("created2", 0);
			PlayerPrefs.SetInt ("created3", 0);
		}


		// pauseit sets this to 1 and resumit sets it to 0, so the listener is silent while the
		// menu is open.
		if (tmute == 1) {
			AudioListener.volume = 0;
		}
		if (tmute == 0) {
			AudioListener.volume = 1;
		}
	}



	public void pauseit() {
		
		PlayerPrefs.SetInt ("ispause", 1);
		playit = Instantiate (Resources.Load ("playit")) as GameObject;
		pausemenu.MoveIn ();
		tmute = 1;
		StartCoroutine (DelaySomething ());
	}

	public void resumit() {
		PlayerPrefs.SetInt ("ispause", 0);
		playit = Instantiate (Resources.Load ("playit")) as GameObject;
		tmute = 0;

		// Time scale is set to 1 below in the same frame, so this 1 second wait can finish.
		StartCoroutine (DelaySomething1 ());
		pausemenu.MoveOut ();
		Time.timeScale = 1;
		pausebutton.SetActive (true);
	}

	public void soundmute () {
		PlayerPrefs.SetInt ("mute", 1);
		playit = Instantiate (Resources.Load ("playit")) as GameObject;
		soff.SetActive (false);
		son.SetActive (true);
		StartCoroutine (DelaySomething1 ());

	}

	public void soundunmute () {
		PlayerPrefs.SetInt ("mute", 0);
		playit = Instantiate (Resources.Load ("playit")) as GameObject;
		son.SetActive (false);
		soff.SetActive (true);
		StartCoroutine (DelaySomething1 ());

	}
	/// <summary>
	/// Waits before freezing, since WaitForSeconds uses scaled time and would never end at scale 0;
	/// only then are the prefab and the pause button removed.
	/// </summary>
	public IEnumerator DelaySomething() {
		GameObject click = playit;
		yield return new WaitForSeconds(0.5f);
		Destroy (click);
		// resumit, restart and tomainmune clear "ispause", so a pause undone within the wait
		// freezes nothing.
		if (PlayerPrefs.GetInt ("ispause") == 1) {
			pausebutton.SetActive (false);
			Time.timeScale = 0;
		}


	}

	public void tomainmune () {
		PlayerPrefs.SetInt ("ispause", 0);
		// Audio pause and time scale are global and outlive the scene, so both are cleared before
		// the menu loads.
		AudioListener.pause = false;
		playit = Instantiate (Resources.Load ("playit")) as GameObject;

		StartCoroutine (DelaySomething1 ());

		Time.timeScale = 1;
		Application.LoadLevel(fristpage);

	}



	public IEnumerator DelaySomething1() {
		GameObject click = playit;
		yield return new WaitForSeconds(1.0f);

		Destroy (click);
	}


	public void restart () {
		PlayerPrefs.SetInt("ispause", 0);
		AudioListener.pause = false;
		playit = Instantiate (Resources.Load ("playit")) as GameObject;
		StartCoroutine (DelaySomething2());
		// Clears the level's progress keys so the reloaded scene starts fresh.
		PlayerPrefs.SetInt ("star", 0);
		PlayerPrefs.SetInt ("counterc1", 0);
		PlayerPrefs.SetInt ("counterc2", 0);
		PlayerPrefs.SetInt ("checkpointvalue", 0);


		// Restores time in the same frame, so the 0.5 second wait in DelaySomething2 can finish
		// when called from the paused menu.
		Time.timeScale = 1;

	}

	public IEnumerator DelaySomething2() {
		GameObject click = playit;
		yield return new WaitForSeconds(0.5f);
		Destroy (click);
		Application.LoadLevel(samelevel);

	}
}
