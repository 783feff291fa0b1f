/*
 * Runs the title menu: play, settings, credits, store review and quit, plus the saved sound and
 * music switches. Buttons only write the "mute" and "mmute" preferences. Update rereads both every
 * frame, setting the listener volume to 0 or 1 and showing or hiding the music object, so a change
 * takes effect on the next frame.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;

using EaseTools;

public class UIManager2 : MonoBehaviour {

    public GameObject mysoundobject;
	public GameObject soundon;
	public GameObject soundoff;
	public int myup;
	public int musicmute;

	public int mutesound;
	public GameObject setting;
    public AudioClip playbutton2;

    public AudioSource audioSource;
	public EaseUI player;
	public EaseUI zombi;
	public EaseUI name;
	public string fristsence;
	public Text soundtext;
	public Text musictext;
	// Use this for initialization
	void Start () {
		mutesound = PlayerPrefs.GetInt ("mute");

		musicmute = PlayerPrefs.GetInt ("mmute");
		StartCoroutine (DelaySomething3 ());

		// Start sets the icons only for the muted case; when unmuted, the icons stay as the scene
		// holds them.
		if (mutesound == 1) {
			soundon.SetActive (false);
			soundoff.SetActive (true);

		}
			if (musicmute == 0) {
				mysoundobject.SetActive (true);
			}


	}
	
	// Update is called once per frame
	void Update () {
		mutesound = PlayerPrefs.GetInt ("mute");
		musicmute = PlayerPrefs.GetInt ("mmute");
		if (mutesound == 0) {
			AudioListener.volume = 1;

		}

		if (mutesound == 1) {
			AudioListener.volume = 0;

		}

		if (musicmute == 1) {
			mysoundobject.SetActive (false);
		}
		if (musicmute == 0) {
			mysoundobject.SetActive (true);
		}

	}

	public void fristpage () {
		audioSource.PlayOneShot(playbutton2);
		// Play waits 0.4 and then 0.6 seconds through DelaySomething2 and DelaySomething1, a full
		// second, while the three panels move out, then loads fristsence.
		StartCoroutine (DelaySomething2 ());
		player.MoveOut ();
		zombi.MoveOut ();
		name.MoveOut ();
	}

	public void settingactive () {
        audioSource.PlayOneShot(playbutton2);
        setting.SetActive (true);
	}

	public void settingdeactive () {
        audioSource.PlayOneShot(playbutton2);
        setting.SetActive (false);
	}

	public void mysoundonoff() {
        audioSource.PlayOneShot(playbutton2);
        // Both checks read the field from this frame's Update, which this method does not change,
        // so only one runs: 1 saves 0 and 0 saves 1, and any other value saves nothing.
        if (mutesound == 1) {
			PlayerPrefs.SetInt ("mute", 0);
		}
		if (mutesound == 0) {
			PlayerPrefs.SetInt ("mute", 1);
		}
	}


	public void crediton() {
		Application.LoadLevel ("newcredit");

	}

	public void creditoff() {

	}

	public void mymusiconoff() {
        audioSource.PlayOneShot(playbutton2);
        // Same toggle as mysoundonoff, for the music key.
        if (musicmute == 1) {
			PlayerPrefs.SetInt ("mmute", 0);
		}
		if (musicmute == 0) {
			PlayerPrefs.SetInt ("mmute", 1);
		}
	}

	/// <summary>
	/// Opens the game's store page through a store-scheme URL.
	/// </summary>
	public void myreview() {
        Application.OpenURL("market://details?id=com.red.ball");

    }

	public IEnumerator DelaySomething1() {
		yield return new WaitForSeconds(0.6f);
		Application.LoadLevel (fristsence);

	}
	public IEnumerator DelaySomething2() {
		yield return new WaitForSeconds(0.4f);

		StartCoroutine (DelaySomething1 ());

	}

	public IEnumerator DelaySomething3() {
		yield return new WaitForSeconds(0.4f);

	}

	public IEnumerator DelaySomething4() {
		yield return new WaitForSeconds(0.2f);

	}
	public void mylevel1() {
		Application.LoadLevel("chselection");
	}

	public void mysoundno() {
		PlayerPrefs.SetInt ("mute", 0);
		soundoff.SetActive (false);
		soundon.SetActive (true);
	}

	public void mysoundoff() {

		PlayerPrefs.SetInt ("mute", 1);
		soundon.SetActive (false);
		soundoff.SetActive (true);	
	}

	public void musicfno() {
		// Takes effect when Update next reads the key.
		PlayerPrefs.SetInt ("mmute", 0);

	}

	public void musicfoff() {
		PlayerPrefs.SetInt ("mmute", 1);
	}
	public void quit() {
        Application.Quit();
	}
}
