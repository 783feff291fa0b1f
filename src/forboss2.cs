/*
 * Handles collisions with "boss1" objects from the saved "life1" and "isground" values, which are
 * refreshed every frame. Results show through the Animator's pstate value and through short-lived
 * "push" and "die" prefabs.
 */
using UnityEngine;
using System.Collections;

public class forboss2 : MonoBehaviour {
	
	
	private GameObject die;
	private GameObject push;
	private int lives;
	
	
	
	
	public int rgoff;
	
	public int myjumpcondition;
	
	
	public Animator amin;
	private int totallives;
	// Use this for initialization
	void Start () {
		amin=GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
		lives=PlayerPrefs.GetInt("life1");
		myjumpcondition=PlayerPrefs.GetInt("isground");
		totallives = PlayerPrefs.GetInt("totallives");
		
	}
	void OnCollisionEnter2D(Collision2D col)  {  
		
		
		
		// When the ground flag is 0 and rgoff is 1, pstate plays 0 and then returns to 1 after 0.7
		// seconds.
		if(col.gameObject.tag=="boss1" && myjumpcondition == 0 && rgoff==1)  {  
			
			
			amin.SetInteger("pstate",0);
			StartCoroutine(DelaySomething4()); 
			
			
		} 
		if(col.gameObject.tag=="boss1")  {  
			if (myjumpcondition == 1 || rgoff == 0) {
				// With more than one life, pstate goes to 2 and a "push" prefab appears; after 0.6
				// seconds the prefab is removed and pstate becomes 3.
				if (lives > 1) {
					amin.SetInteger("pstate",2);
					push=Instantiate(Resources.Load("push")) as GameObject;
					StartCoroutine(DelaySomething2()); 
				}
				// With exactly one life, pstate goes to 6 and "die" is removed after 0.6 seconds;
				// with 0 or fewer lives neither branch runs.
				if (lives == 1) {
					amin.SetInteger("pstate",6);
					die=Instantiate(Resources.Load("die")) as GameObject;
					
					
					StartCoroutine(DelaySomething5()); 
				}
				
			}
		} 
		
	} 
	public IEnumerator DelaySomething4()
	{
		yield return new WaitForSeconds(0.7f);
		amin.SetInteger("pstate",1);
		
	}
	public IEnumerator DelaySomething2()
	{
		yield return new WaitForSeconds(0.6f);
		amin.SetInteger("pstate",3);
		Destroy(push);
		
	}
	
	
	public IEnumerator DelaySomething5()
	{
		
		yield return new WaitForSeconds(0.6f);
	
		Destroy(die);
	}
}
