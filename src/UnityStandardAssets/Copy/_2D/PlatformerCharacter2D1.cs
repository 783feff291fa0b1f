/*
 * Rolls a 2D hero with physics forces and reacts to tagged collisions and triggers. Start restores
 * the saved checkpoint (spawn point, star count, which markers show) from PlayerPrefs, and Update
 * publishes the lives and grounded state back to PlayerPrefs each frame. Move turns input into
 * rolling, air-control and jump forces, gated by the isgrounded and candestroy flags that the
 * contact handlers set. Hits cost per-run lives or the shared totallives and freeze movement by
 * zeroing stopit and the force fields. Coroutines later restore movement or reload the scene named
 * by same, while the Animator integer pstate picks the animation for each event.
 */
using System.Collections;
using UnityEngine;


namespace UnityStandardAssets.Copy._2D
{
    [RequireComponent(typeof(AudioSource))]
    public class PlatformerCharacter2D1 : MonoBehaviour
    {
        public GameObject my1; 
		public GameObject my2;
		public GameObject my3;
		public GameObject cemra;
		/// <summary>
		/// Ensures a bomb, threelife or fatal zombie contact takes only one shared life per scene
		/// load, even if more contacts arrive before the reload.
		/// </summary>
		bool fristtime;
 
		GameObject cc1;
		GameObject cc2;
		public Transform mypos1 ;
		public Transform mypos2;
		int checkpointvalue;

		int counterc1;
		int counterc2;
		public GameObject mycheckpoint1;
		public GameObject mycheckpoint2;
		/// <summary>
		/// Multiplies every force and rotation in Move: 1 allows control, 0 freezes it.
		/// </summary>
		int stopit;
		public string menu;
		private int totallives;
		/// <summary>
		/// Per-run hit points: reset to 3 in Start, never loaded, only written out as life1.
		/// </summary>
		private int lives;
		private int zombicounter;
		public AudioClip starsound;
		public AudioClip impact;
		AudioSource audioSource;
		/// <summary>
		/// Armed by an "ag" contact: allows one extra jump in Move and lets a zombie contact count
		/// as a stomp.
		/// </summary>
		bool candestroy;
		int myjumpcondition;
		public Animator amin;
		public string same;
		bool rightforce;
		bool leftforce;
		int mystarcounter;
		bool isgrounded;		
        [SerializeField] private float m_MaxSpeed = 10f;
        [SerializeField] private float m_JumpForce = 400f;
        public float movespeed1;
        private Rigidbody2D m_Rigidbody2D;
		// Use this for initialization
		void Start () {
		fristtime = true;	
		stopit = 1;
			lives =3;
		totallives = PlayerPrefs.GetInt("totallives");
			audioSource = GetComponent<AudioSource> ();
			amin = GetComponent <Animator> ();
			rightforce = true;
			m_Rigidbody2D = GetComponent<Rigidbody2D>();
			// Indexing [0] throws if no object has the tag; both markers start hidden and reappear
			// only for a saved checkpoint.
			cc1 = GameObject.FindGameObjectsWithTag ("cc1")[0];
			cc2 = GameObject.FindGameObjectsWithTag ("cc2")[0];
			cc1.SetActive (false);
			cc2.SetActive (false);
			// GetInt yields 0 for unset keys, so a first run has checkpointvalue 0 and keeps the
			// scene's start position.
			counterc1 = PlayerPrefs.GetInt ("counterc1");
			counterc2 = PlayerPrefs.GetInt ("counterc2");
			checkpointvalue = PlayerPrefs.GetInt ("checkpointvalue");

			// Removes the checkpoint pickup so it cannot be taken twice, shows its marker,
			// restores the stars saved there and moves to mypos1.
			if (checkpointvalue == 1) {
				Destroy (mycheckpoint1);
				cc1.SetActive (true);
				mystarcounter = counterc1;
				PlayerPrefs.SetInt ("star", mystarcounter);
				this.transform.position = mypos1.position;
			}
			if (checkpointvalue == 2) {
				Destroy (mycheckpoint2);
				cc2.SetActive (true);
				mystarcounter = counterc2;
				PlayerPrefs.SetInt ("star", mystarcounter);
				this.transform.position = mypos2.position;
			}
			// The star key is reset only when no checkpoint is saved, so stars gathered before a
			// checkpoint survive reloads.
			if (checkpointvalue == 0) {
				PlayerPrefs.SetInt ("star",0);
			}
		}
		// Update is called once per frame
		void Update () {
		
			// Read back every frame, so mystarcounter follows whatever is stored under "star".
			mystarcounter = PlayerPrefs.GetInt ("star");
			PlayerPrefs.SetInt ("life1", lives);
		
			if (isgrounded) {
				myjumpcondition = 1;
				PlayerPrefs.SetInt ("isground", myjumpcondition);
			}
			if (!isgrounded) {
				myjumpcondition = 0;
				PlayerPrefs.SetInt ("isground", myjumpcondition);
			}

		}
		
		
		/// <summary>
		/// While grounded and not jumping, move 1 with stopit 1 turns 0.09 degrees and pushes with
		/// movespeed1. In the air it turns twice by 2 degrees (4 in total) and pushes with
		/// m_MaxSpeed.
		/// </summary>
		public void Move(float move, bool jump)
        {			
            if ( !jump && isgrounded)
            {		
				transform.Rotate (-Vector3.forward * move * stopit * 0.09f);
				m_Rigidbody2D.AddForce(new Vector2( move * stopit* movespeed1 , 0f));
			}
			if(!isgrounded){
				transform.Rotate (-Vector3.forward * stopit * move * 2);
				m_Rigidbody2D.AddForce(new Vector2(move * stopit * m_MaxSpeed,0f));
				transform.Rotate (-Vector3.forward * stopit * move * 2);

			}
			// Clearing isgrounded at once blocks further ground jumps until the next "g" or
			// "dblock" contact.
			if (jump && isgrounded)
            {
				m_Rigidbody2D.AddForce(new Vector2(0f, m_JumpForce * stopit));
				isgrounded = false;
			}
			// Air jump granted by "ag": works without ground contact and is used up after one
			// jump.
			if (jump && candestroy == true) {	
				m_Rigidbody2D.AddForce(new Vector2(0f, m_JumpForce * stopit));
				candestroy = false;

			}
		}

