/*
 * A star collectible with effects. On player contact it adds one to the saved "star" count, spawns
 * an "ss" prefab and turns on myp's particle emission. After half a second it stops the emission,
 * removes the prefab and removes itself.
 */
using UnityEngine;
using System.Collections;

public class forstarpartical : MonoBehaviour {
	private CircleCollider2D   myCollider; 
	int star1=0;
	private GameObject ss;
	// Use this for initialization
	public GameObject myp;
	void Start () {
		myp.GetComponent<ParticleSystem>().enableEmission = false;
		myCollider = GetComponent<CircleCollider2D>();
		
	}

	// Update is called once per frame
	void Update () {
	
		star1=PlayerPrefs.GetInt("star");
	}
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "p") {
			ss = Instantiate(Resources.Load("ss")) as GameObject;
			star1=PlayerPrefs.GetInt("star");
			star1=star1+1;
			PlayerPrefs.SetInt ("star",star1);

			myp.GetComponent<ParticleSystem>().enableEmission = true;
			
			StartCoroutine(DelaySomething1());
		
			
			
			
		}
	}
	public IEnumerator DelaySomething1()
	{
		// The collider is disabled before the wait so a second touch in that half second cannot
		// count the star again.
		myCollider.enabled=!myCollider.enabled;
        yield return new WaitForSeconds(0.5f);
		myp.GetComponent<ParticleSystem>().enableEmission = false;
		Destroy(ss);
		Destroy(this.gameObject);
		
	}
	
}
