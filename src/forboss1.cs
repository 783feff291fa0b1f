/*
 * Reacts to collisions with "boss1" objects using the saved "life1" and "isground" values, which
 * are re-read every frame and never changed here. The outcome shows through the Animator's pstate
 * value and, on the last life, a spawned "die" prefab.
 */
using UnityEngine;
using System.Collections;

public class forboss1 : MonoBehaviour {
	
	
	private GameObject die;
	
	private int lives;
	private AudioSource audioSource;
	
	
	
	public int rgoff;
	
	public int myjumpcondition;
	
	
	public Animator amin;
	public AudioClip impact;
	private int totallives;
	// Use this for initialization
	void Start () {
		audioSource = GetComponent<AudioSource>();
		amin=GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
		lives=PlayerPrefs.GetInt("life1");
		myjumpcondition=PlayerPrefs.GetInt("isground");
		
	}
	void OnCollisionEnter2D(Collision2D col)  {  
		
		
		
		// When isground is 0 and rgoff is 1, pstate goes to 0 and then back to 1 after 0.7
		// seconds.
		if(col.gameObject.tag=="boss1" && myjumpcondition == 0 && rgoff==1)  {  
			
			
			amin.SetInteger("pstate",0);
			StartCoroutine(DelaySomething4()); 
			
			
		} 
		if(col.gameObject.tag=="boss1")  {  
			if (myjumpcondition == 1 || rgoff == 0) {
				// Example: with isground 1 and life1 3, pstate goes to 2 and then to 3 after 0.6
				// seconds. With life1 1 or 0, pstate goes to 6 and "die" spawns after 0.4 seconds.
				if (lives >= 2) {
					amin.SetInteger("pstate",2);
									
					StartCoroutine(DelaySomething2()); 
				}
				if (lives <= 1) {
					amin.SetInteger("pstate",6);
					
					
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
		
	}
	
	
	public IEnumerator DelaySomething5()
	{
		
		yield return new WaitForSeconds(0.4f);
		die=Instantiate(Resources.Load("die")) as GameObject;
	}
}
