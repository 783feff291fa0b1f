/*
 * Destroys this object 0.3 seconds after it touches an object tagged "bomb", but only while
 * desvalue is 1. The Animator's cr value is set first.
 */
using UnityEngine;
using System.Collections;

public class fordongdestroy : MonoBehaviour {

	private Animator amin;
	public int desvalue=0;

	// Use this for initialization
	void Start () {
		amin=GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter2D(Collision2D col)
	{
		if (col.gameObject.tag=="bomb"&& desvalue == 1) {
						amin.SetInteger("cr",1);
						StartCoroutine(DelaySomething1());
				}
	}
	void OnCollisionStay2D(Collision2D col)
	{
		// The check repeats while contact lasts, so a bomb already touching still triggers
		// destruction once desvalue turns 1.
		if (col.gameObject.tag=="bomb"&& desvalue == 1) {
			amin.SetInteger("cr",1);
			StartCoroutine(DelaySomething1());
		}
	}
	public IEnumerator DelaySomething1()
	{
		yield return new WaitForSeconds(0.3f);
		Destroy(this.gameObject);
		
	}
	
}
