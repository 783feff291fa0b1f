using UnityEngine;

public class rotateit : MonoBehaviour {
	public int value;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(value == 1)
			{
		  transform.Rotate(-Vector3.forward * 2f);

		}
		if(value == 2)
			{
		  transform.Rotate(Vector3.forward * 2f);

		}
	}
		void OnTriggerEnter2D(Collider2D col)
	{
		 if (col.gameObject.tag == "l")
		{
		value= 1;
		}
		 if (col.gameObject.tag == "r")
		{
		value= 2;
		}
	}
}
