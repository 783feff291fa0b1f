/*
 * Runs a boss that rolls like the smaller enemies but can only be stomped once both the red and
 * the green switch are on, which makes rgoff 1. Each frame it pushes redoff, greenoff and rgoff to
 * the reds, greens and forboss1 scripts, and it hides one hit marker per stomp. A stomp bounces
 * the player, adds a star and a hit, and resets the switches 0.7 seconds later, so every hit needs
 * both switches again. Any other contact costs a life and resets the switches at once.
 */
using UnityEngine;
using System.Collections;

public class boss1 : MonoBehaviour {
	private GameObject push;
private GameObject mybombsound;
	public GameObject f1;
	public GameObject f2;
	public GameObject f3;
	public GameObject f4;
	public GameObject f5;
	public GameObject f6;
    public int zhcounter;
	public GameObject menuobject;

	public greens gscript;
	public reds rscript;
	public int redoff;
	public int greenoff;
		public int rgoff;
	public forboss1 forboss1script;
	public Rigidbody2D playerbody;

		int leftforce;
	int rightforce;
	int star;
	int lives;
	private Animator amin;
    private bool mu = true;
	private Rigidbody2D mybody;
	private bool mn;
	public float moveforce;
	public GameObject orgzom;
	int tscale;
	private int myjumpc;
    // Use this for initialization
	void Start () {
		lives = PlayerPrefs.GetInt("life1");
       mu = true;
	   amin = GetComponent<Animator>();
	   mybody = GetComponent<Rigidbody2D>();

	}
	
	// Update is called once per frame
	void Update () {
		// These copies go out before rgoff is derived below, so the forboss1 script sees a new
		// rgoff one frame late.
		rscript.redoff = redoff;
		gscript.greenoff = greenoff;
		forboss1script.rgoff = rgoff;
		if(redoff == 1 && greenoff ==1)
		{
			rgoff = 1;
		}
		  PlayerPrefs.SetInt("zhcounter",zhcounter);
 	 // Markers go f6 first and f1 last, and none is reactivated, so after three hits, as the
 	 // counter steps 1, 2, 3, f6, f5 and f4 are hidden.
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
		// A stomp counts only when isground is 0 and rgoff is 1; with rgoff at 0, even a landing
		// from above falls into the damage branch below.
		if(col.gameObject.tag == "p" && myjumpc ==0 && rgoff ==1)
		{
			playerbody.AddForce(new Vector2(0,5000));
			star = star  + 1;
		PlayerPrefs.SetInt("star",star);
		 zhcounter = zhcounter +1;
		 PlayerPrefs.SetInt("zhcounter",zhcounter);
		 StartCoroutine(DelaySomething2());
   // From the sixth hit on, each stomp starts the defeat coroutine, which after one second saves
   // 15 as level24score and destroys menuobject and orgzom.
   if( zhcounter>=6)
		 {
			 StartCoroutine(DelaySomething1());
		 }
		}
		if(col.gameObject.tag == "p" )
		{
				// Contact is harmful if the player is grounded or the switches are off; leftforce
				// and rightforce pick the push, and if both are 1, both branches run.
				if( myjumpc ==1 || rgoff ==0)
				{
				if (leftforce == 1){   
			lives = lives - 1;
			playerbody.AddForce(new Vector2(-3000,2600));
		PlayerPrefs.SetInt("life1",lives);
		this.greenoff = 0;
		this.redoff =0;
		rgoff = 0;
	    push =  Instantiate(Resources.Load("push")) as GameObject;
	StartCoroutine(DelaySomething3());
		}
		}
		}
				 if(col.gameObject.tag == "p" )
		{
				if( myjumpc ==1  || rgoff ==0)
				{
				if (rightforce == 1){  
				lives = lives - 1;
		PlayerPrefs.SetInt("life1",lives);
			playerbody.AddForce(new Vector2(3000,2600));
		this.greenoff = 0;
		this.redoff = 0;
		rgoff = 0;
push =  Instantiate(Resources.Load("push")) as GameObject;

	 StartCoroutine(DelaySomething3());
		}
					}	}
	}
	    public IEnumerator DelaySomething1()
    {   
		     amin.SetInteger("zstate",1);
   
        yield return new WaitForSeconds(1f);
		PlayerPrefs.SetInt("level24score",15);
	   Destroy(menuobject);
	   Destroy(orgzom);

	}
	    /// <summary>
	    /// Runs on every stomp; its reset after 0.7 seconds also clears any switches pressed again
	    /// within that window.
	    /// </summary>
	    public IEnumerator DelaySomething2()
    {   mybombsound =  Instantiate(Resources.Load("zvoice")) as GameObject;
		
   
        yield return new WaitForSeconds(0.7f);
		this.greenoff = 0;
		this.redoff = 0;
		rgoff = 0;
		Destroy(mybombsound);

	}
	 public IEnumerator DelaySomething3()
    {   
		
		
        yield return new WaitForSeconds(0.7f);
   Destroy(push);
	}
}
