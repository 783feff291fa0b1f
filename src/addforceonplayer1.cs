/*
 * Pushes an assigned body by (x, y) whenever the player or a bomb collides with this object, with
 * no sound or animation.
 */
using UnityEngine;
using System.Collections;

public class addforceonplayer1 : MonoBehaviour {
public Rigidbody2D m_Rigidbody2D;
public float x;
public float y;

    void Start()
    {
		

		
    }
	
	// Update is called once per frame
    void Update()
    {

    }
	
    void OnCollisionEnter2D(Collision2D col)
    {
		
       
		
		if(col.gameObject.tag == "p"){

            StartCoroutine(DelaySomething1());
        }
		
		if(col.gameObject.tag == "bomb"){

            StartCoroutine(DelaySomething1());
        }
		
    }
	
    public IEnumerator DelaySomething1()
	{
		m_Rigidbody2D.AddForce(new Vector2(x,y));
		// Nothing follows this wait, so it only ends the coroutine.
		yield return new WaitForSeconds(0.2f);
	}
}
