/*
 * Handles the end of a level. When a collider tagged "p" enters this object's 2D trigger, it saves
 * a new best star count for the current level in PlayerPrefs, clears the per-run keys, spawns the
 * "complete" prefab and, one second later, loads the next scene. The current level is identified
 * by the text of the myleveltext label, which Update copies into mytextstring every frame along
 * with the "star" count and the lives values. Start caches the fifty stored best scores once, so
 * OnTriggerEnter2D compares against the values present when the scene loaded. DelaySomething1 maps
 * each level name to the next one, but sends levels 12, 24, 36, 48 and 50 to the "menusence"
 * scene.
 */
using UnityEngine;
using System.Collections;

using UnityEngine.UI;

/// <summary>
/// Update reads myleveltext every frame, and reads totallivestext whenever unlimited is 0 or 1, so
/// both Text references must be assigned in the Inspector. Trigger messages reach this component
/// only if its GameObject has a Collider2D set up for trigger contacts.
/// </summary>
public class mylevelcontrol : MonoBehaviour {

	/// <summary>
	/// Holds the instance of the "complete" prefab spawned from Resources when a level is finished.
	/// </summary>
	GameObject complete;


	/// <summary>
	/// Mirrors the "unlimited" PlayerPrefs key and is refreshed in Update every frame, so a value
	/// typed in the Inspector is overwritten on the first frame. A value of 1 blanks the lives
	/// label and 0 shows the count; any other value leaves the label as it was.
	/// </summary>
	public int unlimited;


	/// <summary>
	/// Best star counts for levels 1 to 50, read once in Start from the keys "level1score" to
	/// "level50score". A key that was never written reads as 0, so any positive star count on a
	/// first clear counts as a new best.
	/// </summary>
	private int l1s;
	private int l2s;
	private int l3s;
	private int l4s;
	private int l5s;
	private int l6s;
	private int l7s;
	private int l8s;
	private int l9s;
	private int l10s;
	private int l11s;
	private int l12s;
	private int l13s;
	private int l14s;
	private int l15s;
	private int l16s;
	private int l17s;
	private int l18s;
	private int l19s;
	private int l20s;
	private int l21s;
	private int l22s;
	private int l23s;
	private int l24s;
	private int l25s;
	private int l26s;
	private int l27s;
	private int l28s;
	private int l29s;
	private int l30s;
	private int l31s;
	private int l32s;
	private int l33s;
	private int l34s;
	private int l35s;
	private int l36s;
	private int l37s;
	private int l38s;
	private int l39s;
	private int l40s;
	private int l41s;
	private int l42s;
	private int l43s;
	private int l44s;
	private int l45s;
	private int l46s;
	private int l47s;
	private int l48s;
	private int l49s;
	private int l50s;




	/// <summary>
	/// Copy of myleveltext's text, taken each frame in Update. Every branch in OnTriggerEnter2D and
	/// DelaySomething1 compares it exactly, case included, against "level1" to "level50". It stays
	/// null until the first Update has run.
	/// </summary>
	private string mytextstring;



	/// <summary>
	/// Stars collected in the current run, read each frame from the "star" key; this is the value
	/// compared with the cached best score.
	/// </summary>
	private int mystarcounter;

	/// <summary>
	/// UI label whose text names the current level; its content decides which trigger branch runs
	/// and which scene loads next.
	/// </summary>
	public Text myleveltext;		
	private string mystring;
	/// <summary>
	/// UI label showing the remaining lives; it is emptied when unlimited lives are on.
	/// </summary>
	public Text totallivestext;

	/// <summary>
	/// Lives count from the "totallives" key; Update rereads it every frame so that changes written
	/// by other code appear on the label.
	/// </summary>
	private int totallives;







