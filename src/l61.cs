/*
 * On the first trigger entry by an object tagged "p", spawns a copy of l1 at position (a, b, c)
 * with no rotation.
 */
using UnityEngine;

public class l61 : MonoBehaviour {
		public GameObject l1;



		private bool	fristtime;	
	public float a;
	public float b;
	public float c;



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


					// After this line the field holds the spawned copy rather than the prefab.
					l1 =Instantiate (l1, new Vector3 (a, b, c), Quaternion.identity) as GameObject;
				}
				fristtime = false;

			}

		
	}
}
