/*
 * Works a pressure plate that opens the linked open script while the player, a box, a zombie or a
 * bomb rests on it, and plays a click on first contact.
 */
using UnityEngine;
using System.Collections;

public class passvarible : MonoBehaviour {
	public AudioClip buttonsound;
	public AudioSource audioSource;

	public open myopenscript;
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
        if (other.gameObject.tag == "p" || other.gameObject.tag == "box" || other.gameObject.tag == "zom" ||other.gameObject.tag == "bomb") 
        {
 		    audioSource.PlayOneShot(buttonsound);
		   myopenscript.isopen = 1;
		   amin.SetInteger("press",1);
		   StartCoroutine(DelaySomething());

	}	}
    void OnTriggerStay2D(Collider2D other)
    {
        if (other.gameObject.tag == "p" || other.gameObject.tag == "box" || other.gameObject.tag == "zom" ||other.gameObject.tag == "bomb") 
        {
		   myopenscript.isopen = 1;
		   amin.SetInteger("press",1);
	}	}
        /// <summary>
        /// Exit writes 2 even if another tagged object is still on the plate; isopen then stays 2
        /// until that object's next stay callback sets it back to 1.
        /// </summary>
        void OnTriggerExit2D(Collider2D other)
    {
        if (other.gameObject.tag == "p" || other.gameObject.tag == "box" || other.gameObject.tag == "zom" ||other.gameObject.tag == "bomb") 
        {
		   myopenscript.isopen = 2;  
		   amin.SetInteger("press",0);
	}	}
	    public IEnumerator DelaySomething()
    {
       
        yield return new WaitForSeconds(0.3f);
       
    }
}
