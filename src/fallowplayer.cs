/*
 * An enemy that chases the player once a fallowo trigger sets isfallow to 1. It explodes on
 * touching the player or an "oo" object, and adds one to the saved star count. It finds the
 * player's transform two seconds after start.
 */
using UnityEngine;
using System.Collections;

public class fallowplayer : MonoBehaviour {
	private GameObject player;
	private Transform s1;
	private GameObject mybombsound;
	private PolygonCollider2D  myCollider;
	public float step=0f;
	int star=0;
	public int isfallow= 0;
	private Animator amin;
	// Use this for initialization
	void Start () {
		StartCoroutine(DelaySomething123());
		isfallow = 0;
		amin=GetComponent<Animator>();
		myCollider = GetComponent<PolygonCollider2D>();

	}
	
	// Update is called once per frame
	void Update () {
		star=PlayerPrefs.GetInt("star");
		
		// s1 is known only after the two-second wait, so the chase begins then at the earliest.
		if (isfallow == 1 && s1 != null){
			// step is the greatest distance moved per frame; with step 0.05 the enemy closes at
			// most 0.05 units each frame.
			transform.position=Vector3.MoveTowards(transform.position,s1.position,step);
		}
		
		
	}
	void OnTriggerEnter2D (Collider2D col1)
	{
		if (col1.gameObject.tag == "p" || col1.gameObject.tag == "oo") {
						isfallow = 0;
			amin.SetInteger("ostate", 1);
			StartCoroutine(DelaySomething1());
				}
	}
	public IEnumerator DelaySomething1()
	{
		
		mybombsound = Instantiate(Resources.Load("bomb")) as GameObject;
		// Turns the collider off, since it starts enabled, so no later trigger can restart the
		// explosion during the wait.
		myCollider.enabled=!myCollider.enabled;
		yield return new WaitForSeconds(0.5f);
		// star is re-read every frame, so the increment builds on the latest saved total: 7
		// becomes 8.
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
