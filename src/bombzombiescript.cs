/*
 * Drives a rolling enemy that is pushed right or left until an "l" or "r" trigger reverses it, and
 * it reads the player's state from PlayerPrefs every frame. Landing on it while "isground" is 0
 * bounces the player, adds a star and plays a sound. Over two half-second steps it then flags the
 * mybomb and dong scripts, flips its collider and destroys orgzom. Touching it while "isground" is
 * 1 costs a life and knocks the player toward the side chosen by "leftforce" or "rightforce".
 */
using UnityEngine;
using System.Collections;

public class bombzombiescript : MonoBehaviour {
	public GameObject mybomb;
	public GameObject dong;
	zombiscript2 mypass;
	fordongdestroy mydes;
	private GameObject zvoice;
	private GameObject player;

	int leftforce;
	int rightforce;
	int star;
	int lives;
	private Animator amin;
    private bool mu = true;
	PolygonCollider2D myCollider;
	private Rigidbody2D mybody;
	private Rigidbody2D playerbody;
	private bool mn;
	public float moveforce;
	private int myjumpc;
	public GameObject orgzom;
	int tscale;
    // Use this for initialization
	void Start () {
		lives = PlayerPrefs.GetInt("life1");
       mu = true;
	   amin = GetComponent<Animator>();
	   mybody = GetComponent<Rigidbody2D>();
	   myCollider = GetComponent<PolygonCollider2D>();
	   mypass = mybomb.GetComponent<zombiscript2>();
	   mydes = dong.GetComponent<fordongdestroy>();
	   StartCoroutine(DelaySomething2());
	}
	
	// Update is called once per frame
	void Update () {
			 leftforce = PlayerPrefs.GetInt("leftforce");
		rightforce = PlayerPrefs.GetInt("rightforce");
		 star = PlayerPrefs.GetInt("star");
		 lives = PlayerPrefs.GetInt("life1");
		myjumpc = PlayerPrefs.GetInt("isground");

 	// While paused, tscale is 0, so force and spin stop. If lives is below 0, or timeScale is
 	// neither 0 nor 1, tscale keeps its last value, which starts at 0.
 	if(Time.timeScale == 0 && lives>= 0)
	{
		tscale = 0;
	}
		if(Time.timeScale == 1 && lives>= 0)
	{
		tscale = 1;
	}
		if(mu)
		{
		mybody.AddForce(Vector2.right*moveforce *tscale);
		transform.Rotate(-Vector3.forward * 0.9f *  tscale);

		}
		if(mn)
		{
		mybody.AddForce(Vector2.left*moveforce *tscale);
		transform.Rotate(-Vector3.back * 0.9f *  tscale);

		}
	}
		void OnTriggerEnter2D(Collider2D col1)
	{
		 if (col1.gameObject.tag == "l")
		{
		mu = true;
		mn = false;

		}
		 if (col1.gameObject.tag == "r")
		{
		mn = true;
		mu = false;
		}
	}
	void OnCollisionEnter2D(Collision2D col)
	{
		// The player's body comes from the contact itself, as the delayed lookup may not have run yet.
		if (col.gameObject.tag == "p") { playerbody = col.gameObject.GetComponent<Rigidbody2D>(); }
		// A stomp clears mu and mn, so a second landing before the enemy goes counts nothing.
		if(col.gameObject.tag == "p" && myjumpc ==0 && (mu || mn))
		{
			mu = false;
			mn = false;
			playerbody.AddForce(new Vector2(0,3550));
			star = star  + 1;
		PlayerPrefs.SetInt("star",star);
		amin.SetInteger("zstate",1);
		zvoice =  Instantiate(Resources.Load("zvoice")) as GameObject;

		StartCoroutine(DelaySomething1());

		}
				 // The left and right cases are separate ifs, so if both prefs are 1 a single
				 // contact costs two lives and the pushes add up to (0, 4600).
				 if(col.gameObject.tag == "p" && myjumpc ==1 && leftforce == 1)
		{   
			lives = lives - 1;
			playerbody.AddForce(new Vector2(-2700,2300));
		PlayerPrefs.SetInt("life1",lives);
		}
				 if(col.gameObject.tag == "p" && myjumpc ==1 && rightforce == 1)
		{   lives = lives - 1;
		PlayerPrefs.SetInt("life1",lives);
			playerbody.AddForce(new Vector2(2700,2300));
			

		}
	}
	    public IEnumerator DelaySomething1()
    {
       
       yield return new WaitForSeconds(0.5f);
		mydes.desvalue =1;
		mypass.myvalue =1;
		// This flips the collider rather than clearing it, and it runs only once, because the
		// stomp cleared mu and mn.
		myCollider.enabled= !myCollider.enabled;
		    yield return new WaitForSeconds(0.5f);
	   Destroy(zvoice);
	   Destroy(orgzom);

	}
	    public IEnumerator DelaySomething2()
    {
       
        yield return new WaitForSeconds(1f);
	   player = GameObject.FindGameObjectWithTag ("p");
	   playerbody = player.GetComponent<Rigidbody2D>();

}
}
