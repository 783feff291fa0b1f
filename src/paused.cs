/*
 * Shows a pause menu that stops time by setting Time.timeScale to 0, and loads scenes by name.
 */
using UnityEngine;

public class paused : MonoBehaviour {
	public GameObject onpausemenu;
	public GameObject pausebutton;
	public string menulevel;
	public string samelevel;
	public string level1;
    public string level2;

	// Use this for initialization
	void Start () {
		// Takes the first active object with each tag, so both must be active when Start runs.
		onpausemenu =GameObject.FindGameObjectsWithTag("onpausemenu")[0];
		pausebutton = GameObject.FindGameObjectsWithTag("onpause")[0];

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void pausedmeus()
	{
	 onpausemenu.SetActive(true);
	 pausebutton.SetActive(false);
	Time.timeScale = 0;
	}
		public void tomainmenu()
	{Time.timeScale = 1;
		Application.LoadLevel(menulevel);
	}
		public void onresume()
	{Time.timeScale = 1;

		onpausemenu.SetActive(false);
		pausebutton.SetActive(true);

	}
		public void onrestart()
	{Time.timeScale = 1;

		Application.LoadLevel(samelevel);
	}
		/// <summary>
		/// Unlike the menu and restart loads, these leave Time.timeScale unchanged.
		/// </summary>
		public void l1()
	{
		Application.LoadLevel(level1);
	}
			public void l2()
	{
		Application.LoadLevel(level2);
	}
}
