using UnityEngine;

public class textup : MonoBehaviour {
public int myup;
	public Transform s1;
	public Transform s2;
	public float step;
	public float step1;	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	 transform.position =  Vector2.MoveTowards(transform.position,s1.position,step);
	}
	
	public void mylevel()
	{
		Application.LoadLevel("star");
	}
}
