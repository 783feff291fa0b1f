/*
 * A trigger zone that makes the linked fallowplayer start chasing once a collider tagged "p"
 * enters it.
 */
using UnityEngine;

public class fallowo : MonoBehaviour {
	public fallowplayer myfallow;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "p") {
			myfallow.isfallow=1;
		}
	}
}
