/*
 * Destroys the assigned destroyit object when a collider tagged "threelife" enters this trigger.
 */
using UnityEngine;

public class destroyfallowblock : MonoBehaviour {
	
	public GameObject destroyit;

	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter2D (Collider2D col1) {
		if (col1.gameObject.tag=="threelife") {

			Destroy(destroyit);
		}
				
	}
}
