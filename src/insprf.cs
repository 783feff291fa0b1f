/*
 * Instantiates insobject once, the first time an object tagged "p" enters this trigger; later
 * entries do nothing.
 */
using UnityEngine;

public class insprf : MonoBehaviour {


	public GameObject insobject;

	private bool	fristtime;	
	
	// Use this for initialization
	void Start () {
	
		fristtime = true;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D col1)
	{
	
		if (col1 .gameObject.tag == "p") {
	
			if (fristtime) {
				Instantiate (insobject);
			}
			fristtime = false;
		
		}

  }
}
