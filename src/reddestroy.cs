using UnityEngine;

public class reddestroy : MonoBehaviour {
public GameObject block;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		void OnTriggerEnter2D(Collider2D col1)
	{if(col1.gameObject.tag == "red")
	{
		Destroy(block);
	}
	
	}
}
