/*
 * Drives a level-select menu. It reads each level's saved score from PlayerPrefs, turns on the
 * matching one-, two- or three-star object, and destroys the lock object of the next level once
 * that score reaches 5. Start resets several PlayerPrefs keys, forces the scores of levels 12, 24,
 * 36 and 48 to 15, sets up the buy panel and runs the star pass once. Update then rereads the life
 * count and all fifty scores every frame and reruns the same pass, so values written to those keys
 * while the menu is open show up on the next frame. The public l1 to l50 methods load a level
 * scene only while the saved life count is above zero; the other public methods toggle the buy
 * panel, write the unlimited flag, open store URIs or return to the scene named in fristpage.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
/// <summary>
/// A MonoBehaviour whose GameObject and scene-name fields are all filled in the Inspector. Update
/// and myfucnton call SetActive on the star fields without any null check, so every star object
/// they touch has to be assigned in the scene for those calls to succeed.
/// </summary>
public class menulevel : MonoBehaviour {
	//============================================
	
	private int unlimited;
	/// <summary>
	/// Set to 1 while the buy panel is shown and 0 while it is hidden. Start sets it to 1 when it
	/// shows the panel, mybuy only shows the panel when it is 0, and hidebuy resets it to 0 so
	/// mybuy can show the panel again.
	/// </summary>
	private int mybuyvarible;
	/// <summary>
	/// Clip played through audioSource with PlayOneShot by DelaySomething1 on each level press and
	/// by DelaySomething2 on the fristpage press.
	/// </summary>
	public AudioClip buttonsound;
	public AudioSource audioSource;
	//============================================
	
	public string fristpage;
	/// <summary>
	/// Set to true in Start and cleared by the first Update, so the block that hides all star
	/// objects runs exactly once, on the first frame.
	/// </summary>
	public bool firsttime;
	//==============stars=============
	
	public GameObject onestar1, twostar1, threestar1, onestar2, twostar2, threestar2, onestar3, twostar3,threestar3,onestar4,twostar4, threestar4;
	public GameObject onestar5, twostar5, threestar5, onestar6, twostar6, threestar6, onestar7, twostar7,threestar7,onestar8,twostar8, threestar8;
	public GameObject onestar9, twostar9, threestar9, onestar10, twostar10, threestar10, onestar11, twostar11,threestar11,onestar13,twostar13, threestar13;
	public GameObject onestar14, twostar14, threestar14, onestar15, twostar15, threestar15, onestar16, twostar16,threestar16,onestar17,twostar17, threestar17;
	public GameObject onestar18, twostar18, threestar18, onestar19, twostar19, threestar19, onestar20, twostar20,threestar20,onestar21,twostar21, threestar21;
	public GameObject onestar22, twostar22, threestar22, onestar23, twostar23, threestar23, onestar25, twostar25,threestar25;
	public GameObject onestar26, twostar26, threestar26, onestar27, twostar27, threestar27, onestar28, twostar28,threestar28,onestar29,twostar29, threestar29;
	public GameObject onestar30, twostar30, threestar30, onestar31, twostar31, threestar31, onestar32, twostar32,threestar32,onestar33,twostar33, threestar33;
	public GameObject onestar34, twostar34, threestar34, onestar35, twostar35, threestar35, onestar37, twostar37,threestar37;
	public GameObject onestar38, twostar38, threestar38, onestar39, twostar39, threestar39, onestar40, twostar40,threestar40,onestar41,twostar41, threestar41;
	public GameObject onestar42, twostar42, threestar42, onestar43, twostar43, threestar43, onestar44, twostar44,threestar44,onestar45,twostar45, threestar45;
	public GameObject onestar46, twostar46, threestar46, onestar47, twostar47, threestar47, onestar49, twostar49,threestar49,onestar50,twostar50, threestar50;

	private int checkpointvalue;
	private int counterc1;
	private int counterc2;
	//==================buypanel=======================
	
	GameObject buy;
	/// <summary>
	/// Saved life count from the totallives key. Start and every Update refresh it, and each level
	/// method refuses to load while it is zero or negative.
	/// </summary>
	int playerlife;
	// ==============level script================================= 
	public string level1;
	public string level2;
	public string level3;
	public string level4;
	public string level5;
	public string level6;
	public string level7;
	public string level8;
	public string level9;
	public string level10;
	
	public string level11;
	public string level12;
	public string level13;
	public string level14;
	public string level15;
	public string level16;
	public string level17;
	public string level18;
	public string level19;
	public string level20;
	
	public string level21;
	public string level22;
	public string level23;
	public string level24;
	public string level25;
	public string level26;
	public string level27;
	public string level28;
	public string level29;
	public string level30;
	
	public string level31;
	public string level32;
	public string level33;
	public string level34;
	public string level35;
	public string level36;
	public string level37;
	public string level38;
	public string level39;
	public string level40;
	
	public string level41;
	public string level42;
	public string level43;
	public string level44;
	public string level45;
	public string level46;
	public string level47;
	public string level48;
	public string level49;
	public string level50;
	//=====================================================
	public GameObject l2o;
	public GameObject l3o;
	public GameObject l4o;
	public GameObject l5o;
	public GameObject l6o;
	public GameObject l7o;
	public GameObject l8o;
	public GameObject l9o;
	public GameObject l10o;
	
	public GameObject l11o;
	public GameObject l12o;
	public GameObject l13o;
	public GameObject l14o;
	public GameObject l15o;
	public GameObject l16o;
	public GameObject l17o;
	public GameObject l18o;
	public GameObject l19o;
	public GameObject l20o;
	
	public GameObject l21o;
	public GameObject l22o;
	public GameObject l23o;
	public GameObject l24o;
	public GameObject l25o;
	public GameObject l26o;
	public GameObject l27o;
	public GameObject l28o;
	public GameObject l29o;
	public GameObject l30o;
	
	public GameObject l31o;
	public GameObject l32o;
	public GameObject l33o;
	public GameObject l34o;
	public GameObject l35o;
	public GameObject l36o;
	public GameObject l37o;
	public GameObject l38o;
	public GameObject l39o;
	public GameObject l40o;
	
	public GameObject l41o;
	public GameObject l42o;
	public GameObject l43o;
	public GameObject l44o;
	public GameObject l45o;
	public GameObject l46o;
	public GameObject l47o;
	public GameObject l48o;
	public GameObject l49o;
	public GameObject l50o;
	// ==============score======================
	int level1score;
	int level2score;
	int level3score;
	int level4score;
	int level5score;
	int level6score;
	int level7score;
	int level8score;
	int level9score;
	int level10score;
	int level11score;
	int level12score;
	int level13score;
	int level14score;
	int level15score;
	int level16score;
	int level17score;
	int level18score;
	int level19score;
	int level20score;
	int level21score;
	int level22score;
	int level23score;
	int level24score;
	int level25score;
	int level26score;
	int level27score;
	int level28score;
	int level29score;
	int level30score;
	int level31score;
	int level32score;
	int level33score;
	int level34score;
	int level35score;
	int level36score;
	int level37score;
	int level38score;
	int level39score;
	int level40score;
	int level41score;
	int level42score;
	int level43score;
	int level44score;
	int level45score;
	int level46score;
	int level47score;
	int level48score;
	int level49score;
	int level50score;
	//=====================================================
	int mystarcounter;
	// ===============< Start >============================ 
	void Start()
	{
		// These four keys are overwritten with 15 every time the menu starts. In myfucnton their
		// only check is score >= 5, which 15 passes, so the locks of levels 13, 25, 37 and 49 are
		// destroyed on the first pass whether or not the levels before them were played.
		PlayerPrefs.SetInt ("level12score",15);
		PlayerPrefs.SetInt ("level24score",15);
		PlayerPrefs.SetInt ("level36score",15);
		PlayerPrefs.SetInt ("level48score",15);
		// bdestroy is reset to 0 when this menu starts; fristpageload sets it to 1 just before
		// leaving for the fristpage scene.
		PlayerPrefs.SetInt ("bdestroy",0);
		// This is the only place the flag is read, so a value written by myunlimited takes effect
		// the next time this Start runs.
		unlimited = PlayerPrefs.GetInt ("unlimited");
		// With unlimited at 1, all forty-nine locks go here, before any score is looked at, so
		// every level button is reachable regardless of stars.
		if (unlimited == 1) {
			Destroy (l2o);
			Destroy (l3o);
			Destroy (l4o);
			Destroy (l5o);
			Destroy (l6o);
			Destroy (l7o);
			Destroy (l8o);
			Destroy (l9o);
			Destroy (l10o);
			
			Destroy (l11o);
			Destroy (l12o);
			Destroy (l13o);
			Destroy (l14o);
			Destroy (l15o);
			Destroy (l16o);
			Destroy (l17o);
			Destroy (l18o);
			Destroy (l19o);
			Destroy (l20o);
			
			Destroy (l21o);
			Destroy (l22o);
			Destroy (l23o);
			Destroy (l24o);
			Destroy (l25o);
			Destroy (l26o);
			Destroy (l27o);
			Destroy (l28o);
			Destroy (l29o);
			Destroy (l30o);
			
			Destroy (l31o);
			Destroy (l32o);
			Destroy (l33o);
			Destroy (l34o);
			Destroy (l35o);
			Destroy (l36o);
			Destroy (l37o);
			Destroy (l38o);
			Destroy (l39o);
			Destroy (l40o);
			
			Destroy (l41o);
			Destroy (l42o);
			Destroy (l43o);
			Destroy (l44o);
			Destroy (l45o);
			Destroy (l46o);
			Destroy (l47o);
			Destroy (l48o);
			Destroy (l49o);
			Destroy (l50o);
		} // main if close
		// Level 1's score is read here, ahead of the full score load further down, because the buy
		// check below needs it. Setting firsttime makes the next Update hide every star before
		// redrawing them.
		level1score = PlayerPrefs.GetInt("level1score");
		firsttime = true;

		// Read before the buy check, which needs the life count; the level methods also rely on it
		// until the first Update refreshes it.
		playerlife = PlayerPrefs.GetInt ("totallives");
		// Resets the star, counterc2, counterc1 and checkpointvalue keys to 0 each time the menu
		// starts. The values go to PlayerPrefs only; the private fields of the same names are not
		// touched.
		PlayerPrefs.SetInt ("star", 0);

		PlayerPrefs.SetInt ("counterc2", 0);
		
		PlayerPrefs.SetInt ("counterc1", 0);
		PlayerPrefs.SetInt ("checkpointvalue",0);

		//========buy==========
		
		buy = GameObject.FindGameObjectsWithTag ("buy") [0];
		buy.SetActive(false);
		// Shows the panel on entry only when no lives remain and level 1 scores above 5. For
		// example, lives 0 with a score of 6 opens it, but a score of exactly 5 (one star) does
		// not; mybuyvarible is then set to 1 so mybuy will not show it a second time.
		if (playerlife == 0 && level1score >5 ) 
		{
		    buy.SetActive(true);
			mybuyvarible = 1;
		}
		//=====================
		//player save score
		level1score = PlayerPrefs.GetInt("level1score");
		level2score = PlayerPrefs.GetInt("level2score");
		level3score = PlayerPrefs.GetInt("level3score");
		level4score = PlayerPrefs.GetInt("level4score");
		level5score = PlayerPrefs.GetInt("level5score");
		level6score = PlayerPrefs.GetInt("level6score");
		level7score = PlayerPrefs.GetInt("level7score");
		level8score = PlayerPrefs.GetInt("level8score");
		level9score = PlayerPrefs.GetInt("level9score");
		level10score = PlayerPrefs.GetInt("level10score");



		level11score = PlayerPrefs.GetInt("level11score");
		// Reads 15 every time, because Start wrote this key at its top.
		level12score = PlayerPrefs.GetInt("level12score");
		level13score = PlayerPrefs.GetInt("level13score");
		level14score = PlayerPrefs.GetInt("level14score");
		level15score = PlayerPrefs.GetInt("level15score");
		level16score = PlayerPrefs.GetInt("level16score");
		level17score = PlayerPrefs.GetInt("level17score");
		level18score = PlayerPrefs.GetInt("level18score");
		level19score = PlayerPrefs.GetInt("level19score");
		level20score = PlayerPrefs.GetInt("level20score");



		level21score = PlayerPrefs.GetInt("level21score");
		level22score = PlayerPrefs.GetInt("level22score");
		level23score = PlayerPrefs.GetInt("level23score");
		level24score = PlayerPrefs.GetInt("level24score");
		level25score = PlayerPrefs.GetInt("level25score");
		level26score = PlayerPrefs.GetInt("level26score");
		level27score = PlayerPrefs.GetInt("level27score");
		level28score = PlayerPrefs.GetInt("level28score");
		level29score = PlayerPrefs.GetInt("level29score");
		level30score = PlayerPrefs.GetInt("level30score");



		level31score = PlayerPrefs.GetInt("level31score");
		level32score = PlayerPrefs.GetInt("level32score");
		level33score = PlayerPrefs.GetInt("level33score");
		level34score = PlayerPrefs.GetInt("level34score");
		level35score = PlayerPrefs.GetInt("level35score");
		level36score = PlayerPrefs.GetInt("level36score");
		level37score = PlayerPrefs.GetInt("level37score");
		level38score = PlayerPrefs.GetInt("level38score");
		level39score = PlayerPrefs.GetInt("level39score");
		level40score = PlayerPrefs.GetInt("level40score");



		level41score = PlayerPrefs.GetInt("level41score");
		level42score = PlayerPrefs.GetInt("level42score");
		level43score = PlayerPrefs.GetInt("level43score");
		level44score = PlayerPrefs.GetInt("level44score");
		level45score = PlayerPrefs.GetInt("level45score");
		level46score = PlayerPrefs.GetInt("level46score");
		level47score = PlayerPrefs.GetInt("level47score");
		level48score = PlayerPrefs.GetInt("level48score");
		level49score = PlayerPrefs.GetInt("level49score");
		level50score = PlayerPrefs.GetInt("level50score");


		// The first star pass runs inside Start, so stars can appear and locks can be destroyed
		// before any Update has run.
		myfucnton ();
	} //<--start close   
	//================================= Update =============================
	void Update()
	{
		// Runs only on the first frame. It hides every star object of levels 1 to 47 that exists,
		// and the myfucnton call at the end of the same Update turns the right ones back on, so
		// stars switched on by the Start pass or left active in the scene are redrawn from
		// scratch. The stars of levels 49 and 50 are not in this list, so below a score of 5 they
		// keep whatever active state the scene gave them.
		if(firsttime == true)
		{
			onestar1.SetActive(false);twostar1.SetActive(false);threestar1.SetActive(false);
			onestar2.SetActive(false);twostar2.SetActive(false);threestar2.SetActive(false);
			onestar3.SetActive(false);twostar3.SetActive(false);threestar3.SetActive(false);
			onestar4.SetActive(false);twostar4.SetActive(false);threestar4.SetActive(false);
			onestar5.SetActive(false);twostar5.SetActive(false);threestar5.SetActive(false);
			onestar6.SetActive(false);twostar6.SetActive(false);threestar6.SetActive(false);
			onestar7.SetActive(false);twostar7.SetActive(false);threestar7.SetActive(false);
			onestar8.SetActive(false);twostar8.SetActive(false);threestar8.SetActive(false);
			onestar9.SetActive(false);twostar9.SetActive(false);threestar9.SetActive(false);
			onestar10.SetActive(false);twostar10.SetActive(false);threestar10.SetActive(false);
			
			
			onestar11.SetActive(false);twostar11.SetActive(false);threestar11.SetActive(false);
			onestar13.SetActive(false);twostar13.SetActive(false);threestar13.SetActive(false);
			onestar14.SetActive(false);twostar14.SetActive(false);threestar14.SetActive(false);
			onestar15.SetActive(false);twostar15.SetActive(false);threestar15.SetActive(false);
			onestar16.SetActive(false);twostar16.SetActive(false);threestar16.SetActive(false);
			onestar17.SetActive(false);twostar17.SetActive(false);threestar17.SetActive(false);
			onestar18.SetActive(false);twostar18.SetActive(false);threestar18.SetActive(false);
			onestar19.SetActive(false);twostar19.SetActive(false);threestar19.SetActive(false);
			onestar20.SetActive(false);twostar20.SetActive(false);threestar20.SetActive(false);
			onestar21.SetActive(false);twostar21.SetActive(false);threestar21.SetActive(false);
			onestar22.SetActive(false);twostar22.SetActive(false);threestar22.SetActive(false);
			onestar23.SetActive(false);twostar23.SetActive(false);threestar23.SetActive(false);
			onestar25.SetActive(false);twostar25.SetActive(false);threestar25.SetActive(false);
			onestar26.SetActive(false);twostar26.SetActive(false);threestar26.SetActive(false);
			onestar27.SetActive(false);twostar27.SetActive(false);threestar27.SetActive(false);
			onestar28.SetActive(false);twostar28.SetActive(false);threestar28.SetActive(false);
			onestar29.SetActive(false);twostar29.SetActive(false);threestar29.SetActive(false);
			onestar30.SetActive(false);twostar30.SetActive(false);threestar30.SetActive(false);
			onestar31.SetActive(false);twostar31.SetActive(false);threestar31.SetActive(false);
			onestar32.SetActive(false);twostar32.SetActive(false);threestar32.SetActive(false);
			onestar33.SetActive(false);twostar33.SetActive(false);threestar33.SetActive(false);
			onestar34.SetActive(false);twostar34.SetActive(false);threestar34.SetActive(false);
			onestar35.SetActive(false);twostar35.SetActive(false);threestar35.SetActive(false);
			onestar37.SetActive(false);twostar37.SetActive(false);threestar37.SetActive(false);
			onestar38.SetActive(false);twostar38.SetActive(false);threestar38.SetActive(false);
			onestar39.SetActive(false);twostar39.SetActive(false);threestar39.SetActive(false);
			onestar40.SetActive(false);twostar40.SetActive(false);threestar40.SetActive(false);
			onestar41.SetActive(false);twostar41.SetActive(false);threestar41.SetActive(false);
			onestar42.SetActive(false);twostar42.SetActive(false);threestar42.SetActive(false);
			onestar43.SetActive(false);twostar43.SetActive(false);threestar43.SetActive(false);
			onestar44.SetActive(false);twostar44.SetActive(false);threestar44.SetActive(false);
			onestar45.SetActive(false);twostar45.SetActive(false);threestar45.SetActive(false);
			onestar46.SetActive(false);twostar46.SetActive(false);threestar46.SetActive(false);
			onestar47.SetActive(false);twostar47.SetActive(false);threestar47.SetActive(false);
			// Cleared here so later frames skip the hide block; the stars stay as myfucnton leaves
			// them.
			firsttime = false;
		}

		//======================

		playerlife = PlayerPrefs.GetInt ("totallives");
		//player save score
		level1score = PlayerPrefs.GetInt("level1score");
		level2score = PlayerPrefs.GetInt("level2score");
		level3score = PlayerPrefs.GetInt("level3score");
		level4score = PlayerPrefs.GetInt("level4score");
		level5score = PlayerPrefs.GetInt("level5score");
		level6score = PlayerPrefs.GetInt("level6score");
		level7score = PlayerPrefs.GetInt("level7score");
		level8score = PlayerPrefs.GetInt("level8score");
		level9score = PlayerPrefs.GetInt("level9score");
		level10score = PlayerPrefs.GetInt("level10score");
		
		
		
		level11score = PlayerPrefs.GetInt("level11score");
		// Still reads 15, because nothing in this code writes level12score again after Start.
		level12score = PlayerPrefs.GetInt("level12score");
		level13score = PlayerPrefs.GetInt("level13score");
		level14score = PlayerPrefs.GetInt("level14score");
		level15score = PlayerPrefs.GetInt("level15score");
		level16score = PlayerPrefs.GetInt("level16score");
		level17score = PlayerPrefs.GetInt("level17score");
		level18score = PlayerPrefs.GetInt("level18score");
		level19score = PlayerPrefs.GetInt("level19score");
		level20score = PlayerPrefs.GetInt("level20score");
		
		
		
		level21score = PlayerPrefs.GetInt("level21score");
		level22score = PlayerPrefs.GetInt("level22score");
		level23score = PlayerPrefs.GetInt("level23score");
		level24score = PlayerPrefs.GetInt("level24score");
		level25score = PlayerPrefs.GetInt("level25score");
		level26score = PlayerPrefs.GetInt("level26score");
		level27score = PlayerPrefs.GetInt("level27score");
		level28score = PlayerPrefs.GetInt("level28score");
		level29score = PlayerPrefs.GetInt("level29score");
		level30score = PlayerPrefs.GetInt("level30score");
		
		
		
		level31score = PlayerPrefs.GetInt("level31score");
		level32score = PlayerPrefs.GetInt("level32score");
		level33score = PlayerPrefs.GetInt("level33score");
		level34score = PlayerPrefs.GetInt("level34score");
		level35score = PlayerPrefs.GetInt("level35score");
		level36score = PlayerPrefs.GetInt("level36score");
		level37score = PlayerPrefs.GetInt("level37score");
		level38score = PlayerPrefs.GetInt("level38score");
		level39score = PlayerPrefs.GetInt("level39score");
		level40score = PlayerPrefs.GetInt("level40score");
		
		
		
		level41score = PlayerPrefs.GetInt("level41score");
		level42score = PlayerPrefs.GetInt("level42score");
		level43score = PlayerPrefs.GetInt("level43score");
		level44score = PlayerPrefs.GetInt("level44score");
		level45score = PlayerPrefs.GetInt("level45score");
		level46score = PlayerPrefs.GetInt("level46score");
		level47score = PlayerPrefs.GetInt("level47score");
		level48score = PlayerPrefs.GetInt("level48score");
		level49score = PlayerPrefs.GetInt("level49score");
		level50score = PlayerPrefs.GetInt("level50score");
		
		
		// Reruns the whole star pass every frame. Every level scoring 5 or more fires its branch
		// again each time, setting the same star states and destroying the same lock.
		myfucnton ();
	}//========update close
	//=====l1 start
	public void l1()
	{
		
		// Every level method follows the same pattern: with zero or negative lives nothing
		// happens. Otherwise a created key is reset, DelaySomething1 is started and the scene is
		// loaded. StartCoroutine runs the coroutine up to its first yield before returning, so the
		// inter key and the sound are set before LoadLevel. The 0.6 second wait comes after that
		// and does not hold back the load.
		if (playerlife >0 ) 
		{
			// The key reset differs by group: l1 to l11 reset created; l13 to l23, l49 and l50
			// reset created1; l25 to l35 reset created2; and l36 to l48 reset created3.
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level1);
			
		}
		
	}//=======l1 close
	//=====l2 start
	public void l2()
	{
		
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			// Same pattern as l1: it resets created, and level2 is loaded only when playerlife is
			// above zero.
			Application.LoadLevel(level2);
		}
		
	}//=======l2 close	
	//=====l3 start
	public void l3()
	{	
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level3);
		}
		
	}//=======l3 close	
	//=====l4 start
	public void l4()
	{
		
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level4);
		}
		
	}//=======l4 close	
	//=====l5 start
	public void l5()
	{	
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level5);
		}
		
	}//=======l5 close	
	//=====l6 start
	public void l6()
	{
		
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level6);
		}
		
	}//=======l6 close	
	//=====l7 start
	public void l7()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level7);
		}
		
	}//=======l7 close	
	//=====l8 start
	public void l8()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level8);
		}
		
	}//=======l8 close	
	//=====l9 start
	public void l9()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level9);
		}
		
	}//=======l9 close	
	//=====l10 start
	public void l10()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level10);
		}
		
	}//=======l10 close	
	//=====l11 start
	public void l11()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created",0);
			StartCoroutine(DelaySomething1());
			// Last of the methods that reset the created key.
			Application.LoadLevel(level11);
		}
		
	}//=======l11 close	
	//=====l12 start
	public void l12()
	{
		if (playerlife >0 ) 
		{
			// l12 writes no created key before loading, unlike the methods on either side of it;
			// only inter is set, inside DelaySomething1.
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level12);
		}
		
	}//=======l12 close	
	//=====l13 start
	public void l13()
	{
		if (playerlife >0 ) 
		{
			// From l13 the reset key becomes created1.
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level13);
		}
		
	}//=======l13 close		
	//=====l14 start
	public void l14()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level14);
		}
		
	}//=======l14 close	
	//=====l15 start
	public void l15()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level15);
		}
		
	}//=======l15 close	
	//=====l16 start
	public void l16()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level16);
		}
		
	}//=======l16 close	
	//=====l17 start
	public void l17()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level17);
		}
		
	}//=======l17 close	
	//=====l18 start
	public void l18()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level18);
		}
		
	}//=======l18 close	
	//=====l19 start
	public void l19()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level19);
		}
		
	}//=======l19 close	
	//=====l20 start
	public void l20()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level20);
		}
		
	}//=======l20 close	
	//=====l21 start
	public void l21()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			// Same created1 reset as the other methods from l13 to l23.
			Application.LoadLevel(level21);
		}
		
	}//=======l21 close	
	//=====l22 start
	public void l22()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level22);
		}
		
	}//=======l22 close	
	//=====l23 start
	public void l23()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level23);
		}
		
	}//=======l23 close	
	//=====l24 start
	public void l24()
	{
		if (playerlife >0 ) 
		{
			// Like l12, l24 writes no created key before loading.
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level24);
		}
		
	}//=======l24 close		
	//=====l25 start
	public void l25()
	{
		if (playerlife >0 ) 
		{
			// From l25 to l35 the reset key is created2.
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level25);
		}
		
	}//=======l25 close	
	//=====l26 start
	public void l26()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level26);
		}
		
	}//=======l26 close	
	//=====l27 start
	public void l27()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level27);
		}
		
	}//=======l27 close	
	//=====l28 start
	public void l28()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level28);
		}
		
	}//=======l28 close	
	//=====l29 start
	public void l29()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level29);
		}
		
	}//=======l29 close	
	//=====l30 start
	public void l30()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level30);
		}
		
	}//=======l30 close	
	//=====l31 start
	public void l31()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			// Same created2 reset as its neighbours before loading level31.
			Application.LoadLevel(level31);
		}
		
	}//=======l31 close	
	//=====l32 start
	public void l32()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level32);
		}
		
	}//=======l32 close	
	//=====l33 start
	public void l33()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level33);
		}
		
	}//=======l33 close	
	//=====l34 start
	public void l34()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level34);
		}
		
	}//=======l34 close	
	//=====l35 start
	public void l35()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created2",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level35);
		}
		
	}//=======l35 close	
	//=====l36 start
	public void l36()
	{
		if (playerlife >0 ) 
		{
			// From l36 to l48 the reset key is created3, and that includes l36 itself.
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level36);
		}
		
	}//=======l36 close	
	//=====l37 start
	public void l37()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level37);
		}
		
	}//=======l37 close	
	//=====l38 start
	public void l38()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level38);
		}
		
	}//=======l38 close	
	//=====l39 start
	public void l39()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level39);
		}
		
	}//=======l39 close	
	//=====l40 start
	public void l40()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level40);
		}
		
	}//=======l40 close	
	//=====l41 start
	public void l41()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level41);
		}
		
	}//=======l41 close	
	//=====l42 start
	public void l42()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			// Same created3 reset as the other methods from l36 to l48.
			Application.LoadLevel(level42);
		}
		
	}//=======l42 close	
	//=====l43 start
	public void l43()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level43);
		}
		
	}//=======l43 close	
	//=====l44 start
	public void l44()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level44);
		}
		
	}//=======l44 close	
	//=====l45 start
	public void l45()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level45);
		}
		
	}//=======l45 close	
	//=====l46 start
	public void l46()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level46);
		}
		
	}//=======l46 close	
	//=====l47 start
	public void l47()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level47);
		}
		
	}//=======l47 close	
	//=====l48 start
	public void l48()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created3",0);
			StartCoroutine(DelaySomething1());
			// Last method of the created3 group.
			Application.LoadLevel(level48);
		}
		
	}//=======l48 close		
	//=====l49 start
	public void l49()
	{
		if (playerlife >0 ) 
		{
			// l49 and l50 reset created1, the same key used by l13 to l23.
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			Application.LoadLevel(level49);
		}
		
	}//=======l49 close	
	//=====l50 start
	public void l50()
	{
		if (playerlife >0 ) 
		{
			PlayerPrefs.SetInt("created1",0);
			StartCoroutine(DelaySomething1());
			// Last level method; it follows the same lives check and load order as l1.
			Application.LoadLevel(level50);
		}
		
	}//=======l50 close
	//=========
	public void fristpageload()
	{
		// bdestroy is written before the coroutine starts, so it already reads 1 during the 0.7
		// second wait and when fristpage loads.
		PlayerPrefs.SetInt("bdestroy",1);
		// The scene change happens inside DelaySomething2, after its wait, not in this method.
		StartCoroutine(DelaySomething2());			
		
	}
	//=========
	public void mybuy()
	{
		// Shows the panel only when it is not already marked as shown. A second call while
		// mybuyvarible is 1 does nothing until hidebuy resets it.
		if(mybuyvarible == 0)
		{
			buy.SetActive(true);
			mybuyvarible =1;
		}
	}
	//====
	public void gotoproversion()
	{
		// Hands a market: scheme URI to the operating system through Application.OpenURL; this
		// menu keeps running and no scene is loaded.
		Application.OpenURL("market://details?id=com.obsaza.monballpro");
	}
	//====
	public void hidebuy()
	{
		// Hiding the panel and resetting the marker to 0 lets both mybuy and the next Start show
		// the panel again.
		buy.SetActive(false);
		mybuyvarible	=0;
	}
	//=====
	public void myunlimited()
	{
		// Only stores the flag; nothing is unlocked here. The locks are destroyed when Start next
		// runs and reads the key.
		PlayerPrefs.SetInt ("unlimited",1);
	}
	//================
	public void myfucnton()
	{
	    // For each level the three score ranges do not overlap, so at most one branch runs: 5 to 9
	    // gives one star, 10 to 14 two stars, and 15 or more three. Every branch also destroys the
	    // next level's lock, so any score of 5 or more unlocks it. For example, level1score 12
	    // fails the first test, matches the second, turns on twostar1, turns off the other two and
	    // destroys l2o. A score of 0 to 4 matches nothing, so the stars stay as they were and l2o
	    // stays.
	    if(level1score >= 5 && level1score <= 9)
		{
			onestar1.SetActive(true);
			twostar1.SetActive(false);
			threestar1.SetActive(false);
			Destroy (l2o);
		}
		// Scores are integers, so the ranges leave no gap: 9 passes the first test (<= 9) and 10
		// passes this one. The strict < 15 sends 15 to the next test.
		if(level1score >= 10 && level1score <15)
		{
			onestar1.SetActive(false);
			twostar1.SetActive(true);
			threestar1.SetActive(false);
			Destroy (l2o);
		}
		// No upper bound here, so any score of 15 or more, for example 40, shows three stars.
		if(level1score >= 15)
		{
			onestar1.SetActive(false);
			twostar1.SetActive(false);
			threestar1.SetActive(true);
			Destroy (l2o);
		}
		// Same three ranges for level 2; any of them destroys l3o.
		if(level2score >= 5 && level2score <= 9)
		{
			onestar2.SetActive(true);twostar2.SetActive(false);threestar2.SetActive(false);
			Destroy (l3o);
		}
		if(level2score >= 10 && level2score <15)
		{
			onestar2.SetActive(false);twostar2.SetActive(true);threestar2.SetActive(false);
			Destroy (l3o);
		}
		if(level2score >= 15)
		{
			onestar2.SetActive(false);twostar2.SetActive(false);threestar2.SetActive(true);
			Destroy (l3o);
		}
		if(level3score >= 5 && level3score <= 9)
		{
			onestar3.SetActive(true);twostar3.SetActive(false);threestar3.SetActive(false);
			Destroy (l4o);
		}
		if(level3score >= 10 && level3score <15)
		{
			onestar3.SetActive(false);twostar3.SetActive(true);threestar3.SetActive(false);
			Destroy (l4o);
		}
		if(level3score >= 15)
		{
			onestar3.SetActive(false);twostar3.SetActive(false);threestar3.SetActive(true);
			Destroy (l4o);
		}
		if(level4score >= 5 && level4score <= 9)
		{
			onestar4.SetActive(true);twostar4.SetActive(false);threestar4.SetActive(false);
			Destroy (l5o);
		}
		if(level4score >= 10 && level4score <15)
		{
			onestar4.SetActive(false);twostar4.SetActive(true);threestar4.SetActive(false);
			Destroy (l5o);
		}
		if(level4score >= 15)
		{
			onestar4.SetActive(false);twostar4.SetActive(false);threestar4.SetActive(true);
			Destroy (l5o);
		}
		// Same rule as level 1, written one call per line.
		if(level5score >= 5 && level5score <= 9)
		{
			onestar5.SetActive(true);
			twostar5.SetActive(false);
			threestar5.SetActive(false);
			Destroy (l6o);
		}
		if(level5score >= 10 && level5score <15)
		{
			onestar5.SetActive(false);
			twostar5.SetActive(true);
			threestar5.SetActive(false);
			Destroy (l6o);
		}
		if(level5score >= 15)
		{
			onestar5.SetActive(false);
			twostar5.SetActive(false);
			threestar5.SetActive(true);
			Destroy (l6o);
		}
		if(level6score >= 5 && level6score <= 9)
		{
			onestar6.SetActive(true);twostar6.SetActive(false);threestar6.SetActive(false);
			Destroy (l7o);
		}
		if(level6score >= 10 && level6score <15)
		{
			onestar6.SetActive(false);twostar6.SetActive(true);threestar6.SetActive(false);
			Destroy (l7o);
		}
		if(level6score >= 15)
		{
			onestar6.SetActive(false);twostar6.SetActive(false);threestar6.SetActive(true);
			Destroy (l7o);
		}
		if(level7score >= 5 && level7score <= 9)
		{
			onestar7.SetActive(true);twostar7.SetActive(false);threestar7.SetActive(false);
			Destroy (l8o);
		}
		if(level7score >= 10 && level7score <15)
		{
			onestar7.SetActive(false);twostar7.SetActive(true);threestar7.SetActive(false);
			Destroy (l8o);
		}
		if(level7score >= 15)
		{
			onestar7.SetActive(false);twostar7.SetActive(false);threestar7.SetActive(true);
			Destroy (l8o);
		}
		if(level8score >= 5 && level8score <= 9)
		{
			onestar8.SetActive(true);twostar8.SetActive(false);threestar8.SetActive(false);
			Destroy (l9o);
		}
		if(level8score >= 10 && level8score <15)
		{
			onestar8.SetActive(false);twostar8.SetActive(true);threestar8.SetActive(false);
			Destroy (l9o);
		}
		if(level8score >= 15)
		{
			onestar8.SetActive(false);twostar8.SetActive(false);threestar8.SetActive(true);
			Destroy (l9o);
		}
		if(level9score >= 5 && level9score <= 9)
		{
			onestar9.SetActive(true);twostar9.SetActive(false);threestar9.SetActive(false);
			Destroy (l10o);
		}
		if(level9score >= 10 && level9score <15)
		{
			onestar9.SetActive(false);twostar9.SetActive(true);threestar9.SetActive(false);
			Destroy (l10o);
		}
		if(level9score >= 15)
		{
			onestar9.SetActive(false);twostar9.SetActive(false);threestar9.SetActive(true);
			Destroy (l10o);
		}
		if(level10score >= 5 && level10score <= 9)
		{
			onestar10.SetActive(true);twostar10.SetActive(false);threestar10.SetActive(false);
			Destroy (l11o);
		}
		if(level10score >= 10 && level10score <15)
		{
			onestar10.SetActive(false);twostar10.SetActive(true);threestar10.SetActive(false);
			Destroy (l11o);
		}
		if(level10score >= 15)
		{
			onestar10.SetActive(false);twostar10.SetActive(false);threestar10.SetActive(true);
			Destroy (l11o);
		}
		// Level 11's branches destroy l12o. Level 12 has no stars of its own, so whether level 12
		// is reachable depends only on this score.
		if(level11score >= 5 && level11score <= 9)
		{
			onestar11.SetActive(true);twostar11.SetActive(false);threestar11.SetActive(false);
			Destroy (l12o);
		}
		if(level11score >= 10 && level11score <15)
		{
			onestar11.SetActive(false);twostar11.SetActive(true);threestar11.SetActive(false);
			Destroy (l12o);
		}
		if(level11score >= 15)
		{
			onestar11.SetActive(false);twostar11.SetActive(false);threestar11.SetActive(true);
			Destroy (l12o);
		}
		//================l12=============
		if(level12score >= 5)
		{
			Destroy (l13o);
		}
		// Level 13's stars follow the usual ranges, and its branches destroy l14o as normal.
		if(level13score >= 5 && level13score <= 9)
		{
			onestar13.SetActive(true);twostar13.SetActive(false);threestar13.SetActive(false);
			Destroy (l14o);
		}
		if(level13score >= 10 && level13score <15)
		{
			onestar13.SetActive(false);twostar13.SetActive(true);threestar13.SetActive(false);
			Destroy (l14o);
		}
		if(level13score >= 15)
		{
			onestar13.SetActive(false);twostar13.SetActive(false);threestar13.SetActive(true);
			Destroy (l14o);
		}
		if(level14score >= 5 && level14score <= 9)
		{
			onestar14.SetActive(true);twostar14.SetActive(false);threestar14.SetActive(false);
			Destroy (l15o);
		}
		if(level14score >= 10 && level14score <15)
		{
			onestar14.SetActive(false);twostar14.SetActive(true);threestar14.SetActive(false);
			Destroy (l15o);
		}
		if(level14score >= 15)
		{
			onestar14.SetActive(false);twostar14.SetActive(false);threestar14.SetActive(true);
			Destroy (l15o);
		}
		if(level15score >= 5 && level15score <= 9)
		{
			onestar15.SetActive(true);twostar15.SetActive(false);threestar15.SetActive(false);
			Destroy (l16o);
		}
		if(level15score >= 10 && level15score <15)
		{
			onestar15.SetActive(false);twostar15.SetActive(true);threestar15.SetActive(false);
			Destroy (l16o);
		}
		if(level15score >= 15)
		{
			onestar15.SetActive(false);twostar15.SetActive(false);threestar15.SetActive(true);
			Destroy (l16o);
		}
		if(level16score >= 5 && level16score <= 9)
		{
			onestar16.SetActive(true);twostar16.SetActive(false);threestar16.SetActive(false);
			Destroy (l17o);
		}
		if(level16score >= 10 && level16score <15)
		{
			onestar16.SetActive(false);twostar16.SetActive(true);threestar16.SetActive(false);
			Destroy (l17o);
		}
		if(level16score >= 15)
		{
			onestar16.SetActive(false);twostar16.SetActive(false);threestar16.SetActive(true);
			Destroy (l17o);
		}
		if(level17score >= 5 && level17score <= 9)
		{
			onestar17.SetActive(true);twostar17.SetActive(false);threestar17.SetActive(false);
			Destroy (l18o);
		}
		if(level17score >= 10 && level17score <15)
		{
			onestar17.SetActive(false);twostar17.SetActive(true);threestar17.SetActive(false);
			Destroy (l18o);
		}
		if(level17score >= 15)
		{
			onestar17.SetActive(false);twostar17.SetActive(false);threestar17.SetActive(true);
			Destroy (l18o);
		}
		if(level18score >= 5 && level18score <= 9)
		{
			onestar18.SetActive(true);twostar18.SetActive(false);threestar18.SetActive(false);
			Destroy (l19o);
		}
		if(level18score >= 10 && level18score <15)
		{
			onestar18.SetActive(false);twostar18.SetActive(true);threestar18.SetActive(false);
			Destroy (l19o);
		}
		if(level18score >= 15)
		{
			onestar18.SetActive(false);twostar18.SetActive(false);threestar18.SetActive(true);
			Destroy (l19o);
		}
		if(level19score >= 5 && level19score <= 9)
		{
			onestar19.SetActive(true);twostar19.SetActive(false);threestar19.SetActive(false);
			Destroy (l20o);
		}
		if(level19score >= 10 && level19score <15)
		{
			onestar19.SetActive(false);twostar19.SetActive(true);threestar19.SetActive(false);
			Destroy (l20o);
		}
		if(level19score >= 15)
		{
			onestar19.SetActive(false);twostar19.SetActive(false);threestar19.SetActive(true);
			Destroy (l20o);
		}
		if(level20score >= 5 && level20score <= 9)
		{
			onestar20.SetActive(true);twostar20.SetActive(false);threestar20.SetActive(false);
			Destroy (l21o);
		}
		if(level20score >= 10 && level20score <15)
		{
			onestar20.SetActive(false);twostar20.SetActive(true);threestar20.SetActive(false);
			Destroy (l21o);
		}
		if(level20score >= 15)
		{
			onestar20.SetActive(false);twostar20.SetActive(false);threestar20.SetActive(true);
			Destroy (l21o);
		}
		if(level21score >= 5 && level21score <= 9)
		{
			onestar21.SetActive(true);twostar21.SetActive(false);threestar21.SetActive(false);
			Destroy (l22o);
		}
		if(level21score >= 10 && level21score <15)
		{
			onestar21.SetActive(false);twostar21.SetActive(true);threestar21.SetActive(false);
			Destroy (l22o);
		}
		if(level21score >= 15)
		{
			onestar21.SetActive(false);twostar21.SetActive(false);threestar21.SetActive(true);
			Destroy (l22o);
		}
		if(level22score >= 5 && level22score <= 9)
		{
			onestar22.SetActive(true);twostar22.SetActive(false);threestar22.SetActive(false);
			Destroy (l23o);
		}
		if(level22score >= 10 && level22score <15)
		{
			onestar22.SetActive(false);twostar22.SetActive(true);threestar22.SetActive(false);
			Destroy (l23o);
		}
		if(level22score >= 15)
		{
			onestar22.SetActive(false);twostar22.SetActive(false);threestar22.SetActive(true);
			Destroy (l23o);
		}
		// Level 23's branches destroy l24o, the lock of one of the four levels without stars.
		if(level23score >= 5 && level23score <= 9)
		{
			onestar23.SetActive(true);twostar23.SetActive(false);threestar23.SetActive(false);
			Destroy (l24o);
		}
		if(level23score >= 10 && level23score <15)
		{
			onestar23.SetActive(false);twostar23.SetActive(true);threestar23.SetActive(false);
			Destroy (l24o);
		}
		if(level23score >= 15)
		{
			onestar23.SetActive(false);twostar23.SetActive(false);threestar23.SetActive(true);
			Destroy (l24o);
		}
		//================l24=============
		if(level24score >= 5)
		{
			Destroy (l25o);
		}
		// Level 25's stars and unlock follow the normal three ranges.
		if(level25score >= 5 && level25score <= 9)
		{
			onestar25.SetActive(true);twostar25.SetActive(false);threestar25.SetActive(false);
			Destroy (l26o);
		}
		if(level25score >= 10 && level25score <15)
		{
			onestar25.SetActive(false);twostar25.SetActive(true);threestar25.SetActive(false);
			Destroy (l26o);
		}
		if(level25score >= 15)
		{
			onestar25.SetActive(false);twostar25.SetActive(false);threestar25.SetActive(true);
			Destroy (l26o);
		}
		if(level26score >= 5 && level26score <= 9)
		{
			onestar26.SetActive(true);twostar26.SetActive(false);threestar26.SetActive(false);
			Destroy (l27o);
		}
		if(level26score >= 10 && level26score <15)
		{
			onestar26.SetActive(false);twostar26.SetActive(true);threestar26.SetActive(false);
			Destroy (l27o);
		}
		if(level26score >= 15)
		{
			onestar26.SetActive(false);twostar26.SetActive(false);threestar26.SetActive(true);
			Destroy (l27o);
		}
		if(level27score >= 5 && level27score <= 9)
		{
			onestar27.SetActive(true);twostar27.SetActive(false);threestar27.SetActive(false);
			Destroy (l28o);
		}
		if(level27score >= 10 && level27score <15)
		{
			onestar27.SetActive(false);twostar27.SetActive(true);threestar27.SetActive(false);
			Destroy (l28o);
		}
		if(level27score >= 15)
		{
			onestar27.SetActive(false);twostar27.SetActive(false);threestar27.SetActive(true);
			Destroy (l28o);
		}
		if(level28score >= 5 && level28score <= 9)
		{
			onestar28.SetActive(true);twostar28.SetActive(false);threestar28.SetActive(false);
			Destroy (l29o);
		}
		if(level28score >= 10 && level28score <15)
		{
			onestar28.SetActive(false);twostar28.SetActive(true);threestar28.SetActive(false);
			Destroy (l29o);
		}
		if(level28score >= 15)
		{
			onestar28.SetActive(false);twostar28.SetActive(false);threestar28.SetActive(true);
			Destroy (l29o);
		}
		if(level29score >= 5 && level29score <= 9)
		{
			onestar29.SetActive(true);twostar29.SetActive(false);threestar29.SetActive(false);
			Destroy (l30o);
		}
		if(level29score >= 10 && level29score <15)
		{
			onestar29.SetActive(false);twostar29.SetActive(true);threestar29.SetActive(false);
			Destroy (l30o);
		}
		if(level29score >= 15)
		{
			onestar29.SetActive(false);twostar29.SetActive(false);threestar29.SetActive(true);
			Destroy (l30o);
		}
		if(level30score >= 5 && level30score <= 9)
		{
			onestar30.SetActive(true);twostar30.SetActive(false);threestar30.SetActive(false);
			Destroy (l31o);
		}
		if(level30score >= 10 && level30score <15)
		{
			onestar30.SetActive(false);twostar30.SetActive(true);threestar30.SetActive(false);
			Destroy (l31o);
		}
		if(level30score >= 15)
		{
			onestar30.SetActive(false);twostar30.SetActive(false);threestar30.SetActive(true);
			Destroy (l31o);
		}
		//===========================
		if(level31score >= 5 && level31score <= 9)
		{
			onestar31.SetActive(true);twostar31.SetActive(false);threestar31.SetActive(false);
			Destroy (l32o);
		}
		if(level31score >= 10 && level31score <15)
		{
			onestar31.SetActive(false);twostar31.SetActive(true);threestar31.SetActive(false);
			Destroy (l32o);
		}
		if(level31score >= 15)
		{
			onestar31.SetActive(false);twostar31.SetActive(false);threestar31.SetActive(true);
			Destroy (l32o);
		}
		if(level32score >= 5 && level32score <= 9)
		{
			onestar32.SetActive(true);twostar32.SetActive(false);threestar32.SetActive(false);
			Destroy (l33o);
		}
		if(level32score >= 10 && level32score <15)
		{
			onestar32.SetActive(false);twostar32.SetActive(true);threestar32.SetActive(false);
			Destroy (l33o);
		}
		if(level32score >= 15)
		{
			onestar32.SetActive(false);twostar32.SetActive(false);threestar32.SetActive(true);
			Destroy (l33o);
		}
		if(level33score >= 5 && level33score <= 9)
		{
			onestar33.SetActive(true);twostar33.SetActive(false);threestar33.SetActive(false);
			Destroy (l34o);
		}
		if(level33score >= 10 && level33score <15)
		{
			onestar33.SetActive(false);twostar33.SetActive(true);threestar33.SetActive(false);
			Destroy (l34o);
		}
		if(level33score >= 15)
		{
			onestar33.SetActive(false);twostar33.SetActive(false);threestar33.SetActive(true);
			Destroy (l34o);
		}
		if(level34score >= 5 && level34score <= 9)
		{
			onestar34.SetActive(true);twostar34.SetActive(false);threestar34.SetActive(false);
			Destroy (l35o);
		}
		if(level34score >= 10 && level34score <15)
		{
			onestar34.SetActive(false);twostar34.SetActive(true);threestar34.SetActive(false);
			Destroy (l35o);
		}
		if(level34score >= 15)
		{
			onestar34.SetActive(false);twostar34.SetActive(false);threestar34.SetActive(true);
			Destroy (l35o);
		}
		// Level 35's branches destroy l36o. Level 36 has no stars, so its own score decides only
		// whether l37o goes.
		if(level35score >= 5 && level35score <= 9)
		{
			onestar35.SetActive(true);twostar35.SetActive(false);threestar35.SetActive(false);
			Destroy (l36o);
		}
		if(level35score >= 10 && level35score <15)
		{
			onestar35.SetActive(false);twostar35.SetActive(true);threestar35.SetActive(false);
			Destroy (l36o);
		}
		if(level35score >= 15)
		{
			onestar35.SetActive(false);twostar35.SetActive(false);threestar35.SetActive(true);
			Destroy (l36o);
		}
		//=====================
		if(level36score >= 5)
		{
			Destroy (l37o);
		}
		// Level 37 resumes the normal star ranges, destroying l38o.
		if(level37score >= 5 && level37score <= 9)
		{
			onestar37.SetActive(true);twostar37.SetActive(false);threestar37.SetActive(false);
			Destroy (l38o);
		}
		if(level37score >= 10 && level37score <15)
		{
			onestar37.SetActive(false);twostar37.SetActive(true);threestar37.SetActive(false);
			Destroy (l38o);
		}
		if(level37score >= 15)
		{
			onestar37.SetActive(false);twostar37.SetActive(false);threestar37.SetActive(true);
			Destroy (l38o);
		}
		if(level38score >= 5 && level38score <= 9)
		{
			onestar38.SetActive(true);twostar38.SetActive(false);threestar38.SetActive(false);
			Destroy (l39o);
		}
		if(level38score >= 10 && level38score <15)
		{
			onestar38.SetActive(false);twostar38.SetActive(true);threestar38.SetActive(false);
			Destroy (l39o);
		}
		if(level38score >= 15)
		{
			onestar38.SetActive(false);twostar38.SetActive(false);threestar38.SetActive(true);
			Destroy (l39o);
		}
		if(level39score >= 5 && level39score <= 9)
		{
			onestar39.SetActive(true);twostar39.SetActive(false);threestar39.SetActive(false);
			Destroy (l40o);
		}
		if(level39score >= 10 && level39score <15)
		{
			onestar39.SetActive(false);twostar39.SetActive(true);threestar39.SetActive(false);
			Destroy (l40o);
		}
		if(level39score >= 15)
		{
			onestar39.SetActive(false);twostar39.SetActive(false);threestar39.SetActive(true);
			Destroy (l40o);
		}
		if(level40score >= 5 && level40score <= 9)
		{
			onestar40.SetActive(true);twostar40.SetActive(false);threestar40.SetActive(false);
			Destroy (l41o);
		}
		if(level40score >= 10 && level40score <15)
		{
			onestar40.SetActive(false);twostar40.SetActive(true);threestar40.SetActive(false);
			Destroy (l41o);
		}
		if(level40score >= 15)
		{
			onestar40.SetActive(false);twostar40.SetActive(false);threestar40.SetActive(true);
			Destroy (l41o);
		}
		if(level41score >= 5 && level41score <= 9)
		{
			onestar41.SetActive(true);twostar41.SetActive(false);threestar41.SetActive(false);
			Destroy (l42o);
		}
		if(level41score >= 10 && level41score <15)
		{
			onestar41.SetActive(false);twostar41.SetActive(true);threestar41.SetActive(false);
			Destroy (l42o);
		}
		if(level41score >= 15)
		{
			onestar41.SetActive(false);twostar41.SetActive(false);threestar41.SetActive(true);
			Destroy (l42o);
		}
		if(level42score >= 5 && level42score <= 9)
		{
			onestar42.SetActive(true);twostar42.SetActive(false);threestar42.SetActive(false);
			Destroy (l43o);
		}
		if(level42score >= 10 && level42score <15)
		{
			onestar42.SetActive(false);twostar42.SetActive(true);threestar42.SetActive(false);
			Destroy (l43o);
		}
		if(level42score >= 15)
		{
			onestar42.SetActive(false);twostar42.SetActive(false);threestar42.SetActive(true);
			Destroy (l43o);
		}
		if(level43score >= 5 && level43score <= 9)
		{
			onestar43.SetActive(true);twostar43.SetActive(false);threestar43.SetActive(false);
			Destroy (l44o);
		}
		if(level43score >= 10 && level43score <15)
		{
			onestar43.SetActive(false);twostar43.SetActive(true);threestar43.SetActive(false);
			Destroy (l44o);
		}
		if(level43score >= 15)
		{
			onestar43.SetActive(false);twostar43.SetActive(false);threestar43.SetActive(true);
			Destroy (l44o);
		}
		if(level44score >= 5 && level44score <= 9)
		{
			onestar44.SetActive(true);twostar44.SetActive(false);threestar44.SetActive(false);
			Destroy (l45o);
		}
		if(level44score >= 10 && level44score <15)
		{
			onestar44.SetActive(false);twostar44.SetActive(true);threestar44.SetActive(false);
			Destroy (l45o);
		}
		if(level44score >= 15)
		{
			onestar44.SetActive(false);twostar44.SetActive(false);threestar44.SetActive(true);
			Destroy (l45o);
		}
		if(level45score >= 5 && level45score <= 9)
		{
			onestar45.SetActive(true);twostar45.SetActive(false);threestar45.SetActive(false);
			Destroy (l46o);
		}
		if(level45score >= 10 && level45score <15)
		{
			onestar45.SetActive(false);twostar45.SetActive(true);threestar45.SetActive(false);
			Destroy (l46o);
		}
		if(level45score >= 15)
		{
			onestar45.SetActive(false);twostar45.SetActive(false);threestar45.SetActive(true);
			Destroy (l46o);
		}
		if(level46score >= 5 && level46score <= 9)
		{
			onestar46.SetActive(true);twostar46.SetActive(false);threestar46.SetActive(false);
			Destroy (l47o);
		}
		if(level46score >= 10 && level46score <15)
		{
			onestar46.SetActive(false);twostar46.SetActive(true);threestar46.SetActive(false);
			Destroy (l47o);
		}
		if(level46score >= 15)
		{
			onestar46.SetActive(false);twostar46.SetActive(false);threestar46.SetActive(true);
			Destroy (l47o);
		}
		// Level 47 is the last level whose stars are hidden by Update's first-frame block; its
		// branches destroy l48o.
		if(level47score >= 5 && level47score <= 9)
		{
			onestar47.SetActive(true);twostar47.SetActive(false);threestar47.SetActive(false);
			Destroy (l48o);
		}
		if(level47score >= 10 && level47score <15)
		{
			onestar47.SetActive(false);twostar47.SetActive(true);threestar47.SetActive(false);
			Destroy (l48o);
		}
		if(level47score >= 15)
		{
			onestar47.SetActive(false);twostar47.SetActive(false);threestar47.SetActive(true);
			Destroy (l48o);
		}
		// Level 48's forced 15 destroys l49o on every pass.
		if(level48score >= 5)
		{
			Destroy (l49o);
		}
		// Level 49's stars are not hidden by Update's first-frame block, so with a score below 5
		// they keep the active state they had in the scene.
		if(level49score >= 5 && level49score <= 9)
		{
			onestar49.SetActive(true);twostar49.SetActive(false);threestar49.SetActive(false);
			Destroy (l50o);
		}
		if(level49score >= 10 && level49score <15)
		{
			onestar49.SetActive(false);twostar49.SetActive(true);threestar49.SetActive(false);
			Destroy (l50o);
		}
		if(level49score >= 15)
		{
			onestar49.SetActive(false);twostar49.SetActive(false);threestar49.SetActive(true);
			Destroy (l50o);
		}
		// Level 50 is the last level, so its branches only set stars and destroy no lock.
		if(level50score >= 5 && level50score <= 9)
		{
			onestar50.SetActive(true);twostar50.SetActive(false);threestar50.SetActive(false);
		}
		if(level50score >= 10 && level50score <15)
		{
			onestar50.SetActive(false);twostar50.SetActive(true);threestar50.SetActive(false);
		}
		if(level50score >= 15)
		{
			onestar50.SetActive(false);twostar50.SetActive(false);threestar50.SetActive(true);
		}


	}
	/// <summary>
	/// The code before the yield runs inside StartCoroutine, so inter is 1 and the sound has
	/// started by the time the calling level method reaches LoadLevel. The wait has nothing after
	/// it.
	/// </summary>
	public IEnumerator DelaySomething1()
	{
		PlayerPrefs.SetInt("inter", 1);
		audioSource.PlayOneShot (buttonsound);
		// Nothing follows this wait, so it does not delay anything in the calling method.
		yield return new WaitForSeconds(.6f);
	}
	/// <summary>
	/// Unlike DelaySomething1, this coroutine loads the scene after its yield, so fristpage loads
	/// only once 0.7 seconds have passed; fristpageload is its only caller here.
	/// </summary>
	public IEnumerator DelaySomething2()
	{

		audioSource.PlayOneShot (buttonsound);
		yield return new WaitForSeconds(.7f);

		// The coroutine runs on this component, so if its GameObject is deactivated or destroyed
		// during the wait, this load does not run.
		Application.LoadLevel(fristpage);

	}
	public void myreview()
	{
		// Opens a second store URI through Application.OpenURL; nothing in this class calls it, so
		// it is reached only from outside, such as a UI event.
		Application.OpenURL("market://details?id=com.red.ball");
	}
}//==========class close
