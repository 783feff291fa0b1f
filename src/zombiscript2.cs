/*
 * Blows up this object when the player touches it by trigger or collision, or when it touches a
 * "dblock" while myvalue is 1. Each case sets the animator's "bstate" to 1 and starts
 * DelaySomething1, which spawns the "bomb" resource and destroys the object 0.6 seconds later.
 */
using UnityEngine;
using System.Collections;

public class zombiscript2 : MonoBehaviour {

    private GameObject mybombsound;
        public int myvalue;
        public bool fristtime;
    private Animator amin;
    // Use this for initialization
    void Start()
    {
        amin = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {


    }



	   






    void OnTriggerEnter2D(Collider2D col1)

    {
        



        if (col1.gameObject.tag == "p")
        {

            amin.SetInteger("bstate", 1);
            StartCoroutine(DelaySomething1());
		
        }
    }




    void OnCollisionEnter2D(Collision2D col)
    {


    
        

            if (col.gameObject.tag == "p")
            {

                amin.SetInteger("bstate", 1);
                StartCoroutine(DelaySomething1());
            }    



        if (col.gameObject.tag == "dblock" && myvalue == 1)
        {

            amin.SetInteger("bstate", 1);
            StartCoroutine(DelaySomething1());
        }  
          

    

    }

  void OnCollisionStay2D(Collision2D col)
    {


    



        if (col.gameObject.tag == "dblock" && myvalue == 1)
        {

            amin.SetInteger("bstate", 1);
            StartCoroutine(DelaySomething1());
        }  
          

    

    }


    public IEnumerator DelaySomething1()
    {

        // Only the first coroutine spawns the sound, even when repeated contacts and each
        // OnCollisionStay2D step start more; every one still destroys mybombsound and this object
        // after its own wait.
        if (!fristtime) {

            mybombsound = Instantiate(Resources.Load("bomb")) as GameObject;
               fristtime = true;

        }

        yield return new WaitForSeconds(0.6f);

        Destroy(mybombsound);
                Destroy(gameObject);
    }







}
