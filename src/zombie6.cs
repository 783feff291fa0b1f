/*
 * A zombie rolls toward the triggers tagged l and r. On a center trigger it stops and begins an
 * endless cycle of two hops, each followed by a spawned bomb. Player contacts read the isground,
 * leftforce and rightforce values from PlayerPrefs each frame: they either remove the zombie and
 * add a star, or cost a life.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class zombie6 : MonoBehaviour {
    public bool ftime,stime;
	Transform myt;
    GameObject roket1,roket2;
    int rot = 1;
    GameObject zvoice;
    PolygonCollider2D myCollider;
    GameObject player;
    Rigidbody2D playerbody;
    bool centerdectection;
    int leftforce;
    int rightforce;
    int star;
    int lives;
    bool mu = true;
     Animator amin;
    Rigidbody2D mybody;
    bool mn;
 
    public float moveforce;
    int myjumpc;
    public GameObject orgzom;
	    int tscale;

    // Use this for initialization
    void Start ()
    {
	    lives=PlayerPrefs.GetInt("life1");
        mu = true;
        amin = GetComponent<Animator>();
        mybody = GetComponent<Rigidbody2D>();
	    myCollider = GetComponent<PolygonCollider2D>();
        centerdectection = true;
        myt=GetComponent<Transform>();
        ftime = true;
	    stime = true;
	    StartCoroutine(DelaySomething3());
		
    }
	
	// Update is called once per frame
	void Update ()
    {
        leftforce = PlayerPrefs.GetInt("leftforce");
        rightforce = PlayerPrefs.GetInt("rightforce");
        star=PlayerPrefs.GetInt("star");
	    lives=PlayerPrefs.GetInt("life1");
	    myjumpc=PlayerPrefs.GetInt("isground");
		// tscale multiplies every force and spin. It follows only time scales of exactly 0 or 1
		// while lives is at least 0, and otherwise keeps its last value.
		if(Time.timeScale == 0 && lives >=0){tscale=0;} 
		if(Time.timeScale == 1 && lives >=0){tscale=1;}
        if (mu && moveforce>0)
        {
            mybody.AddForce(Vector2.right * moveforce*tscale);
            transform.Rotate(-Vector3.forward * 0.9f*tscale*rot);
        }

        if (mn && moveforce>0)
        {
            mybody.AddForce(Vector2.left * moveforce*tscale*rot);
            transform.Rotate(-Vector3.back * 0.9f*tscale);
        }
    }


    void OnTriggerEnter2D(Collider2D col1)
	{
		if(col1.gameObject.tag == "l"){
			mu = true;
			mn = false;
            centerdectection = true;
		}
	    if(col1.gameObject.tag == "r"){
			mn = true;
			mu = false;
            centerdectection = true;
		}

        
		if(col1.gameObject.tag == "center" && centerdectection){
			mn = false;
			mu = false;
			// Update rolls only while moveforce is above 0, so this stops the rolling.
			moveforce = 0;
            rot = 0;
            StartCoroutine(DelaySomething2());
		}
	}

    /// <summary>
    /// At 0.5 seconds this flips the collider's enabled state, and at 1 second it destroys the
    /// voice object and orgzom.
    /// </summary>
    public IEnumerator DelaySomething1()
    {
        yield return new WaitForSeconds(0.5f);
        myCollider.enabled = !myCollider.enabled;
        yield return new WaitForSeconds(0.5f);        
        Destroy(zvoice);
        Destroy(orgzom);

       
    }


    /// <summary>
    /// One pass waits 1.5 s, hops with force 400 times tscale, and drops bombright a second later.
    /// After another 1.5 s it hops again and drops bombleft. With the two 0.01 s waits, a pass
    /// takes about 5.02 s.
    /// </summary>
    public IEnumerator DelaySomething2()
    {
        yield return new WaitForSeconds(1.5f);
	    if (ftime)
	    {
	        mybody.AddForce(Vector2.up * 400 * tscale);
	        yield return new WaitForSeconds(1f);
	        roket2 = Instantiate(Resources.Load("bombright")) as GameObject;
	        roket2.transform.position = myt.position;
	        ftime = false;
	    }
	    yield return new WaitForSeconds(1.5f);
	    if (stime)
	    {
	        mybody.AddForce(Vector2.up * 400 * tscale);
	        yield return new WaitForSeconds(1f);
            roket1 = Instantiate(Resources.Load("bombleft")) as GameObject;
	        roket1.transform.position = myt.position;
	        stime = false;
	    }

        // This restores moveforce and spin and re-arms both hops. mu and mn stay false, so rolling
        // resumes only after an l or r trigger.
        yield return new WaitForSeconds(0.01f);
		centerdectection = false;
        moveforce = 20;
        rot = 1;
	    ftime = true;
	    stime = true;
        yield return new WaitForSeconds(0.01f);
		centerdectection = true;

        // Each pass starts a fresh copy of itself, so the cycle runs for as long as the object
        // exists.
        StartCoroutine(DelaySomething2());
    }

    public IEnumerator DelaySomething3()
    {

        yield return new WaitForSeconds(0.5f);
        player= GameObject.FindGameObjectsWithTag("p")[0];
		playerbody = player.GetComponent<Rigidbody2D>();
    }

    void OnCollisionEnter2D(Collision2D col)
    {
        // The player's body comes from the contact itself, as the delayed lookup may not have run yet.
        if (col.gameObject.tag == "p") { playerbody = col.gameObject.GetComponent<Rigidbody2D>(); }
        // With isground at 0, the player gets an upward push of 2500, star rises by one and is
        // saved, zstate becomes 1, and removal begins.
        if (col.gameObject.tag == "p"  && myjumpc==0)
        {
            mu = false;
            mn = false;
            playerbody.AddForce(new Vector2(0,2500));
	        star=star+1;
 	        PlayerPrefs.SetInt("star", star);
			amin.SetInteger("zstate", 1);
			zvoice=Instantiate(Resources.Load("zvoice")) as GameObject;				
            StartCoroutine(DelaySomething1());
        }
        
	    	// If leftforce and rightforce are both 1, two lives are lost, and the pushes of -2700
	    	// and 2700 cancel out, leaving only an upward push of 4600.
	    	if(col.gameObject.tag == "p" && myjumpc==1 && leftforce ==1)
	    	{
	    	    lives=lives-1;
	    	    playerbody.AddForce(new Vector2(-2700,2300));
	    	    PlayerPrefs.SetInt("life1",lives);
   		}
	    
	    	if(col.gameObject.tag == "p" && myjumpc==1 && rightforce ==1)
	    	{
	    	    lives=lives-1;
	    	    PlayerPrefs.SetInt("life1",lives);
   		    playerbody.AddForce(new Vector2(2700,2300));		

	        }		
		
    }

}
