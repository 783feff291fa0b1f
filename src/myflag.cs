/*
 * Polls the saved "checkpointvalue" every frame, and when it is 1 sets this object's Animator
 * integer "fstate" to 1. Nothing here ever resets it.
 */
using UnityEngine;

public class myflag : MonoBehaviour
{
    public Animator anim;
    public int counterc1, counterc2, checkpointvalue;
	// Use this for initialization
	void Start ()
    {
        anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update ()
    {
        checkpointvalue =PlayerPrefs.GetInt("checkpointvalue");
       if(checkpointvalue==1)
        {
            anim.SetInteger("fstate",1);
        }
	}
}
