/*
 * A head enemy that rolls between the "l" and "r" markers. Its push is moveforce × tscale ×
 * customforce, and its spin is scaled by mystoprotation. Each frame it re-reads the shared
 * PlayerPrefs counters. A landing with ground flag 0 counts only once mylagcounter or bombcounter1
 * reaches 6. Then the enemy freezes, adds a star, sets animator "bl1", and after 2 seconds writes
 * 7 to "mylagcounter" and destroys t1, t2, t3 and orgzom.
 */
using UnityEngine;
using System.Collections;

public class zomhead : MonoBehaviour
{
    public GameObject t1;
    public GameObject t2;
    public GameObject t3;
    public int mylagcounter;
    public int mystoprotation;
    public float customforce;
    public int bombcounter1;
    public int star;
    public int lives;
    public Animator amin;
    /// <summary>
    /// Whatever this starts at, Update sets it again every frame from the lives value.
    /// </summary>
    public float moveforce = 0.001f;
    public int tscale;
    private Rigidbody2D mybody;
    public bool mn;
    public int myjumpc;
    public GameObject orgzom;
    public bool mu = true;
    bool stomped;

    // Use this for initialization
    void Start()
    {
        lives = PlayerPrefs.GetInt("life1");
        amin = GetComponent<Animator>();
        mybody = GetComponent<Rigidbody2D>();
        // Reset when the scene starts, so earlier bomb hits do not count toward the threshold.
        PlayerPrefs.SetInt("bombcounter1", 0);
        mu = true;

    }

    // Update is called once per frame
    void Update()
    {
        bombcounter1 = PlayerPrefs.GetInt("bombcounter1");
        mylagcounter = PlayerPrefs.GetInt("mylagcounter");
        star = PlayerPrefs.GetInt("star");
        lives = PlayerPrefs.GetInt("life1");
        myjumpc = PlayerPrefs.GetInt("isground");

        if (mylagcounter >= 4)
        {
            this.moveforce = 30f;
        }

        if (lives <= 0)
        {
            this.moveforce = 0f;
            // No code here sets this back, so the spin stays stopped once lives runs out.
            this.mystoprotation = 0;
        }

        // These checks run last, so moveforce ends each frame at 35 for any positive lives and at
        // 0 otherwise.
        if (lives > 0)
        {
            this.moveforce = 35f;
        }

        // Here any non-zero timeScale gives 1, with no check on lives.
        if (Time.timeScale == 0)
        {
            this.tscale = 0;


        }
        else
        {
            this.tscale = 1;
        }
        if (mu)
        {
            // For example, with customforce 2 and positive lives: 35 × 1 × 2 = 70 units of force
            // each frame.
            mybody.AddForce(Vector2.right * moveforce * this.tscale * customforce);

            transform.Rotate(-Vector3.forward * 0.9f * this.tscale * mystoprotation);
        }

        if (mn)
        {

            mybody.AddForce(Vector2.left * moveforce * this.tscale * customforce);
            transform.Rotate(-Vector3.back * 0.9f * this.tscale * mystoprotation);
        }

    }

    void OnTriggerEnter2D(Collider2D col)
    {

        if (col.gameObject.tag == "l")
        {
            mu = true;
            mn = false;
        }
        if (col.gameObject.tag == "r")
        {
            mn = true;
            mu = false;
        }



    }

    void OnCollisionEnter2D(Collision2D col)
    {

      

        if (col.gameObject.tag == "p" && myjumpc == 0)
        {
            // Either counter reaching 6 is enough; below 6, and after the landing that counts,
            // landings on the head do nothing.
            if ((mylagcounter >= 6 || bombcounter1 >= 6) && !stomped)
            {
                stomped = true;
                this.moveforce = 0f;

                this.mystoprotation = 0;

                // Zeroing customforce is what keeps the head still, because Update sets moveforce
                // back to 35 on the next frame while lives > 0.
                this.customforce = 0f;

                star = star + 1;
                PlayerPrefs.SetInt("star", star);


                StartCoroutine(DelaySomething1());

            }

        }

    }


    public IEnumerator DelaySomething1()
    {

        amin.SetInteger("bl1", 1);

        yield return new WaitForSeconds(2f);

        // Writes 7, which keeps "mylagcounter" above the threshold of 6 for later reads.
        PlayerPrefs.SetInt("mylagcounter", 7);
        Destroy(t1);
        Destroy(t2);
        Destroy(t3);
        Destroy(orgzom);

    }



}
