/*
 * Pushes a body up after an "lb" trigger and down after an "rb" trigger, starting upward.
 */
using UnityEngine;
using System.Collections;

public class updownforce : MonoBehaviour {

	public bool mu;
	public bool mn;
	public int myforce;
	private Rigidbody2D mybody;

	// Use this for initialization
	void Start () {
	mybody = GetComponent<Rigidbody2D>();	
	mu = true;	
	}
	
	// Update is called once per frame
	void Update () {
		if(mu)
		{
			mybody.AddForce(Vector2.up * myforce);
			// A new coroutine starts every frame, so 0.2 seconds after each upward push a leftward
			// force of 10 follows, which is 60 nudges a second at 60 frames a second; the downward
			// case nudges right the same way.
			StartCoroutine(DelaySomething1());

		}
		if(mn)
		{
			mybody.AddForce(Vector2.down * myforce);
			StartCoroutine(DelaySomething2());
		}
	
	}
		void OnTriggerEnter2D(Collider2D col)
	{if (col.gameObject.tag == "lb")
		{
		mu = true;
		mn = false;
		}
		if (col.gameObject.tag == "rb")
		{
		mn = true;
		mu = false;
		}
	}
		    public IEnumerator DelaySomething1()
    {
       
        yield return new WaitForSeconds(0.2f);
		mybody.AddForce(Vector2.left * 10);
       
    }
       public IEnumerator DelaySomething2()
    {
       
        yield return new WaitForSeconds(0.2f);
		mybody.AddForce(Vector2.right * 10);
       
    }

}
