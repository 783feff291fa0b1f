using UnityEngine;

public class particalsestem : MonoBehaviour {
    public ParticleEmitter myp;
     // Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
