/*
 * Drives a boss that rolls left or right under force. When the player lands on it, it runs a
 * staged sequence keyed on a counter kept in PlayerPrefs under "mylagcounter". Start zeroes that
 * counter and hides the fz objects. Update mirrors stopit to PlayerPrefs, lets stopit choose the
 * speed and forboss2script.rgoff, and turns each odd counter value into one stage.
 * OnCollisionEnter2D either counts a landing or takes a life, depending on "isground" and stopit,
 * and the coroutines handle delayed clean-up and the teardown at twelve landings.
 */
using UnityEngine;
using System.Collections;

public class boss3 : MonoBehaviour {

    private GameObject push;

    private GameObject mybombsound;

    public GameObject mylevel;

	public forboss2 forboss2script;
        public GameObject t1;
        public GameObject t2;

    public forzomlag lag1;
    public forzomlag1 lag2;
    public forzomlag2 lag3;
    public forzomlag3 lag4;
    public forzomlag4 lag5;
    public forzomlag5 lag6;

    public int mybool;

    public GameObject f1;
    public GameObject f2;
    public GameObject f3;
    public GameObject f4;
    public GameObject f5;
    public GameObject f6;

    public GameObject fz1;
    public GameObject fz2;
    public GameObject fz3;
    public GameObject fz4;
    public GameObject fz5;
    public GameObject fz6;

    public int zhcounter;



	private int leftforce;
	private int rightforce;
	private int star;
	private int lives;
	// For player Animator controller
	private Animator amin;
	private Rigidbody2D mybody;
	private bool mn = false;
	private bool mu = true;
	public float moveforce;
	private int myjumpc;

	public GameObject orgzom;

 	void Start () 
	{

        // Zeroed here so a count left in PlayerPrefs from an earlier run does not select a stage
        // in Update.
        PlayerPrefs.SetInt("mylagcounter", 0);
            fz1.SetActive(false);
            fz2.SetActive(false);
            fz3.SetActive(false);
            fz4.SetActive(false);
            fz5.SetActive(false);
            fz6.SetActive(false);


        mybool = 1;


		lives = PlayerPrefs.GetInt ("life1");
                mu = true;
		amin = GetComponent<Animator> ();
		mybody = GetComponent<Rigidbody2D> ();
        stopit = 1;

		
	}

        /// <summary>
        /// 1 while the boss moves and can be landed on, 0 while it is halted; Update also
        /// multiplies the spin by it, so 0 stops rotation as well as the push.
        /// </summary>
        public int stopit = 1;

	/// <summary>
	/// Neither branch in Update assigns it when Time.timeScale is not exactly 0 or 1, or when lives
	/// is below 0, so it then keeps its previous value.
	/// </summary>
	int tscale;
	
	void Update () 
	{
        PlayerPrefs.SetInt("stopit", stopit);

        // Read back every frame, so the count written by OnCollisionEnter2D reaches the stage
        // checks on the next Update.
        zhcounter = PlayerPrefs.GetInt("mylagcounter");

        if (stopit == 1)
            {
                forboss2script.rgoff = 1;
                moveforce = 30.0f;
            }

        if (stopit == 0)
            {
                moveforce = 0.0f;
                forboss2script.rgoff = 0;
            }


        // Only odd counts 1 to 11 select a stage, and only while stopit is 1; clearing stopit
        // makes each stage fire once. Example: the first landing writes 1, and the next Update
        // flags lag1, shows fz1 and halts the boss.
        if (zhcounter == 1 && stopit == 1)
            {
                lag1.destroyit = 1;
       
                fz1.SetActive(true);
                stopit = 0;
            }
            if (zhcounter == 3 && stopit == 1)
            {
                lag2.destroyit = 1;
                 fz2.SetActive(true);
                stopit = 0;
            }

             if (zhcounter == 5 && stopit == 1)
            {
                lag3.destroyit = 1;
                fz3.SetActive(true);
                stopit = 0;
            }
             if (zhcounter == 7 && stopit == 1)
            {
                lag4.destroyit = 1;
                fz4.SetActive(true);
                stopit = 0;
            }

             if (zhcounter == 9 && stopit == 1)
            {
                lag5.destroyit = 1;
                fz5.SetActive(true);
                stopit = 0;
            }
             if (zhcounter == 11 && stopit == 1)
            {
                lag6.destroyit = 1;
                fz6.SetActive(true);
                stopit = 0;
            }



        // These run whatever stopit is and hide the f objects in reverse order: count 1 hides f6,
        // count 11 hides f1.
        if (zhcounter == 1)
            {
                f6.SetActive(false);
            }
            if (zhcounter == 3)
            {
                f5.SetActive(false);
            }
            if (zhcounter == 5)
            {
                f4.SetActive(false);
            }
            if (zhcounter == 7)
            {
                f3.SetActive(false);
            }
            if (zhcounter == 9)
            {
                f2.SetActive(false);
            }
            if (zhcounter == 11)
            {
                f1.SetActive(false);
            }

		
		leftforce = PlayerPrefs.GetInt ("leftforce");
		rightforce = PlayerPrefs.GetInt ("rightforce");
		star = PlayerPrefs.GetInt ("star");
		lives = PlayerPrefs.GetInt ("life1");
		myjumpc = PlayerPrefs.GetInt ("isground");

		if (Time.timeScale == 0 && lives >= 0) {
			tscale = 0;
		}else if (Time.timeScale == 1 && lives >= 0) {
			tscale = 1;
		}
	
	
		// mu and mn are only ever set as a pair of opposites, so at most one direction applies;
		// with tscale 0 neither force nor spin is added.
		if (mu == true) {
			mybody.AddForce (Vector2.right * moveforce*tscale);
                        transform.Rotate(-Vector3.forward * 0.9f * tscale * stopit);
		}
	
		if (mn == true) {
			mybody.AddForce (Vector2.left * moveforce * tscale);
                        // -Vector3.back points along +z and -Vector3.forward along -z, so the two
                        // directions spin opposite ways.
                        transform.Rotate(-Vector3.back * 0.9f * tscale * stopit);

		}
	

	}






