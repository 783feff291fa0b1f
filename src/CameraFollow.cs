/*
 * Keeps the camera on the player while enabled: each frame it moves to the x and y of the object
 * tagged "p" and keeps its own z. The heroes and the enblefallow/disablefallow triggers switch
 * enabled.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour {

	private Transform player;

	void Start () {
		player = GameObject.FindGameObjectWithTag("p").transform;
	}
	
	// LateUpdate runs after the player has moved this frame
	void LateUpdate () {
		transform.position = new Vector3(player.position.x, player.position.y, transform.position.z);
	}
}
