using UnityEngine;

public class reds : MonoBehaviour {

	// Use this for initialization
	public int redoff;
	public Animator amin;

	void Start () {
	amin = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	if(redoff == 1)
	{
	amin.SetInteger("redoff",1);
	}
	if(redoff == 0)
	{
	amin.SetInteger("redoff",0);
	}
	}
}