		void OnCollisionEnter2D(Collision2D col){
			// Bomb ends the run: takes one shared life, freezes control, saves totallives, plays
			// pstate 6 and reloads through DelaySomething3.
			if (col.gameObject.tag == "bomb") {
				if (fristtime) {
					totallives = totallives - 1;
				}
				fristtime = false;
				stopit = 0;
				movespeed1 = 0f;
				m_JumpForce = 0f;
				PlayerPrefs.SetInt ("totallives", totallives);		
				amin.SetInteger ("pstate", 6);
				StartCoroutine (DelaySomething3 ());
			}
			if (col.gameObject.tag == "g") {	isgrounded = true;	candestroy = false;	}
			if (col.gameObject.tag == "dblock") {	isgrounded = true;	}
			if (col.gameObject.tag == "ag") {	isgrounded = false;	candestroy = true;	}
			// Stomp: touching a zombie while airborne or armed bounces upward with 3200 and plays
			// impact; DelaySomething1 resets pstate to 1 after 0.7 s.
			if (col.gameObject.tag == "zom") {
				if (candestroy || (!isgrounded)) {
					zombicounter = 1;
					if (zombicounter == 1) {						
					m_Rigidbody2D.AddForce (new Vector2 (0f, 3200f));			                    
					audioSource.PlayOneShot (impact);	
					amin.SetInteger ("pstate", 0);
					StartCoroutine (DelaySomething1 ());
				}
				}
			}
			// A grounded zombie hit knocks the hero away in the direction of the last
			// "left"/"right" trigger. Both checks run in turn: with lives at 1, the first branch
			// drops it to 0 and the second ends the run in the same contact, so the third grounded
			// hit is fatal.
			if (col.gameObject.tag == "zom" && isgrounded && leftforce) {
				if (lives > 0) {
					m_Rigidbody2D.AddForce(new Vector3 (-2700,2300,0));
					lives = lives - 1;
					amin.SetInteger ("pstate", 2);					
					movespeed1 = 0f;m_MaxSpeed = 0f;m_JumpForce = 0f;
					StartCoroutine( DelaySomething2 ());
				}
				if (lives <=0) {
					stopit = 0; movespeed1 = 0f; m_JumpForce = 0f;
					if (fristtime) {
						totallives = totallives - 1;
					}
					fristtime = false;
					PlayerPrefs.SetInt ("totallives", totallives);
					amin.SetInteger ("pstate", 6);
					StartCoroutine (DelaySomething3 ());
				}
			
				}
			// Mirror of the left case; rightforce starts true, so knockback goes right until a
			// "left" trigger is crossed.
			if (col.gameObject.tag == "zom" && isgrounded && rightforce) {
				if (lives > 0) {
					m_Rigidbody2D.AddForce(new Vector3 (2700,2300,0));
					lives = lives - 1;
					amin.SetInteger ("pstate", 2);					
					movespeed1 = 0f;m_MaxSpeed = 0f;m_JumpForce = 0f;
					StartCoroutine( DelaySomething2 ());
				}
				if (lives <=0) {
					stopit = 0; movespeed1 = 0f; m_JumpForce = 0f;
					if (fristtime) {
						totallives = totallives - 1;
					}
					fristtime = false;
					PlayerPrefs.SetInt ("totallives", totallives);
					amin.SetInteger ("pstate", 6);
					StartCoroutine (DelaySomething3 ());
				}

				}
				if (col.gameObject.tag == "threelife") {
					if (fristtime) {
						totallives = totallives - 1;
					}
				fristtime = false;
					stopit = 0;
					movespeed1 = 0f;
					m_JumpForce = 0f;
					PlayerPrefs.SetInt ("totallives", totallives);
				amin.SetInteger ("pstate", 6);
					StartCoroutine (DelaySomething3 ());
				}
			
				}
		void OnTriggerEnter2D(Collider2D col1){
			if (col1.gameObject.tag == "threelife") {
				if (fristtime) {
					totallives = totallives - 1;
				}
				fristtime = false;
				stopit = 0;
				movespeed1 = 0f;
				m_JumpForce = 0f;
				PlayerPrefs.SetInt ("totallives", totallives);
				amin.SetInteger ("pstate", 6);
				StartCoroutine (DelaySomething3 ());
			}

			// Saves checkpoint 1 with the current star count, only while per-run lives remain, so
			// Start respawns here after a reload.
			if (col1.gameObject.tag == "c1") {
				Destroy (my1);if (lives > 0) {
					
					counterc1 = mystarcounter;
					checkpointvalue = 1;
					PlayerPrefs.SetInt ("counterc1", counterc1);
					PlayerPrefs.SetInt ("checkpointvalue", checkpointvalue);
					Destroy (mycheckpoint1);
					amin.SetInteger ("pstate", 0);
					StartCoroutine (DelaySomething5 ());
				}
			}
			if (col1.gameObject.tag == "c2") {
				Destroy (my2);
				if (lives > 0) {
					counterc2 = mystarcounter;
					checkpointvalue = 2;
					PlayerPrefs.SetInt ("counterc2", counterc2);
					PlayerPrefs.SetInt ("checkpointvalue", checkpointvalue);
					Destroy (mycheckpoint2);
					amin.SetInteger ("pstate", 0);
					StartCoroutine (DelaySomething5 ());
				}
			}
			if (col1.gameObject.tag == "ag") {	isgrounded = false;			candestroy = true;		}
			if (col1.gameObject.tag == "star") {				
				audioSource.PlayOneShot (starsound);
			
				StartCoroutine (DelaySomething4 ());
				}
			// These triggers set the knockback direction used by the zombie handlers.
			if (col1.gameObject.tag == "left") {	leftforce = true;	rightforce = false;	}
				 if (col1.gameObject.tag == "right") {	rightforce = true;	leftforce = false;	}
				if (col1.gameObject.tag == "w1") {	amin.SetInteger ("pstate", 4);		}
				if (col1.gameObject.tag == "w2") {	amin.SetInteger ("pstate", 5);		}
			
			}

