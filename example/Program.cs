/*
 * The start: does Unity's part, and no more, on the engine stand-in. It registers the scenes it
 * walks through, each built in code from the game's own scripts, then plays as a player would
 * (button presses, the Horizontal axis and the Jump button) while it delivers the contacts that
 * the engine's physics would find. Every value it prints comes from the scripts.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityStandardAssets.Copy._2D;

static class Program
{
	/// <summary>
	/// Each scene builder stores the component it creates here, so Main can press its buttons after
	/// the scene has loaded; building the scene again replaces the stored component.
	/// </summary>
	static UIManager2 title;
	static characterselection select;
	static menulevel levels;
	static timewati lives;
	static GameObject ball, zombie, end;
	static readonly List<GameObject> stars = new List<GameObject>();
	static paused pause;

	static int Main()
	{
		// Registration order is the build order, so star is index 0 and level2 is index 4.
		Host.RegisterScene("star", () => {
			title = Host.Fill(new GameObject("title").AddComponent<UIManager2>());
			title.fristsence = "chselection";
			title.setting.SetActive(false);
		});
		Host.RegisterScene("chselection", () => select = Host.Fill(new GameObject("select").AddComponent<characterselection>()));
		Host.RegisterScene("menusence", () => {
			// Host.Build wakes nothing until the whole builder has run, so these tagged objects
			// exist when any component in this scene gets Awake, whatever order they are created
			// in below.
			new GameObject("buy") { tag = "buy" };
			new GameObject("o11") { tag = "o11" };
			new GameObject("o22") { tag = "o22" };
			levels = Host.Fill(new GameObject("levels").AddComponent<menulevel>());
			levels.level1 = "level1";
			Host.Fill(new GameObject("pages").AddComponent<UIManager>());
			Host.Fill(new GameObject("worlds").AddComponent<totalstarcounter>());
			lives = Host.Fill(new GameObject("lives").AddComponent<timewati>());
		});
		Host.RegisterScene("level1", BuildLevel1);
		Host.RegisterScene("level2", () => {
			new GameObject("pausemenu") { tag = "onpausemenu" };
			new GameObject("pausebutton") { tag = "onpause" };
			pause = new GameObject("pause").AddComponent<paused>();
			pause.menulevel = "menusence";
		});

		// LoadLevel only makes a request: the scene is built at the end of the next frame, and
		// Step then reports it.
		Application.LoadLevel("star");
		Step(1);
		title.fristpage();
		Step(1.1f);
		select.my2();
		Say("selection " + PlayerPrefs.GetInt("selection"));
		select.playbutton();
		Step(0.2f);
		Say("lives label " + lives.totallivetext.text);
		levels.l1();
		Step(0.2f);

		// This is the only Enter contact with the ground; one Exit follows when the ball first
		// rises above y 0.5.
		Host.Collide(ball, ground);
		Host.SetAxis("Horizontal", 1);
		bool jumped = false;
		// The loop runs at most 400 frames, which is 8 seconds at 0.02 each, and it ends early
		// once a frame has loaded another scene.
		for (int i = 0; i < 400 && Application.loadedLevelName == "level1"; i++)
		{
			// The stars sit at x 1 to 5 and the zombie at 9, so a jump pressed past x 6 comes
			// after the stars and before the zombie.
			float x = ball.transform.position.x;
			foreach (GameObject star in stars)
				if (Touches(star)) Host.Trigger(ball, star);
			if (x > 6 && !jumped)
			{
				Say("five stars collected: star " + PlayerPrefs.GetInt("star") + "; the camera follows at x " + Camera.main.transform.position.x);
				Host.PressButton("Jump");
				jumped = true;
			}
			// The && adds ground to the set only once y passes 0.5, and Add fails every time after
			// that, so Exit is sent once.
			if (ball.transform.position.y > 0.5f && touching.Add(ground)) Host.Collide(ball, ground, "Exit");
			if (Touches(zombie))
			{
				Host.Collide(ball, zombie);
				Say("jumped (isground " + PlayerPrefs.GetInt("isground") + ") onto the zombie: stars " + PlayerPrefs.GetInt("star"));
			}
			if (Touches(end))
			{
				Host.Trigger(ball, end);
				Say("level1score " + PlayerPrefs.GetInt("level1score") + ", complete spawned: " + (Host.Find("complete(Clone)") != null));
			}
			Step(Host.frameSeconds);
		}
		Host.SetAxis("Horizontal", 0);
		Step(0.1f);
		pause.pausedmeus();
		pause.tomainmenu();
		Step(0.2f);
		Say("level 1 one-star badge shown: " + levels.onestar1.activeSelf + ", level 2 lock gone: " + (levels.l2o == null));
		// After menusence has been built again, levels is the new menulevel, so the badge and the
		// lock are read from the fresh scene.
		return Application.loadedLevelName == "menusence" && levels.onestar1.activeSelf && levels.l2o == null ? 0 : 1;
	}

	static GameObject ground;
	static readonly HashSet<GameObject> touching = new HashSet<GameObject>();

	// The engine's contact test, along the ball's path: true once, when the ball reaches the object.
	static bool Touches(GameObject other)
	{
		// Only x counts here: with the ball at 2.6, the star at 3 is 0.4 away and counts as
		// reached. Add then returns false on every later frame, so each object fires only once.
		return other != null && Math.Abs(other.transform.position.x - ball.transform.position.x) < 0.5f && touching.Add(other);
	}

	static void BuildLevel1()
	{
		var camera = new GameObject("camera") { tag = "MainCamera" };
		camera.AddComponent<Camera>();
		camera.AddComponent<CameraFollow>();
		new GameObject("cc1") { tag = "cc1" };
		new GameObject("cc2") { tag = "cc2" };
		ground = new GameObject("ground") { tag = "g" };
		touching.Clear();
		ball = new GameObject("ball") { tag = "p" };
		ball.AddComponent<Rigidbody2D>().mass = 10;
		ball.AddComponent<CircleCollider2D>();
		ball.AddComponent<Animator>();
		// Fill gives the unset public GameObject, Transform, component and AudioClip fields blank
		// objects named after the fields.
		Host.Fill(ball.AddComponent<PlatformerCharacter2D>());
		ball.AddComponent<Platformer2DUserControl>();
		stars.Clear();
		for (int i = 1; i <= 5; i++)
		{
			var star = new GameObject("star" + i);
			star.transform.position = new Vector3(i, 0, 0);
			star.AddComponent<forstar>();
			stars.Add(star);
		}
		zombie = new GameObject("zombie") { tag = "zom" };
		zombie.transform.position = new Vector3(9, 0, 0);
		zombie.AddComponent<Rigidbody2D>();
		zombie.AddComponent<Animator>();
		zombie.AddComponent<PolygonCollider2D>();
		zombie.AddComponent<zombiscript1>().orgzom = zombie;
		end = new GameObject("end");
		end.transform.position = new Vector3(14, 0, 0);
		Host.Fill(end.AddComponent<mylevelcontrol>()).myleveltext.text = "level1";
	}

	/// <summary>
	/// This holds the last scene name printed. It starts equal to the empty loadedLevelName, so
	/// nothing prints until a scene loads.
	/// </summary>
	static string shown = "";

	// Runs frames as the engine would, printing each scene as it loads.
	static void Step(float seconds)
	{
		// The frame count is seconds / 0.02, rounded, with a minimum of one: 1 gives 50 frames,
		// 1.1 gives 55 and 0.02 gives 1.
		for (int i = 0; i < Math.Max(1, (int)Math.Round(seconds / Host.frameSeconds)); i++)
		{
			Host.Frame();
			if (Application.loadedLevelName != shown)
			{
				shown = Application.loadedLevelName;
				Say("scene " + shown + " loaded");
			}
		}
	}

	static void Say(string line) { Console.WriteLine(line); }
}
