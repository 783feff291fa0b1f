using UnityEngine;

public class disablefallow : MonoBehaviour {

	GameObject Object1;
	// Use this for initialization
	void Start () {



		Object1 = GameObject.FindGameObjectsWithTag("MainCamera")[0];

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "p") 
		{
			Object1.GetComponent<CameraFollow> ().enabled = false;
		}
	}
}
