/*
 * The first time an object tagged "p" enters the trigger, loads the resource named "l62" and
 * instantiates it, keeping the copy in zvoice.
 */
using UnityEngine;

public class l62 : MonoBehaviour {


	private GameObject zvoice;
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


				
				zvoice = Instantiate (Resources.Load ("l62")) as  GameObject;

			}
			fristtime = false;
			
		}
		
		
	}
}
