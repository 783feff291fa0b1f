/*
 * Drives a rolling ball by physics. Move pushes and spins it on the ground, gives weaker air
 * control once mybool is set, and jumps only when isgrounded. The collision callbacks keep
 * isgrounded and the "isground" PlayerPrefs key in step. Hazards zero the force fields and start
 * coroutines that reload the scene. Checkpoint triggers save the checkpoint number and star count
 * to PlayerPrefs, and Start reads them after the reload to place the ball and restore its stars.
 * Update reads lives and stars from PlayerPrefs every frame, so other scripts can end the run by
 * writing "life1".
 */
using System.Collections;
using UnityEngine;
using CnControls;
namespace UnityStandardAssets.Copy._2D
{
public class PlatformerCharacter2D : MonoBehaviour
	{

	private CircleCollider2D myCollider;
	public bool mybool;
	private GameObject die;
	private GameObject push;
	private GameObject checkp;
	/// <summary>
	/// The "checkp" effect spawns for a checkpoint only while its flag is true. DelaySomething8 or
	/// DelaySomething9 clears it.
	/// </summary>
	private bool bc1, bc2= true;
	private GameObject jumpobject;
	private GameObject cemra;
	private GameObject player;
	/// <summary>
	/// Lets totallives drop only once per death, even when several hazards hit before the reload.
	/// </summary>
	private bool fristtime;

	public GameObject cc1,cc2;

	public Transform mypos1,mypos2;

	private int checkpointvalue;

	private int counterc1=0, counterc2=0;

	private GameObject mycheckpoint1, mycheckpoint2;


	/// <summary>
	/// Multiplier in Move. Setting it to 0 cancels both the spin and the push force.
	/// </summary>
	private int stopit;
	private int totallives;
	private int lives;


	private int zombicounter;
	private int myjumpcondition;
	/// <summary>
	/// Ground push force. DelaySomething2 puts back the hard-coded 130, so a change here must match
	/// it.
	/// </summary>
	private float movespeed1 = 130f;
	private Animator amin;
	private bool rightforce;
	private bool leftforce;
	private int mystarcounter;
	private bool isgrounded;		 

    /// <summary>
    /// Move uses this as the airborne push force, and zombie knockback sets it to 0 for a while.
    /// </summary>
    private float m_MaxSpeed = 80f;                    // The fastest the player can travel in the x axis.
    private float m_JumpForce = 3000f;                  // Amount of force added when the player jumps.
    private Rigidbody2D m_Rigidbody2D;
	void Start(){

		bc1=true;
		bc2=true;

		// Takes the first object tagged MainCamera, and throws if there is none.
		cemra = GameObject.FindGameObjectsWithTag("MainCamera")[0];

		PlayerPrefs.GetInt("totallives");
		fristtime= true;

        stopit = 1;

        lives = 3;

        // "life1" is reset to 3 on every scene load, so lives count per attempt while totallives
        // persists.
        PlayerPrefs.SetInt("life1", lives);

		totallives = PlayerPrefs.GetInt("totallives");

		myCollider = GetComponent<CircleCollider2D>();

		amin = GetComponent<Animator>();

		rightforce=true;

        m_Rigidbody2D = GetComponent<Rigidbody2D>();

		cc1 = GameObject.FindGameObjectWithTag("cc1");
		cc2 = GameObject.FindGameObjectWithTag("cc2");
		mycheckpoint1 = GameObject.FindGameObjectWithTag("c1");
		mycheckpoint2 = GameObject.FindGameObjectWithTag("c2");
		// Both markers start hidden. Only the marker of the checkpoint already reached is shown
		// again below.
		cc1.SetActive (false);
		cc2.SetActive (false);

		counterc1 = PlayerPrefs.GetInt("counterc1");
		counterc2 = PlayerPrefs.GetInt("counterc2");
		checkpointvalue = PlayerPrefs.GetInt ("checkpointvalue");


		// A missing key reads as 0. For example, after touching "c2" the reload destroys "c2",
		// shows cc2, moves the ball to mypos2 and takes counterc2 as the star count.
		if (checkpointvalue == 1) 
		{
			Destroy (mycheckpoint1);
			cc1.SetActive (true);
			mystarcounter = counterc1;
			PlayerPrefs.SetInt ("star", mystarcounter);
			transform.position = mypos1.position;
		}

		if (checkpointvalue == 2)
		{
			Destroy (mycheckpoint2);
			cc2.SetActive (true);
			mystarcounter = counterc2;
			PlayerPrefs.SetInt ("star", mystarcounter);
			transform.position = mypos2.position;
		}

		if (checkpointvalue == 0)
		{
		// Stars go back to zero only when no checkpoint has been reached.
		PlayerPrefs.SetInt ("star", 0);
		}

        // mybool starts false, so air control in Move stays off for the first second.
        StartCoroutine(DelaySomething15());

		


    }

