/*
 * Polls the same saved "checkpointvalue" every frame, but reacts to 2, setting this object's
 * Animator integer "fstate" to 1.
 */
using UnityEngine;

public class myflag1 : MonoBehaviour
{
    Animator anim;
    int counterc1, counterc2, checkpointvalue;
	// Use this for initialization
	void Start ()
    {
        anim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update ()
    {
        checkpointvalue = PlayerPrefs.GetInt("checkpointvalue");
        if (checkpointvalue == 2)
        {
            anim.SetInteger("fstate", 1);
        }
	}
}
