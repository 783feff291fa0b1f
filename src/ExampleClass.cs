/*
 * Persists this object across scene loads if the saved created value is 0, otherwise destroys it.
 */
using UnityEngine;

public class ExampleClass : MonoBehaviour {
 public int created;
    // Use this for initialization
    void start () {
        created = PlayerPrefs.GetInt("created");

	}
	
	void Awake () {
        // Unity never calls lowercase start, so Awake runs it itself.
        start ();
        if(created == 0)
        {
            DontDestroyOnLoad(transform.gameObject);
       
        }
        else
        {  
            Destroy(gameObject);
	
        }
	}
}
