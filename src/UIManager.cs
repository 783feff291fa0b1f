/*
 * Drives a paged level picker and a pause menu. The page index lives in the "levelselection"
 * preference, and values 2 to 6 match panels lm11 to lm55. Start shows the saved page, the forward
 * and back buttons move one page and save the new index, and Update rereads the index and the
 * music switch every frame. Objects tagged o11 and o22 appear briefly on each page change.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

using EaseTools;

public class UIManager : MonoBehaviour {

	public GameObject mysoundobject;
	int musicmute;
    public AudioClip playbutton2;

    public AudioSource audioSource;
	public GameObject f1;
	public GameObject f2;
	public int world;

	public int counter;
	public int counter1;
	public EaseUI lm11;
	public EaseUI lm22;
	public EaseUI lm33;
	public EaseUI lm44;
	public EaseUI lm55;
	public EaseUI lm66;
	public EaseUI lm77;
	public EaseUI lm88;
	public EaseUI lm99;
	public string fristpage;
	public GameObject pausebutton;
	public GameObject backwordbutton;
	public GameObject lm1;
	public GameObject lm2;
	public bool lm22b;
	public bool lm11b;
	public string samelevel;
	public GameObject o1;
	public GameObject o2;
	public string level1;

	public int levelselection;
	// Use this for initialization
	void Start() {
		// GetInt gives 0 for a missing key, so a first run starts on page 2 and the flag keeps
		// this from repeating.
		if (PlayerPrefs.GetInt("firstrun") == 0) {
			PlayerPrefs.SetInt("levelselection", 2);
			PlayerPrefs.SetInt("firstrun", 1);
		}

		AudioListener.volume = 1;
        PlayerPrefs.SetInt("ins", 0);

        PlayerPrefs.SetInt("ins3", 0);
        PlayerPrefs.SetInt("ins2", 0);
        PlayerPrefs.SetInt("ins1", 0);
        PlayerPrefs.SetInt("created", 1);
		PlayerPrefs.SetInt("created1", 1);
		PlayerPrefs.SetInt("created2", 1);
		PlayerPrefs.SetInt("created3", 1);

		levelselection = PlayerPrefs.GetInt ("levelselection");
		// Only values 2 to 6 move panels; any other value leaves them as they are.
		if (levelselection == 2) {
			lm11.MoveIn ();
			lm22.MoveOut ();
			lm33.MoveOut ();
			lm44.MoveOut ();
			lm55.MoveOut ();
		}
		if (levelselection == 3) {
			lm11.MoveOut ();
			lm22.MoveIn ();
			lm33.MoveOut ();
			lm44.MoveOut ();
			lm55.MoveOut ();
		}
		if (levelselection == 4) {
			lm11.MoveOut ();
			lm22.MoveOut ();
			lm33.MoveIn ();
			lm44.MoveOut ();
			lm55.MoveOut ();
		}
		if (levelselection == 5) {
			lm11.MoveOut ();
			lm22.MoveOut ();
			lm33.MoveOut ();
			lm44.MoveIn ();
			lm55.MoveOut ();
		}
		if (levelselection == 6) {
			lm11.MoveOut ();
			lm22.MoveOut ();
			lm33.MoveOut ();
			lm44.MoveOut ();
			lm55.MoveIn ();
		}
		// Both tags need an object in the scene, or SetActive below throws on null.
		o1 = GameObject.FindGameObjectWithTag ("o11");
		o2 = GameObject.FindGameObjectWithTag ("o22");
		o1.SetActive (false);
		o2.SetActive (false);
	}



	// Update is called once per frame
	void Update() {
		levelselection = PlayerPrefs.GetInt ("levelselection");
		musicmute = PlayerPrefs.GetInt ("mmute");
		// Only 1 hides the music object and only 0 shows it.
		if (musicmute == 1) {
			mysoundobject.SetActive (false);
		}
		if (musicmute == 0) {
			mysoundobject.SetActive (true);
		}

	}


	public void pauseit() {

		lm11.MoveIn ();
		StartCoroutine (DelaySomething ());
		pausebutton.SetActive (false);
	}

	public void resumit() {
		lm11.MoveOut ();
		Time.timeScale = 1;
		pausebutton.SetActive (true);

	}


	/// <summary>
	/// Time freezes only after the wait, because WaitForSeconds counts scaled time and could not
	/// end at scale 0.
	/// </summary>
	public IEnumerator DelaySomething() {
		yield return new WaitForSeconds(0.5f);
		// resumit shows the pause button again, so a pause undone within the wait freezes nothing.
		if (!pausebutton.activeSelf) {
			Time.timeScale = 0;
		}


	}

	public void tomainmune () {
		// Time scale is global and outlives the scene, so it is restored before the menu loads.
		Time.timeScale = 1;
		Application.LoadLevel(fristpage);

	}

	public void restart () {
		Time.timeScale = 1;
		Application.LoadLevel(samelevel);

	}

	public void mylevel1() {
		Application.LoadLevel(level1);
	}

	public void mynewforward () {
		// The field is not changed here, so one call runs one branch even though each branch saves
		// the next index; Update reloads the field next frame. From 4: lm33 moves out, lm44 moves
		// in, 5 is saved and f1 is shown. At 6 nothing matches, so the last page stays.
		if (levelselection == 2) {
			f2.SetActive (true);
			lm11.MoveOut ();
			lm22.MoveIn ();
			lm22.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 3);
			StartCoroutine (DelaySomething1 ());

		}
		if (levelselection == 3) {
			lm22.MoveOut ();
			lm33.MoveIn ();
			lm33.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 4);
			StartCoroutine (DelaySomething1 ());
		}
		if (levelselection == 4) {
			lm33.MoveOut ();
			lm44.MoveIn ();
			lm44.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 5);
			f1.SetActive (true);
			StartCoroutine (DelaySomething1 ());
		}

		if (levelselection == 5) {
			lm44.MoveOut ();
			lm55.MoveIn ();
			lm55.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 6);
			f1.SetActive (false);
			StartCoroutine (DelaySomething1 ());
		}

	}

	public  void mynewbackword () {
		// Mirror of mynewforward, one page back; at 2 nothing matches. Going from 6 to 5 shows f1
		// again.
		if (levelselection == 3) {
			f2.SetActive (true);
			lm22.MoveOut ();
			lm11.MoveIn ();
			lm11.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 2);
			StartCoroutine (DelaySomething1 ());

		}
		if (levelselection == 4) {
			lm33.MoveOut ();
			lm22.MoveIn ();
			lm22.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 3);
			StartCoroutine (DelaySomething1 ());
		}
		if (levelselection == 5) {
			lm44.MoveOut ();
			lm33.MoveIn ();
			lm33.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 4);
			StartCoroutine (DelaySomething1 ());
		}

		if (levelselection == 6) {
			lm55.MoveOut ();
			lm44.MoveIn ();
			lm44.ScaleIn ();
			PlayerPrefs.SetInt ("levelselection", 5);
			f1.SetActive (true);
			StartCoroutine (DelaySomething1 ());
		}

	}

	public void mybacknew () {
		Application.LoadLevel ("chselection");
	}


	/// <summary>
	/// Shows o1 and o2 for 0.7 seconds of game time, then hides them.
	/// </summary>
	public IEnumerator DelaySomething1() {
		o1.SetActive (true);
		o2.SetActive (true);
		yield return new WaitForSeconds(0.7f);
		o1.SetActive (false);
		o2.SetActive (false);
	}



}