	void Update(){

		
			
		myjumpcondition = PlayerPrefs.GetInt ("isground");

		mystarcounter = PlayerPrefs.GetInt ("star");

		lives= PlayerPrefs.GetInt("life1");

		// Writes totallives every frame, so a decrement made anywhere is stored before the scene
		// reloads.
		PlayerPrefs.SetInt("totallives", totallives);

		// Once lives reach zero, all motion forces are zeroed and the level reloads after 1.5 s.
		if (lives<=0) 
		{

			if (fristtime) {
				totallives = totallives - 1;
				fristtime = false;
			}

			stopit = 0;
			movespeed1 = 0;
			m_JumpForce=0;

			StartCoroutine (DelaySomething1 ());

		}

	}
    		
    /// <summary>
    /// The three branches are checked on their own. Example with move = 1: grounded and not jumping
    /// gives a -0.09 degree spin and a force of 130. Airborne with mybool set gives 4 degrees of
    /// spin (2 applied twice) and a force of 80.
    /// </summary>
    public void Move(float move, bool jump)
    {

		if (jump==false && isgrounded){

			transform.Rotate(-Vector3.forward*move*stopit*0.09f);
						m_Rigidbody2D.AddForce(new Vector2(move*stopit * movespeed1,0));
		}

			
		if(isgrounded==false && mybool==true  ){

			transform.Rotate(-Vector3.forward*stopit*move*2);
			m_Rigidbody2D.AddForce(new Vector2(move*stopit *m_MaxSpeed,0));
			transform.Rotate(-Vector3.forward*stopit*move*2);
		}



       
		// A jump frame skips the ground push. The "jump" prefab is removed by DelaySomething7
		// after 0.14 s.
		if(jump && isgrounded)
		{
			
			jumpobject=Instantiate(Resources.Load("jump") as GameObject);
					m_Rigidbody2D.AddForce (new Vector2 (0, m_JumpForce));
						StartCoroutine (DelaySomething7 ());
		}
			

    }

	IEnumerator DelaySomething1(){

		yield return new WaitForSeconds (1.5f);
		Application.LoadLevel(Application.loadedLevel);

	}


	/// <summary>
	/// Runs every contact step, so grounding is also restored on "dblock", which OnCollisionEnter2D
	/// does not check.
	/// </summary>
	void OnCollisionStay2D(Collision2D col)
	{

    if (col.gameObject.tag == "g")
        {
			
            isgrounded = true;
			myjumpcondition = 1;
			PlayerPrefs.SetInt ("isground", myjumpcondition);

        }


		if (col.gameObject.tag == "dblock")
		{

			isgrounded = true;
			myjumpcondition = 1;
			PlayerPrefs.SetInt ("isground", myjumpcondition);

		}



	}


	/// <summary>
	/// Leaving either surface tag ends grounding and writes 0 to "isground" for other scripts.
	/// </summary>
	void OnCollisionExit2D(Collision2D col)
	{
		

		if (col.gameObject.tag == "g")
		{

			isgrounded = false;
			myjumpcondition = 0;
			PlayerPrefs.SetInt ("isground", myjumpcondition);

		}

		if (col.gameObject.tag == "dblock")
		{

			isgrounded = false;
			myjumpcondition = 0;
			PlayerPrefs.SetInt ("isground", myjumpcondition);

		}

	}


    void OnCollisionEnter2D(Collision2D col)
    {

		if (col.gameObject.tag == "g")
		{
			
			isgrounded = true;
			myjumpcondition = 1;
			PlayerPrefs.SetInt ("isground", myjumpcondition);

		}

		// A bomb costs one total life, freezes motion, plays death state 6 and reloads through
		// DelaySomething3.
		if (col.gameObject.tag == "bomb")
		{
			if (fristtime) {
				totallives = totallives - 1;
			
			}

			fristtime = false;

			stopit = 0;
			movespeed1 = 0;
			m_JumpForce=0;

		amin.SetInteger("pstate",6);

			StartCoroutine (DelaySomething3 ());




		}

		// These tags are hazards on solid contact. OnTriggerEnter2D handles the same tags for
		// trigger colliders.
		if (col.gameObject.tag == "threelife" || col.gameObject.tag== "red" || col.gameObject.tag== "blue" || col.gameObject.tag=="orange" || col.gameObject.tag== "bbb" || col.gameObject.tag == "rr" || col.gameObject.tag == "oo")
		{
			if (fristtime) {
				totallives = totallives - 1;
			}

			fristtime = false;

			stopit = 0;
			movespeed1 = 0;
			m_JumpForce=0;

			amin.SetInteger("pstate",6);

			StartCoroutine (DelaySomething3 ());




		}

		// Knockback freezes all three forces for 0.2 s, until DelaySomething2 restores them.
		if (col.gameObject.tag == "zom" && isgrounded && lives>1)// nice push down in live > 1
		{
			amin.SetInteger("pstate",2);

			push =Instantiate(Resources.Load("push") as GameObject); 
			movespeed1 = 0;
			m_MaxSpeed = 0;
			m_JumpForce=0;
			StartCoroutine (DelaySomething2());

		}

		// On the last life a zombie contact takes the death path, but fristtime and totallives
		// stay unchanged here.
		if (col.gameObject.tag == "zom" && isgrounded && lives==1) // bad push down in last live
		{
			movespeed1 = 0;
			m_MaxSpeed = 0;
			m_JumpForce=0;

			amin.SetInteger("pstate",6);

			StartCoroutine (DelaySomething3 ());

		}

		// An airborne contact does no harm. It only switches the animation to 0, then to 1 after
		// 0.25 s.
		if (col.gameObject.tag == "zom" && !isgrounded)
		{

			amin.SetInteger("pstate",0); // normal state


					StartCoroutine(DelaySomething4 ());


			}
	}




