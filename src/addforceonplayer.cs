/*
 * A pad that reacts to a touch by the player or a bomb: it sets the pressed animation, plays a
 * sound, pushes the stored player body by (x, y) and clears the animation after 0.2 seconds. The
 * body is looked up by the p tag one second after start, or taken from the player on contact.
 */
using UnityEngine;
using System.Collections;

public class addforceonplayer : MonoBehaviour {
    public AudioClip buttonsound;
    public AudioSource audioSource;
    Rigidbody2D m_Rigidbody2D;
    GameObject player;
     Animator amin;
    public float x;
    public float y;
    // Use this for initialization
    void Start()
    {
		amin = GetComponent<Animator>();
	StartCoroutine(DelaySomething123());
    }
	
	// Update is called once per frame
    void Update()
    {

    }
	
    void OnCollisionEnter2D(Collision2D col)
    {
		
        if(col.gameObject.tag == "p"){
            m_Rigidbody2D = col.gameObject.GetComponent<Rigidbody2D>();

            amin.SetInteger("pressunpress", 1);
            StartCoroutine(DelaySomething1());
        }
		 
		 // A bomb touch still pushes the player's body, not the bomb, because m_Rigidbody2D is
		 // only ever set from the player.
		 if(col.gameObject.tag == "bomb"){

            amin.SetInteger("pressunpress", 1);
            StartCoroutine(DelaySomething1());
        }
    }
	
    public IEnumerator DelaySomething1()
	{
        audioSource.PlayOneShot(buttonsound);
		m_Rigidbody2D.AddForce(new Vector2(x,y));
		yield return new WaitForSeconds(0.2f);
        amin.SetInteger("pressunpress", 0);
	}
    /// <summary>
    /// Waiting one second gives the player object time to appear before the tag lookup.
    /// </summary>
    public IEnumerator DelaySomething123()
    {
        yield return new WaitForSeconds(1f);
        player = GameObject.FindGameObjectWithTag("p");
        m_Rigidbody2D = player.GetComponent<Rigidbody2D>();
	}
}
