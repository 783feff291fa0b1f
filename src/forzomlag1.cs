/*
 * While destroyit is 1, sets the Animator's zlag value to 1 and destroys the zlag object 0.7
 * seconds later.
 */
using UnityEngine;
using System.Collections;

public class forzomlag1 : MonoBehaviour {
	public int destroyit=0;
	private Animator amin;
	public GameObject zlag;
	// Use this for initialization
	void Start () {
		amin=GetComponent<Animator>();
		// The saved "mylagcounter" is reset to 0 each time this component starts.
		PlayerPrefs.SetInt("mylagcounter",0);
	}
	
	// Update is called once per frame
	void Update () {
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
