/*
 * A component whose Start and Update are empty, so attaching it changes nothing.
 */
using UnityEngine;

public class checkpointcontroller : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