	public IEnumerator DelaySomething2(){
		
								yield return new WaitForSeconds(0.2f);

		amin.SetInteger("pstate",3);
        movespeed1 = 130;
		m_MaxSpeed=80;
		m_JumpForce=3000;
		Destroy (push);
		}

		/// <summary>
		/// Sets "ispause", stops the camera from following, and turns the collider off before the
		/// reload. Start then places the ball from the saved checkpoint.
		/// </summary>
		public IEnumerator DelaySomething3(){

					PlayerPrefs.SetInt ("ispause", 1);
					die=Instantiate(Resources.Load("die") as GameObject);

					cemra.GetComponent<CameraFollow>().enabled=false;


					myCollider.enabled=false;


								yield return new WaitForSeconds(1.3f);
								amin.SetInteger("pstate",5);
								Destroy (die);


			stopit = 0;

			
			Application.LoadLevel (Application.loadedLevel);



						
		}

		public IEnumerator DelaySomething4(){
		yield return new WaitForSeconds(0.25f);
		amin.SetInteger("pstate",1);
		}



		public IEnumerator DelaySomething5(){
			
			yield return new WaitForSeconds(1f);
			amin.SetInteger("pstate",1);
			}

		public IEnumerator DelaySomething7(){
		
			yield return new WaitForSeconds(0.14f);
			Destroy (jumpobject );
		}

		/// <summary>
		/// After 1.1 s the effect is removed and bc1 is cleared, so touching "c1" again shows no
		/// new effect.
		/// </summary>
		public IEnumerator DelaySomething8(){

						yield return new WaitForSeconds (1.1f);
						bc1=false;
						Destroy (checkp);
		}

		public IEnumerator DelaySomething9(){

		yield return new WaitForSeconds (1.1f);
		bc2=false;
			Destroy (checkp);
		}

		/// <summary>
		/// Trigger colliders handle hazards, checkpoints and the "w1"/"w2" animation zones.
		/// </summary>
		void OnTriggerEnter2D(Collider2D col1){


			if (col1.gameObject.tag == "threelife" || col1.gameObject.tag== "red" || col1.gameObject.tag== "blue" || col1.gameObject.tag=="orange" || col1.gameObject.tag== "bbb" || col1.gameObject.tag == "rr" || col1.gameObject.tag == "oo")
			{
				if (fristtime) {
					totallives = totallives - 1;
					PlayerPrefs.SetInt ("totallives", totallives);
				}

				fristtime = false;

				stopit = 0;
				movespeed1 = 0;
				m_JumpForce=0;

				amin.SetInteger("pstate",6);

				StartCoroutine (DelaySomething3 ());




			}

			// The checkpoint object is destroyed, so it fires only once per scene load. Its saved
			// star count is what Start restores.
			if (col1.gameObject.tag=="c1"){
				if (bc1==true) 
				{
					checkp =Instantiate(Resources.Load("checkp") as GameObject); 
					StartCoroutine (DelaySomething8 ());
					}

				if(lives>0)
				{
				
					counterc1 = mystarcounter;
					
					checkpointvalue = 1;
					
					PlayerPrefs.SetInt("counterc1",counterc1);
					
					PlayerPrefs.SetInt ("checkpointvalue", checkpointvalue);

					Destroy (mycheckpoint1);
					amin.SetInteger("pstate",0);
						StartCoroutine (DelaySomething5 ());
					
				}
					
			}

			if (col1.gameObject.tag=="c2"){
				if (bc2==true) 
				{
					checkp =Instantiate(Resources.Load("checkp") as GameObject); 
					StartCoroutine (DelaySomething9 ());
				}
				
				if(lives>0)
				{
					
					counterc2 = mystarcounter;
					
					checkpointvalue = 2;
					
					PlayerPrefs.SetInt("counterc2",counterc2);
					
					PlayerPrefs.SetInt ("checkpointvalue", checkpointvalue);

					Destroy (mycheckpoint2);
					amin.SetInteger("pstate",0);
					// DelaySomething6 does what DelaySomething5 does: after 1 s it sets pstate to
					// 1.
					StartCoroutine (DelaySomething6 ());
				}
				
			}

		if (col1.gameObject.tag == "w1") 
		{

			amin.SetInteger("pstate",4);

		}

		if (col1.gameObject.tag == "w2") 
		{

			amin.SetInteger("pstate",5);

		}

		}

	public IEnumerator DelaySomething6(){


		yield return new WaitForSeconds(1f);


		amin.SetInteger("pstate",1);


	}

	/// <summary>
	/// Air control in Move begins once this sets mybool.
	/// </summary>
	public IEnumerator DelaySomething15(){
		
		
		yield return new WaitForSeconds(1f);

		mybool = true;

	}
}
}
