/*
 * While destroyit is 1, sets the Animator's zlag value to 1 and destroys the zlag object 0.7
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class forzomlag : MonoBehaviour {
	public int destroyit = 0;
	private int mylagcounter;
	private Animator amin;
	public GameObject zlag;
	// Use this for initialization
	void Start () {
		amin=GetComponent<Animator>();
 
	}
	
	// Update is called once per frame
	void Update () {
		// A new coroutine starts on every frame that destroyit stays 1.
		if (destroyit == 1 )
		{
			StartCoroutine(DelaySomething1());
		}
	}
	public IEnumerator DelaySomething1()
	{
		amin.SetInteger("zlag",1);
		yield return new WaitForSeconds(0.7f);
		Destroy(zlag);
	}

}
