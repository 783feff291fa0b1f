/*
 * A door that a pressure plate (passvarible) drives through isopen: each frame it hands the state
 * to its Animator integer "isopen", so 1 opens it and 2 closes it.
 */
using UnityEngine;

public class open : MonoBehaviour {

	public int isopen;
	public Animator amin;

	void Start () {
	amin = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	if(isopen == 1)
	{
	amin.SetInteger("isopen",1);
	}
	if(isopen == 2)
	{
	amin.SetInteger("isopen",2);
	}
	}
}
