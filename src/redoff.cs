using UnityEngine;
using System.Collections;

public class redoff : MonoBehaviour {
public boss1 boss1script;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter2D (Collision2D col) 
	{
		if(col.gameObject.tag == "p")
		{	StartCoroutine(DelaySomething1());

		}
	}	public IEnumerator DelaySomething1()
    {
        
        yield return new WaitForSeconds(0.9f);
		boss1script.redoff =1;

    }

}
