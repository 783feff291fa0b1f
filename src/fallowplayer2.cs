/*
 * An enemy that chases the player once a fallowb trigger sets isfallow to 1. On touching the
 * player or a "bbb" object it stops, sets bstate, spawns a "bomb" prefab and adds one to the saved
 * star count.
 */
using UnityEngine;
using System.Collections;

public class fallowplayer2 : MonoBehaviour {
	
	private GameObject mybombsound;
	
	
	
	private GameObject player;
	private Transform s1;
	int star=0;
	public float step=0f;
	public int isfallow= 0;
	private Animator amin;
	// Use this for initialization
	void Start () {
		StartCoroutine(DelaySomething123());
		isfallow = 0;
		amin=GetComponent<Animator>();
		
	}
	
	// Update is called once per frame
	void Update () {
		star=PlayerPrefs.GetInt("star");
		
		if (isfallow == 1 && s1 != null){
			// Chasing uses s1, which is set only after the two-second wait in DelaySomething123;
			// step caps the movement, e.g. 0.1 units per frame.
			transform.position=Vector3.MoveTowards(transform.position,s1.position,step);
		}
		
		
	}
	void OnTriggerEnter2D (Collider2D col1)
	{
		if (col1.gameObject.tag == "bbb" || col1.gameObject.tag == "p") {
			isfallow = 0;
			amin.SetInteger("bstate", 1);
			StartCoroutine(DelaySomething1());
		}
	}
	public IEnumerator DelaySomething1()
	{
		
		mybombsound = Instantiate(Resources.Load("bomb"))as GameObject;
		// The collider goes off, so no later trigger can restart the explosion during the wait.
		GetComponent<Collider2D>().enabled=false;
		yield return new WaitForSeconds(0.5f);
		// Because star is refreshed every frame, this adds to the current saved value, for example
		// 4 to 5.
		star=star+1;
		PlayerPrefs.SetInt("star",star);
		Destroy (mybombsound); 
		Destroy(this.gameObject);
	}
	public IEnumerator DelaySomething123()
	{
		yield return new WaitForSeconds(2f);
		player = GameObject.FindGameObjectWithTag("p");
		s1=player.GetComponent<Transform>();
	}
}
