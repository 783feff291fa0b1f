/*
 * A collectible star: when a collider tagged "p" touches it, it adds one to the saved "star" count
 * and removes itself, so 3 becomes 4.
 */
using UnityEngine;

public class forstar : MonoBehaviour {
	
	
	int star1=0;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		star1=PlayerPrefs.GetInt("star");
	}
	void OnTriggerEnter2D (Collider2D col)
	{
		if (col.gameObject.tag == "p") {
			
			star1=PlayerPrefs.GetInt("star");
			star1=star1+1;
			PlayerPrefs.SetInt ("star",star1);
			
			
			
			
			Destroy(this.gameObject);
			
			
			
		}
	}
}
