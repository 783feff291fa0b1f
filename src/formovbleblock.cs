/*
 * Pushes a block back and forth. Entering an "lb" trigger sends it right, entering an "rb" trigger
 * sends it left, and it starts out moving right.
 */
using UnityEngine;
using System.Collections;

public class formovbleblock : MonoBehaviour {


	public bool mu=false;
	
	
	public bool mn=false;
	
	
	public int myforce=0;
	private Rigidbody2D mybody;

	// Use this for initialization
	void Start () {
		mybody=GetComponent<Rigidbody2D>();
		mu = true;
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(mu ==true)
		{
			// Each frame also schedules an opposing push of 10 for 0.2 seconds later. With myforce
			// 30, the steady net push is 20 to the right per frame.
			mybody.AddForce(Vector2.right*myforce);
			StartCoroutine(DelaySomething1());
			
		}
		
		
		
		if(mn ==true)
		{
			
			mybody.AddForce(Vector2.left*myforce);
			StartCoroutine(DelaySomething2());
			
		}
		
		
		
	}
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "lb") {
			mu = true;
			mn = false;
		}
		if (col.gameObject.tag == "rb") {
			mn = true;
			mu = false;
		}
	}
	public IEnumerator DelaySomething1()
	{
		yield return new WaitForSeconds(0.2f);
		mybody.AddForce(Vector2.left*10);
		
	}
	public IEnumerator DelaySomething2()
	{
		yield return new WaitForSeconds(0.2f);
		mybody.AddForce(Vector2.right*10);
		
	}
}
