/*
 * Pushes a wheel with myforce every frame, starting leftward. Entering an "lb" trigger switches
 * the push to the right, and entering an "rb" trigger switches it back left, with no opposing
 * push.
 */
using UnityEngine;

public class forwheel : MonoBehaviour {

	public bool mu=false;
	
	
	public bool mn=false;
	
	
	public int myforce=0;
	private Rigidbody2D mybody;

	// Use this for initialization
	void Start () {
		mybody=GetComponent<Rigidbody2D>();
		mn = true;
	
	}
	
	// Update is called once per frame
	void Update () {
		
		if(mu ==true)
		{
			mybody.AddForce(Vector2.right*myforce);
			
		}
		
		
		
		if(mn ==true)
		{
			
			mybody.AddForce(Vector2.left*myforce);
			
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

}
