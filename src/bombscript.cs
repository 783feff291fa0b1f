/*
 * A bomb rolls right when myint is 1 and left when it is 0, turning 0.9 degrees a frame. It sets
 * its animator's bstate to 1 and destroys itself when the 1.5-second fuse runs out, or 0.6 seconds
 * after it touches the player or a dblock object. On contact it also spawns a bomb sound object.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class bombscript : MonoBehaviour {
	GameObject mybombsound;
    public int myint;
     Animator amin;
    Rigidbody2D mybody;
    // Use this for initialization
    void Start ()
    {
        amin = GetComponent<Animator>();
        mybody = GetComponent<Rigidbody2D>();
        StartCoroutine(DelaySomething2());


    }

    // Update is called once per frame
    void Update ()
    {
        // Any myint other than 0 or 1 gives no push and no spin.
        if (myint == 1)
        {
            mybody.AddForce(Vector2.right * 4);
            transform.Rotate(-Vector3.forward * 0.9f);
        }
        if (myint == 0)
        {
            mybody.AddForce(Vector2.left * 4);
            transform.Rotate(-Vector3.back * 0.9f);
        }

    }

     void OnTriggerEnter2D(Collider2D col1)
	{
		if(col1.gameObject.tag == "p"){
            amin.SetInteger("bstate", 1);
            StartCoroutine(DelaySomething1());
		}
    }

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.tag == "p")
        {
            amin.SetInteger("bstate", 1);
            StartCoroutine(DelaySomething1());
        }

        // A dblock contact sets off the same explosion as a player contact.
        if (col.gameObject.tag == "dblock")
        {
            amin.SetInteger("bstate", 1);
            StartCoroutine(DelaySomething1());
        }
    }
    public IEnumerator DelaySomething1()
    {
        // A second touch replaces the sound of the first, so only one is ever left to remove.
        Destroy(mybombsound);
		mybombsound=Instantiate(Resources.Load("bomb")) as GameObject;
		yield return new WaitForSeconds(0.6f);
        Destroy(mybombsound);
		Destroy(gameObject);
    }

    public IEnumerator DelaySomething2()
    {
        // Whichever ends first, this fuse or a contact, removes the bomb. The fuse sets bstate at
        // 1.5 seconds and destroys the bomb 0.3 seconds later, 1.8 seconds after start.
        yield return new WaitForSeconds(1.5f);
        amin.SetInteger("bstate", 1);
        yield return new WaitForSeconds(0.3f);
        Destroy(mybombsound);
        Destroy(gameObject);
    }
}
