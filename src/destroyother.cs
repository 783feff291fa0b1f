/*
 * Destroys the assigned myobject when a collider tagged "p" enters this trigger.
 */
using UnityEngine;

public class destroyother : MonoBehaviour {

	public GameObject myobject;

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter2D (Collider2D col1) {
		if (col1.gameObject.tag=="p") {
			Destroy(myobject);
			
		}
	}
}
