using UnityEngine;

public class prefins: MonoBehaviour {
    public GameObject level1;
	// Use this for initialization
	void Start () {
    level1 = Instantiate(Resources.Load("level1"))as GameObject;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

}