	// Use this for initialization
	void Start () {
	
		// Clears the "ads" flag at scene start. DelaySomething1 sets it to 1 when a level is
		// finished, so within this class a 1 marks the span from a finish to the next scene's
		// Start.
		PlayerPrefs.SetInt ("ads", 0);


		// GetInt returns 0 for a missing key, so a fresh install shows 0 lives until another
		// script writes the key.
		totallives = PlayerPrefs.GetInt ("totallives");


		// Caches each level's stored best once per scene load. A best saved during this scene is
		// not reflected in these fields until a scene holding this component starts again.
		l1s = PlayerPrefs.GetInt ("level1score");

		l2s = PlayerPrefs.GetInt ("level2score");
		l3s = PlayerPrefs.GetInt ("level3score");

		l4s = PlayerPrefs.GetInt ("level4score");
		l5s = PlayerPrefs.GetInt ("level5score");

		l6s = PlayerPrefs.GetInt ("level6score");

		l7s = PlayerPrefs.GetInt ("level7score");
		l8s = PlayerPrefs.GetInt ("level8score");

		l9s = PlayerPrefs.GetInt ("level9score");

		l10s = PlayerPrefs.GetInt ("level10score");



		l11s = PlayerPrefs.GetInt ("level11score");

		l12s = PlayerPrefs.GetInt ("level12score");
		l13s = PlayerPrefs.GetInt ("level13score");

		l14s = PlayerPrefs.GetInt ("level14score");
		l15s = PlayerPrefs.GetInt ("level15score");

		l16s = PlayerPrefs.GetInt ("level16score");

		l17s = PlayerPrefs.GetInt ("level17score");
		l18s = PlayerPrefs.GetInt ("level18score");

		l19s = PlayerPrefs.GetInt ("level19score");

		l20s = PlayerPrefs.GetInt ("level20score");


		l21s = PlayerPrefs.GetInt ("level21score");

		l22s = PlayerPrefs.GetInt ("level22score");
		l23s = PlayerPrefs.GetInt ("level23score");

		l24s = PlayerPrefs.GetInt ("level24score");
		l25s = PlayerPrefs.GetInt ("level25score");

		l26s = PlayerPrefs.GetInt ("level26score");

		l27s = PlayerPrefs.GetInt ("level27score");
		l28s = PlayerPrefs.GetInt ("level28score");

		l29s = PlayerPrefs.GetInt ("level29score");

		l30s = PlayerPrefs.GetInt ("level30score");


		l31s = PlayerPrefs.GetInt ("level31score");

		l32s = PlayerPrefs.GetInt ("level32score");
		l33s = PlayerPrefs.GetInt ("level33score");

		l34s = PlayerPrefs.GetInt ("level34score");
		l35s = PlayerPrefs.GetInt ("level35score");

		l36s = PlayerPrefs.GetInt ("level36score");

		l37s = PlayerPrefs.GetInt ("level37score");
		l38s = PlayerPrefs.GetInt ("level38score");

		l39s = PlayerPrefs.GetInt ("level39score");

		l40s = PlayerPrefs.GetInt ("level40score");




		l41s = PlayerPrefs.GetInt ("level41score");

		l42s = PlayerPrefs.GetInt ("level42score");
		l43s = PlayerPrefs.GetInt ("level43score");

		l44s = PlayerPrefs.GetInt ("level44score");
		l45s = PlayerPrefs.GetInt ("level45score");

		l46s = PlayerPrefs.GetInt ("level46score");

		l47s = PlayerPrefs.GetInt ("level47score");
		l48s = PlayerPrefs.GetInt ("level48score");

		l49s = PlayerPrefs.GetInt ("level49score");

		// Level 50's key is the last one cached; there is no field for any higher level name.
		l50s = PlayerPrefs.GetInt ("level50score");






	}
	
	// Update is called once per frame
	void Update () {		

		// Read every frame so that a change to the unlimited setting made elsewhere takes effect
		// at once.
		unlimited = PlayerPrefs.GetInt ("unlimited");

		if (unlimited == 1) {
			// With unlimited lives the label is set to an empty string rather than disabled, and
			// it stays empty while the flag remains 1.
			totallivestext.text = "";
		}


		totallives = PlayerPrefs.GetInt ("totallives");


		// The level is identified by the label text, not the scene name, so the label in each
		// level scene must read exactly "levelN" for a finish to register.
		mytextstring = myleveltext.text;




	

		if (unlimited == 0) {
			// Concatenating with empty strings turns the int into its decimal text; for example, 3
			// lives becomes "3".
			totallivestext.text = "" + totallives+"";
		}






		// The trigger handler uses the value from the most recent Update. After a finish clears
		// the key, this reads 0 from the next frame on.
		mystarcounter = PlayerPrefs.GetInt("star");
			
	}

