/*
 * Moves and damages the player the same way as the other rolling enemy, but it handles a stomp at
 * once inside the collision. In that one step it spawns the sound, adds a star, raises the lag
 * counter, destroys the linked chain object and sets the animator state. A short coroutine then
 * flips the polygon collider, waits half a second, and destroys the sound and orgzom. There is no
 * boss reference, so the boss can see this defeat only through the shared "mylagcounter" value.
 */
using UnityEngine;
using System.Collections;

public class zombiscriptforboss4 : MonoBehaviour
{
    private GameObject zvoice;
    public int mylagcounter;
    /// <summary>
    /// Destroyed at the moment of the stomp, before the half-second wait.
    /// </summary>
    public GameObject chainobject;
    public Rigidbody2D playerbody;
    private int leftforce;
    private int rightforce;
    private int star;
    private int lives;

    private Animator amin;
    /// <summary>
    /// Flipped by the coroutine, so no further collisions reach the player during the wait.
    /// </summary>
    private PolygonCollider2D myCollider;
    private bool mu = true;
    private Rigidbody2D mybody;
    private bool mn;
    public float moveforce;
    private int myjumpc;
    public GameObject orgzom;
    int tscale;

    // Use this for initialization
    void Start()
    {
        lives = PlayerPrefs.GetInt("life1");
        
        mu = true;
        amin = GetComponent<Animator>();
        mybody = GetComponent<Rigidbody2D>();
        myCollider = GetComponent<PolygonCollider2D>();

    }

    // Update is called once per frame
    void Update()
    {
        mylagcounter = PlayerPrefs.GetInt("mylagcounter");
        leftforce = PlayerPrefs.GetInt("leftforce");
        rightforce = PlayerPrefs.GetInt("rightforce");
        star = PlayerPrefs.GetInt("star");
        lives = PlayerPrefs.GetInt("life1");
        myjumpc = PlayerPrefs.GetInt("isground");

        // tscale starts at 0 and keeps its last value when timeScale is neither 0 nor 1 or lives
        // is negative.
        if (Time.timeScale == 0 && lives >= 0)
        {
            this.tscale = 0;
        }


        if (Time.timeScale == 1 && lives >= 0)
        {
            this.tscale = 1;
        }

        if (mu)
        {
            mybody.AddForce(Vector2.right * moveforce * this.tscale);
            transform.Rotate(-Vector3.forward * 0.9f * this.tscale);
        }

        if (mn)
        {
            mybody.AddForce(Vector2.left * moveforce * this.tscale);
            transform.Rotate(-Vector3.back * 0.9f * this.tscale);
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
        // A stomp clears mu and mn, so a second landing before the enemy goes counts nothing.
        if (col.gameObject.tag == "p" && myjumpc == 0 && (mu || mn))
        {
            mu = false;
            mn = false;
            playerbody.AddForce(new Vector2(0, 3550f));
            // Stored so that the coroutine can destroy this sound instance after the wait.
            zvoice = Instantiate(Resources.Load("zvoice")) as GameObject;
            star = star + 1;
            // The shared counter is raised right away, not after the wait.
            mylagcounter = mylagcounter + 1;
            PlayerPrefs.SetInt("mylagcounter", mylagcounter);
            PlayerPrefs.SetInt("star", star);
            amin.SetInteger("zstate", 1);
            Destroy(chainobject);
            StartCoroutine(DelaySomething1());
            



        }

        if (col.gameObject.tag == "p" && myjumpc == 1 && leftforce == 1)
        {
            lives = lives - 1;
            playerbody.AddForce(new Vector2(-2700f, 2300f));
            PlayerPrefs.SetInt("life1", lives);
        }

        if (col.gameObject.tag == "p" && myjumpc == 1 && rightforce == 1)
        {
            lives = lives - 1;
            PlayerPrefs.SetInt("life1", lives);
            playerbody.AddForce(new Vector2(2700f, 2300f));
        }

    }



    public IEnumerator DelaySomething1()
    {

        // Flips rather than sets: with the usual enabled collider this turns it off for the wait.
        myCollider.enabled = !myCollider.enabled;
        yield return new WaitForSeconds(0.5f);
        Destroy(zvoice);
        Destroy(orgzom);

    }

}
