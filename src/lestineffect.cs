/*
 * Hides mylisten at start and shows it whenever an object tagged "p" enters the trigger; nothing
 * here hides it again.
 */
using UnityEngine;

public class lestineffect : MonoBehaviour {

	public GameObject mylisten;
	// Use this for initialization
	void Start () {
	
		mylisten.SetActive (false);

	}
	
	// Update is called once per frame
	void Update () {
	
	}
void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "p") {

			mylisten.SetActive (true);

		}
	}

}