		public IEnumerator DelaySomething1 (){
			yield return new WaitForSeconds (0.7f);
			amin.SetInteger ("pstate", 1);
			zombicounter = 0;

		}
		/// <summary>
		/// Restores movement at 130/80/3000, values that replace the inspector settings for the
		/// rest of the run.
		/// </summary>
		public IEnumerator DelaySomething2 (){
			yield return new WaitForSeconds (0.6f);
			amin.SetInteger ("pstate", 3);					
			movespeed1 = 130;m_MaxSpeed = 80;m_JumpForce = 3000;
		}
		/// <summary>
		/// Camera follow stops first so the view stays still during the 2 s death animation; the
		/// reload then sets lives back to 3.
		/// </summary>
		public IEnumerator DelaySomething3 (){
		cemra.GetComponent<CameraFollow> ().enabled = false;
			yield return new WaitForSeconds (2f);
			amin.SetInteger ("pstate", 5);
			stopit = 0;
			Application.LoadLevel (same);

		}

		public IEnumerator DelaySomething4 (){
			yield return new WaitForSeconds (.65f);
		
		}
		/// <summary>
		/// Returns to pstate 1 one second after a checkpoint is saved.
		/// </summary>
		public IEnumerator DelaySomething5 (){
			yield return new WaitForSeconds (1f);
			amin.SetInteger ("pstate", 1);
		}


	}
}
