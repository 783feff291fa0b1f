/*
 * Works a player-only button that sets open1.isopen to 1, plays a click and shows the pressed
 * animation for 0.3 seconds.
 */
using UnityEngine;
using System.Collections;

public class passvarible1 : MonoBehaviour {
	public open1 myopenscript;
	public AudioClip buttonsound;
	public AudioSource audioSource;

	private Animator amin;
    // Use this for initialization
	void Start () {
	 amin = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	    void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.tag == "p") 
        {
		   // Nothing here ever sets isopen back, so one press keeps it at 1.
		   myopenscript.isopen = 1;   
		audioSource.PlayOneShot(buttonsound);
		amin.SetInteger("press",1);
 		    StartCoroutine(DelaySomething());

	}	}

	    public IEnumerator DelaySomething()
    {
        
        yield return new WaitForSeconds(0.3f);
		amin.SetInteger("press",0);
    }
}
