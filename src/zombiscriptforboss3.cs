/*
 * Drives a rolling enemy that pushes itself sideways with physics force and spins, with its
 * direction set by two flags that the "l" and "r" trigger markers flip. Every frame it re-reads
 * shared PlayerPrefs values (lag counter, side-force flags, star count, lives, ground flag), so
 * values written by other scripts take effect on the next frame. When the player collides while
 * the ground flag is 0, the enemy stops, bounces the player up, adds a star and starts a
 * coroutine. After a delay, that coroutine tells the boss, raises the lag counter and destroys the
 * enemy. When the ground flag is 1, a set side flag costs a life and knocks the player back.
 */
using UnityEngine;
using System.Collections;

public class zombiscriptforboss3 : MonoBehaviour
{
    private GameObject mybombsound;
    public int mylagcounter;
    public boss3 myboss3;
    public Rigidbody2D playerbody;
    private int leftforce;
    private int rightforce;
    private int star;
    private int lives;
    /// <summary>
    /// Seconds the coroutine waits between spawning the sound and reporting to the boss.
    /// </summary>
    public float mydealy = 1f;
    private Animator amin;
    private bool mu = true;
    private Rigidbody2D mybody;
    private bool mn;
    public float moveforce;
    private int myjumpc;
    public GameObject orgzom;
    /// <summary>
    /// Either 0 or 1, and it multiplies every force and rotation, so the enemy freezes while the
    /// game is paused; it starts at 0.
    /// </summary>
    int tscale;

    void Start()
    {
        lives = PlayerPrefs.GetInt("life1");
        mu = true;
        amin = GetComponent<Animator>();
        mybody = GetComponent<Rigidbody2D>();

    }

    void Update()
    {
        mylagcounter = PlayerPrefs.GetInt("mylagcounter");
        leftforce = PlayerPrefs.GetInt("leftforce");
        rightforce = PlayerPrefs.GetInt("rightforce");
        star = PlayerPrefs.GetInt("star");
        lives = PlayerPrefs.GetInt("life1");
        myjumpc = PlayerPrefs.GetInt("isground");

        // If timeScale is neither 0 nor 1, or lives is negative, neither branch runs and tscale
        // keeps its previous value.
        if (Time.timeScale == 0 && lives >= 0)
        {
            this.tscale = 0;
        }


        if (Time.timeScale == 1 && lives >= 0)
        {
            this.tscale = 1;
        }

        // mu starts true and mn false, and the markers always set one and clear the other; a stomp
        // clears both and halts all movement.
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
            star = star + 1;
            PlayerPrefs.SetInt("star", star);

            amin.SetInteger("zstate", 1);
            StartCoroutine(DelaySomething1());

        }

        if (col.gameObject.tag == "p" && myjumpc == 1 && leftforce == 1)
        {
            // The new count goes back to "life1" so that every script, this one included, sees it
            // on its next Update.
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

       
            // The sound object is held in a field so that it can be destroyed together with the
            // enemy after the wait.
            mybombsound = Instantiate(Resources.Load("zvoice")) as GameObject;
            yield return new WaitForSeconds(mydealy);
            myboss3.stopit = 1;
            // Adds to the value read in the last Update, so each defeated enemy that shares this
            // key raises the shared count by one.
            mylagcounter = mylagcounter + 1;
            PlayerPrefs.SetInt("mylagcounter", mylagcounter);
            Destroy(mybombsound);
            Destroy(orgzom);

        

    }

}
