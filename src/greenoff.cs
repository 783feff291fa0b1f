/*
 * greenoff waits 0.9 seconds after a collision with an object tagged "p", then sets greenoff to 1
 * on the assigned boss1 component. greens copies its own greenoff field into the Animator integer
 * "greenoff" every frame.
 */
using UnityEngine;
using System.Collections;

public class greenoff : MonoBehaviour {

	public boss1 boss1script;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
void OnCollisionEnter2D(Collision2D col){
		if (col.gameObject.tag == "p") {

			StartCoroutine(DelaySomething1( ));

		}

	}

	public IEnumerator DelaySomething1() {

		yield return new WaitForSeconds(0.9f);


		boss1script.greenoff = 1;
	}
}

	public class greens: MonoBehaviour {

	  public	int greenoff;
		public	Animator amin;

		void Start () {

			amin =GetComponent<Animator> ();

		

		}

		void Update () {
		

			// Values other than 0 and 1 leave the Animator parameter unchanged.
			if( this.greenoff==1)
			{
				amin.SetInteger ("greenoff",1);

			}
			if( this.greenoff==0)
			{
				amin.SetInteger ("greenoff",0);

			}
		}

	}