		void OnTriggerEnter2D (Collider2D col1)

		{
			// A trigger tagged "l" sets rightward travel, and one tagged "r" sets leftward travel.
			if (col1.gameObject.tag == "l") {
                mu = true;
                mn = false;
			}

			if (col1.gameObject.tag == "r") {
                	mn = true;
                	mu = false;
			}
	}
	



	void OnCollisionEnter2D(Collision2D col)
	{

			
		    	// This branch needs isground 0 and stopit 1, while the damage branches need
		    	// isground 1 or stopit 0, so one contact scores or hurts, never both. myjumpc is
		    	// the value read in the last Update.
		    	if (col.gameObject.tag == "p" && myjumpc == 0 && stopit == 1)
		    	{
                playerbody.AddForce (new Vector2(0.0f, 4500.0f));


                zhcounter = zhcounter + 1;
                PlayerPrefs.SetInt("mylagcounter", zhcounter);

                mybombsound = Instantiate (Resources.Load("zvoice")) as GameObject;

                StartCoroutine(DelaySomething2());

                    // Reached on the twelfth landing counted since Start, because each landing
                    // adds exactly one.
                    if (zhcounter >= 12)
                    {

                        StartCoroutine(DelaySomething1());

                    }




             }  


			if (col.gameObject.tag == "p") 
			{
				// If leftforce and rightforce are both 1, both blocks run and one contact costs
				// two lives.
				if (myjumpc == 1 || stopit == 0)
				{
				if (leftforce == 1) {
                                     push = Instantiate (Resources.Load("push")) as GameObject;
					     lives = lives-1;
					     playerbody.AddForce (new Vector2(-3000.0f, 2600.0f));
					     PlayerPrefs.SetInt ("life1", lives);
                                    StartCoroutine(DelaySomething3());
				}
					
				}
			}

			   if (col.gameObject.tag == "p") 
			{
				if (myjumpc == 1 || stopit == 0)
				{
				if (rightforce == 1) {
                                    push = Instantiate (Resources.Load("push")) as GameObject;
					     lives = lives-1;
					      PlayerPrefs.SetInt ("life1", lives);
					     playerbody.AddForce (new Vector2(3000.0f, 2600.0f));
                                    StartCoroutine(DelaySomething3());
				}
					
				}
			}

	}


	/// <summary>
	/// Set outside this class; the landing and damage code push this body directly.
	/// </summary>
	public Rigidbody2D playerbody;


	/// <summary>
	/// Sets the animator's "bl1" to 1. After one second it removes t1, t2, mylevel and orgzom and
	/// stores 15 under "level36score".
	/// </summary>
	public IEnumerator DelaySomething1()
		{
			amin.SetInteger("bl1", 1);
			yield return new WaitForSeconds(1f);
			
			  Destroy(t1);
                          Destroy(t2);

                        PlayerPrefs.SetInt("level36score", 15);

                        Destroy(mylevel);
                        Destroy(orgzom);

		}

        /// <summary>
        /// Half a second after a landing, this removes the voice object and sets stopit to 0. If
        /// Update has already halted the boss at an odd count, this only repeats that.
        /// </summary>
        public IEnumerator DelaySomething2()
		{
                       
			yield return new WaitForSeconds(0.5f);
			
			  Destroy(mybombsound);

                        stopit = 0;
		}

            /// <summary>
            /// Removes the spawned "push" object half a second after a hit.
            /// </summary>
            public IEnumerator DelaySomething3()
		{
			yield return new WaitForSeconds(0.5f);
			
			  Destroy(push);
		}
}
