using UnityEngine;
using UnityEngine.UI;

public class NewBehaviourScript : MonoBehaviour
{
    GameObject zvoice;
    bool fristtime;
    // Use this for initialization
    void Start()
    {

        fristtime = true;
    }

    // Update is called once per frame
    void Update()
    {
                                  
    }
   void OnTriggerEnter2D(Collider2D col1)
	{
		if(col1.gameObject.tag == "p"){
			
			if(fristtime)
			{
				zvoice=Instantiate(Resources.Load("l6")) as GameObject;	
			}
			fristtime = false;
		}	
    }
}
