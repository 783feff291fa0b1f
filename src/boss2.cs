/*
 * Runs a boss that rolls between "l" and "r" triggers and, unlike the switch-gated boss, takes a
 * hit from any landing while "isground" is 0. Each hit bounces the player, adds a star, raises
 * zhcounter and hides one more of f6 through f1. A sound plays for 0.4 seconds. If the count has
 * reached 6 by then, a death animation runs, and 0.7 seconds later level12score is set to 15 and
 * mylevelcontrol and orgzom are destroyed.
 */
using UnityEngine;
using System.Collections;

public class boss2 : MonoBehaviour {

	public GameObject f1;
	public GameObject f2;
	public GameObject f3;
	public GameObject f4;
	public GameObject f5;
	public GameObject f6;
	public GameObject fhand;
	public GameObject shand;
GameObject mybombsound;

    public int zhcounter;
	public GameObject mylevelcontrol;

	public GameObject player;
	private Rigidbody2D playerbody;

		int leftforce;
	int rightforce;
	int star;
	int lives;
	private Animator amin;
    private bool mu = true;
	private Rigidbody2D mybody;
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
	   StartCoroutine(DelaySomething123());
	   	}
	
	// Update is called once per frame
	void Update () {
		 // Written every frame, so the stored zhcounter follows the field, including any starting
		 // value set on the component.
		 PlayerPrefs.SetInt("zhcounter",zhcounter);
 	 if(zhcounter == 1)
        {
         f6.SetActive(false);
        }
                     if(zhcounter == 2)
        {
         f5.SetActive(false);
         }
                             if(zhcounter == 3)
        {
         f4.SetActive(false);
         }
                             if(zhcounter == 4)
        {
         f3.SetActive(false);
         }
                             if(zhcounter == 5)
        {
         f2.SetActive(false);
         }
                             if(zhcounter == 6)
        {
         f1.SetActive(false);
         }
		 leftforce = PlayerPrefs.GetInt("leftforce");
		rightforce = PlayerPrefs.GetInt("rightforce");
		 star = PlayerPrefs.GetInt("star");
		 lives = PlayerPrefs.GetInt("life1");
		myjumpc = PlayerPrefs.GetInt("isground");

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
		mybody.AddForce(Vector2.right*moveforce*tscale);
		transform.Rotate(-Vector3.forward * 0.9f *  tscale);

		}
		if(mn)
		{
		mybody.AddForce(Vector2.left*moveforce*tscale);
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
		// There is no mu or mn guard here, so every separate landing counts, and repeated bounces
		// can push zhcounter past 6.
		if(col.gameObject.tag == "p" && myjumpc ==0)
		{   playerbody.AddForce(new Vector2(0,3550));
			star = star  + 1;
		PlayerPrefs.SetInt("star",star);
		zhcounter = zhcounter+1;
		 PlayerPrefs.SetInt("zhcounter",zhcounter);
		mybombsound =  Instantiate(Resources.Load("zvoice")) as GameObject;
		StartCoroutine(DelaySomething());

		}
		// Damage needs isground 1 plus a side flag; if leftforce and rightforce are both 1, one
		// contact costs two lives.
		if(col.gameObject.tag == "p" && myjumpc ==1 && leftforce == 1)
		{   lives = lives - 1;
			playerbody.AddForce(new Vector2(-2700,2300));
		PlayerPrefs.SetInt("life1",lives);
		}
				 if(col.gameObject.tag == "p" && myjumpc ==1&& rightforce == 1)
		{   lives = lives - 1;
		PlayerPrefs.SetInt("life1",lives);
			playerbody.AddForce(new Vector2(2700,2300));
			

		}
	}
	    public IEnumerator DelaySomething1()
    {
			     amin.SetInteger("zstate",1);

        yield return new WaitForSeconds(0.7f);
		PlayerPrefs.SetInt("level12score",15);
	   Destroy(this.mylevelcontrol);
	   Destroy(orgzom);

	}
	    public IEnumerator DelaySomething()
    {
       
		
        yield return new WaitForSeconds(0.4f);
		   Destroy(mybombsound);
		// The count is tested after the wait, so the sixth landing reaches destruction after 0.4 +
		// 0.7 = 1.1 seconds; each later landing starts the death coroutine again.
		if( zhcounter>=6)
		 {
			 StartCoroutine(DelaySomething1());
		 }
	   
	}
	    /// <summary>
	    /// Reads from the public player field and replaces playerbody one second after Start.
	    /// </summary>
	    public IEnumerator DelaySomething123()
    {
       
        yield return new WaitForSeconds(1f);
	   
	   playerbody = player.GetComponent<Rigidbody2D>();

}
}
