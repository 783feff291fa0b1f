using UnityEngine;

public class trans : MonoBehaviour {
		public Transform s1;
	public float step;	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	 transform.position =  Vector3.MoveTowards(transform.position,s1.position,step);
	}
			void OnTriggerEnter2D(Collider2D col1)
	{if(col1.gameObject.tag == "p")
	{

		PlayerPrefs.SetInt("leftforce",1);
		PlayerPrefs.SetInt("rightforce",0);
	}
	
	}
}