	/// <summary>
	/// Runs when another 2D collider enters this trigger. Only colliders tagged "p" count, and
	/// because mytextstring can equal at most one of the fifty literals, at most one branch runs
	/// per entry. A trigger handled before the first Update sees mytextstring as null and matches
	/// no branch.
	/// </summary>
	void OnTriggerEnter2D (Collider2D col1){

	




		// Level 1 shows the steps every branch shares: save the best score, reset the run keys,
		// show the completion prefab, then start the delayed scene change.
		if(col1.gameObject.tag == "p" && mytextstring == "level1"){

			// The comparison is strict. With a stored 2 and 3 stars this run, 2 < 3 and
			// level1score becomes 3. With 2 stars this run nothing is written, so a tie keeps the
			// old record.
			if (l1s < mystarcounter) {
				PlayerPrefs.SetInt ("level1score", mystarcounter);

			}



			// Zeroes the run keys so the next level starts with no stars and no checkpoint. These
			// keys are written before the scene changes, so they are already cleared during the
			// one-second wait.
			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);



			// Resources.Load looks the asset up by name in a Resources folder. If it is not found
			// the load returns null, Instantiate throws, and the coroutine on the following line
			// is never started.
			complete = Instantiate (Resources.Load ("complete")) as GameObject;



			// The coroutine runs on this MonoBehaviour, so it stops if this object is destroyed or
			// its GameObject is deactivated before the one-second wait ends.
			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level2"){

			if (l2s < mystarcounter) {
				PlayerPrefs.SetInt ("level2score", mystarcounter);

			}


			// The run keys are cleared in every branch even when no new best was saved, so a run
			// with fewer stars still resets stars and checkpoints.
			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;




			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level3"){

			if (l3s < mystarcounter) {
				PlayerPrefs.SetInt ("level3score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level4"){

			if (l4s < mystarcounter) {
				PlayerPrefs.SetInt ("level4score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level5"){

			if (l5s < mystarcounter) {
				PlayerPrefs.SetInt ("level5score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level6"){

			if (l6s < mystarcounter) {
				PlayerPrefs.SetInt ("level6score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level7"){

			if (l7s < mystarcounter) {
				PlayerPrefs.SetInt ("level7score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level8"){

			if (l8s < mystarcounter) {
				PlayerPrefs.SetInt ("level8score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}


		if(col1.gameObject.tag == "p" && mytextstring == "level9"){

			if (l9s < mystarcounter) {
				PlayerPrefs.SetInt ("level9score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level10"){

			if (l10s < mystarcounter) {
				PlayerPrefs.SetInt ("level10score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level11"){

			if (l11s < mystarcounter) {
				PlayerPrefs.SetInt ("level11score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}






		// This level 12 branch resets the run keys and shows the panel but has no best-score
		// check, so a finish here leaves "level12score" unchanged.
		if(col1.gameObject.tag == "p" && mytextstring == "level12"){

	


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}





		if(col1.gameObject.tag == "p" && mytextstring == "level13"){

			if (l13s < mystarcounter) {
				PlayerPrefs.SetInt ("level13score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level14"){

			// For level 14 the rule is the same: the key is written only when this run's stars
			// exceed the best cached at scene start.
			if (l14s < mystarcounter) {

				PlayerPrefs.SetInt ("level14score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level15"){

			if (l15s < mystarcounter) {

				PlayerPrefs.SetInt ("level15score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level16"){

			if (l16s < mystarcounter) {

				PlayerPrefs.SetInt ("level16score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level17"){

			if (l17s < mystarcounter) {

				PlayerPrefs.SetInt ("level17score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level18"){

			if (l18s < mystarcounter) {

				PlayerPrefs.SetInt ("level18score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}


		if(col1.gameObject.tag == "p" && mytextstring == "level19"){

			if (l19s < mystarcounter) {

				PlayerPrefs.SetInt ("level19score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}


		if(col1.gameObject.tag == "p" && mytextstring == "level20"){

			if (l20s < mystarcounter) {

				PlayerPrefs.SetInt ("level20score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level21"){

			if (l21s < mystarcounter) {

				PlayerPrefs.SetInt ("level21score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level22"){

			if (l22s < mystarcounter) {

				PlayerPrefs.SetInt ("level22score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}


		if(col1.gameObject.tag == "p" && mytextstring == "level23"){

			if (l23s < mystarcounter) {

				PlayerPrefs.SetInt ("level23score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		// Like level 12, this level 24 branch writes no "level24score"; it only resets the run
		// keys, spawns the prefab and starts the scene change.
		if(col1.gameObject.tag == "p" && mytextstring == "level24"){





			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level25"){

			if (l25s < mystarcounter) {

				PlayerPrefs.SetInt ("level25score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level26"){

			if (l26s < mystarcounter) {

				PlayerPrefs.SetInt ("level26score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level27"){

			if (l27s < mystarcounter) {

				PlayerPrefs.SetInt ("level27score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level28"){

			if (l28s < mystarcounter) {

				PlayerPrefs.SetInt ("level28score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level29"){

			if (l29s < mystarcounter) {

				PlayerPrefs.SetInt ("level29score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level30"){

			if (l30s < mystarcounter) {

				PlayerPrefs.SetInt ("level30score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level31"){

			if (l31s < mystarcounter) {

				PlayerPrefs.SetInt ("level31score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}


		if(col1.gameObject.tag == "p" && mytextstring == "level32"){

			if (l32s < mystarcounter) {

				PlayerPrefs.SetInt ("level32score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level33"){

			if (l33s < mystarcounter) {

				PlayerPrefs.SetInt ("level33score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level34"){

			// For example, a first clear of level 34 with 1 star: l34s is 0 from the missing key,
			// 0 < 1, so "level34score" is saved as 1.
			if (l34s < mystarcounter) {

				PlayerPrefs.SetInt ("level34score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level35"){

			if (l35s < mystarcounter) {

				PlayerPrefs.SetInt ("level35score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		// The level 36 branch likewise has no best-score write and goes straight to the reset and
		// completion steps.
		if(col1.gameObject.tag == "p" && mytextstring == "level36"){





			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level37"){

			if (l37s < mystarcounter) {

				PlayerPrefs.SetInt ("level37score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level38"){

			if (l38s < mystarcounter) {

				PlayerPrefs.SetInt ("level38score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level39"){

			if (l39s < mystarcounter) {

				PlayerPrefs.SetInt ("level39score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level40"){

			if (l40s < mystarcounter) {

				PlayerPrefs.SetInt ("level40score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}





		if(col1.gameObject.tag == "p" && mytextstring == "level41"){

			if (l41s < mystarcounter) {

				PlayerPrefs.SetInt ("level41score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level42"){

			if (l42s < mystarcounter) {

				PlayerPrefs.SetInt ("level42score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level43"){

			if (l43s < mystarcounter) {

				PlayerPrefs.SetInt ("level43score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level44"){

			if (l44s < mystarcounter) {

				PlayerPrefs.SetInt ("level44score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}



		if(col1.gameObject.tag == "p" && mytextstring == "level45"){

			if (l45s < mystarcounter) {

				PlayerPrefs.SetInt ("level45score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level46"){

			if (l46s < mystarcounter) {

				PlayerPrefs.SetInt ("level46score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		if(col1.gameObject.tag == "p" && mytextstring == "level47"){

			if (l47s < mystarcounter) {

				PlayerPrefs.SetInt ("level47score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}




		// The level 48 branch also skips the best-score write; its scene change leads to the menu,
		// as the coroutine shows.
		if(col1.gameObject.tag == "p" && mytextstring == "level48"){

		

		



			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());




		}




		// Level 49 continues to level 50 rather than returning to the menu.
		if(col1.gameObject.tag == "p" && mytextstring == "level49"){

			if (l49s < mystarcounter) {

				PlayerPrefs.SetInt ("level49score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			StartCoroutine (DelaySomething1 ());


		}

		// Level 50 is the last name handled. A label naming any higher level matches no branch, so
		// no score is saved and no scene loads.
		if(col1.gameObject.tag == "p" && mytextstring == "level50"){

			if (l50s < mystarcounter) {

				PlayerPrefs.SetInt ("level50score", mystarcounter);

			}


			PlayerPrefs.SetInt ("counterc1", 0);
			PlayerPrefs.SetInt ("counterc2", 0);
			PlayerPrefs.SetInt ("checkpointvalue", 0);
			PlayerPrefs.SetInt ("star", 0);


			complete = Instantiate (Resources.Load ("complete")) as GameObject;


			// The scene load happens in DelaySomething1, not here, so this handler returns in the
			// same frame.
			StartCoroutine (DelaySomething1 ());


		}


	}










	/// <summary>
	/// Coroutine started once per finish. It raises the "ads" flag at once, waits one second of
	/// game time so the completion prefab can be seen, then loads the scene chosen from
	/// mytextstring.
	/// </summary>
	public IEnumerator DelaySomething1()

	{
		



		// Set before the wait, so the flag is already 1 while the completion prefab is on screen.
		PlayerPrefs.SetInt ("ads", 1);

		
		// WaitForSeconds counts scaled time; with Time.timeScale at 0 the scene change waits until
		// time resumes.
		yield return new WaitForSeconds(1.0f);

		// mytextstring is read after the wait, so the label's text at that moment decides the
		// target. Each match loads a scene by name, and that scene must be in the build's scene
		// list.
		if(mytextstring == "level1"){
			// level1 leads to level2. Every name below follows the same N to N+1 rule, except the
			// ones sent back to the menu.
			Application.LoadLevel ("level2");
		}

		if(mytextstring == "level2"){
			Application.LoadLevel ("level3");
		}
		if(mytextstring == "level3"){
			Application.LoadLevel ("level4");
		}
		if(mytextstring == "level4"){
			Application.LoadLevel ("level5");
		}

		if(mytextstring == "level5"){
			Application.LoadLevel ("level6");
		}
		if(mytextstring == "level6"){
			Application.LoadLevel ("level7");
		}
		if(mytextstring == "level7"){
			Application.LoadLevel ("level8");
		}
		if(mytextstring == "level8"){
			Application.LoadLevel ("level9");
		}

		if(mytextstring == "level9"){
			Application.LoadLevel ("level10");
		}
		if(mytextstring == "level10"){
			Application.LoadLevel ("level11");
		}
		if(mytextstring == "level11"){
			Application.LoadLevel ("level12");
		}




		// Level 12 closes a block of twelve and returns to the menu instead of loading level13.
		// Nothing in this class loads level13, so it must be opened from elsewhere.
		if(mytextstring == "level12"){
			Application.LoadLevel ("menusence");
		}
		if(mytextstring == "level13"){
			Application.LoadLevel ("level14");
		}
		if(mytextstring == "level14"){
			Application.LoadLevel ("level15");
		}
		if(mytextstring == "level15"){
			Application.LoadLevel ("level16");
		}
		if(mytextstring == "level16"){
			Application.LoadLevel ("level17");
		}
		if(mytextstring == "level17"){
			Application.LoadLevel ("level18");
		}
		if(mytextstring == "level18"){
			Application.LoadLevel ("level19");
		}
		if(mytextstring == "level19"){
			Application.LoadLevel ("level20");
		}
		if(mytextstring == "level20"){
			Application.LoadLevel ("level21");
		}
		if(mytextstring == "level21"){
			Application.LoadLevel ("level22");
		}
		if(mytextstring == "level22"){
			Application.LoadLevel ("level23");
		}
		if(mytextstring == "level23"){
			Application.LoadLevel ("level24");
		}





		// Likewise, level 24 returns to the menu, so level25 is not reached from level 24 through
		// this coroutine.
		if(mytextstring == "level24"){
			Application.LoadLevel ("menusence");
		}
		if(mytextstring == "level25"){
			Application.LoadLevel ("level26");
		}
		if(mytextstring == "level26"){
			Application.LoadLevel ("level27");
		}
		if(mytextstring == "level27"){
			Application.LoadLevel ("level28");
		}
		if(mytextstring == "level28"){
			Application.LoadLevel ("level29");
		}
		if(mytextstring == "level29"){
			Application.LoadLevel ("level30");
		}
		if(mytextstring == "level30"){
			Application.LoadLevel ("level31");
		}
		if(mytextstring == "level31"){
			Application.LoadLevel ("level32");
		}
		if(mytextstring == "level32"){
			Application.LoadLevel ("level33");
		}
		if(mytextstring == "level33"){
			Application.LoadLevel ("level34");
		}
		if(mytextstring == "level34"){
			Application.LoadLevel ("level35");
		}
		if(mytextstring == "level35"){
			Application.LoadLevel ("level36");
		}



		// Level 36 ends the third block of twelve and returns to the menu.
		if(mytextstring == "level36"){
			Application.LoadLevel ("menusence");
		}
		if(mytextstring == "level37"){
			Application.LoadLevel ("level38");
		}
		if(mytextstring == "level38"){
			Application.LoadLevel ("level39");
		}
		if(mytextstring == "level39"){
			Application.LoadLevel ("level40");
		}
		if(mytextstring == "level40"){
			Application.LoadLevel ("level41");
		}
		if(mytextstring == "level41"){
			Application.LoadLevel ("level42");
		}
		if(mytextstring == "level42"){
			Application.LoadLevel ("level43");
		}
		if(mytextstring == "level43"){
			Application.LoadLevel ("level44");
		}
		if(mytextstring == "level44"){
			Application.LoadLevel ("level45");
		}
		if(mytextstring == "level45"){
			Application.LoadLevel ("level46");
		}
		if(mytextstring == "level46"){
			Application.LoadLevel ("level47");
		}
		if(mytextstring == "level47"){
			Application.LoadLevel ("level48");
		}




		// Level 48 ends the fourth block of twelve; levels 49 and 50 form a shorter final run
		// after it.
		if(mytextstring == "level48"){
			Application.LoadLevel ("menusence");
		}
		if(mytextstring == "level49"){
			Application.LoadLevel ("level50");
		}
		// The last level also returns to the menu scene, so the game's scene chain ends here.
		if(mytextstring == "level50"){
			Application.LoadLevel ("menusence");
		}







	}









}
