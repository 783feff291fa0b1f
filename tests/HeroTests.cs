/*
 * Plays the ball and roller heroes, the touch input controls, the camera follow switches and the
 * camera rig inside small scenes built in code. It checks velocities, animator states, PlayerPrefs
 * and scene loads. Both hero tests register their level builder as a scene and load it, so a death
 * reload rebuilds everything and the test can see where the hero restarts. Hero, Body, State and
 * Following look objects up by tag on each use, so after a reload they reach the rebuilt objects
 * rather than destroyed ones.
 */
using CnControls;
using Examples.Scenes.TouchpadCamera;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityStandardAssets.Cameras;
using UnityStandardAssets.Copy._2D;
using Xunit;

public class HeroTests : SceneTest
{
	static GameObject Tagged(string tag) { return GameObject.FindGameObjectWithTag(tag); }
	static GameObject Hero { get { return Tagged("p"); } }
	static Rigidbody2D Body { get { return Hero.GetComponent<Rigidbody2D>(); } }
	/// <summary>
	/// The "pstate" values the tests expect: 1 after a stomp, 2 while pushed, 3 after a push or
	/// knock ends, and 6 once dead.
	/// </summary>
	static int State { get { return Hero.GetComponent<Animator>().GetInteger("pstate"); } }
	static bool Following { get { return Tagged("MainCamera").GetComponent<CameraFollow>().enabled; } }

	// What a level holds for the heroes: the followed camera, markers cc1/cc2 (the respawn points)
	// and checkpoints c1/c2.
	static GameObject Level()
	{
		Obj("camera", "MainCamera", typeof(Camera), typeof(CameraFollow));
		Obj("cc1", "cc1").transform.position = new Vector3(20, 0, 0);
		Obj("cc2", "cc2").transform.position = new Vector3(40, 0, 0);
		Obj("c1", "c1");
		Obj("c2", "c2");
		return Obj("hero", "p", typeof(Rigidbody2D), typeof(CircleCollider2D), typeof(Animator));
	}

	static void BallLevel()
	{
		// The code relies on adding the user control to bring a PlatformerCharacter2D with it,
		// which GetComponent then returns.
		var ball = Level().AddComponent<Platformer2DUserControl>().GetComponent<PlatformerCharacter2D>();
		ball.mypos1 = Tagged("cc1").transform;
		ball.mypos2 = Tagged("cc2").transform;
		Obj("ground", "g");
		Obj("spikes", "red");
		Obj("zombie", "zom");
	}

	static void RollerLevel()
	{
		var roller = Level().AddComponent<PlatformerCharacter2D1>();
		roller.cemra = Tagged("MainCamera");
		roller.same = "level2";
		roller.movespeed1 = 130;
		roller.mypos1 = Tagged("cc1").transform;
		roller.mycheckpoint1 = Tagged("c1");
		// Fill runs after the fields are set, because Level() returns a bare object and the
		// component is added directly rather than through Make.
		Host.Fill(roller);
	}

	[Fact]
	public void BallRollsAndJumpsFromInputDiesOnHazardsAndRespawnsAtCheckpoints()
	{
		PlayerPrefs.SetInt("totallives", 5);
		Host.RegisterScene("level", BallLevel);
		Application.LoadLevel("level");
		Host.Frames(2);
		// Ground contact saves "isground" as 1, and leaving the ground below saves 0.
		Host.Collide(Hero, Tagged("g"));
		Assert.Equal(1, PlayerPrefs.GetInt("isground"));
		Host.SetAxis("Horizontal", 1);
		Host.Frame();
		Assert.Equal(2.6f, Body.velocity.x, 3);	// 130 × 0.02
		// Rolling right tilts the ball, so its rotation's z turns negative.
		Assert.True(Hero.transform.rotation.z < 0);
		Host.SetAxis("Horizontal", 0);
		// The button is held for three frames, yet the upward speed is 60 only once, so a held
		// jump is not repeated.
		Host.PressButton("Jump");
		Host.Frames(3);
		Assert.Equal(60f, Body.velocity.y, 3);	// once: 3000 × 0.02
		Assert.NotNull(Host.Find("jump(Clone)"));
		Host.Run(0.14f);
		Assert.Null(Host.Find("jump(Clone)"));

		// Zombie on the ground: the "push" effect, and no rolling for 0.2 s.
		Host.Collide(Hero, Tagged("zom"));
		Assert.Equal(2, State);
		Assert.NotNull(Host.Find("push(Clone)"));
		Host.SetAxis("Horizontal", 1);
		Host.Frame();
		Assert.Equal(2.6f, Body.velocity.x, 3);
		Host.Run(0.2f);
		Assert.Equal(3, State);
		Assert.Null(Host.Find("push(Clone)"));
		// After the 0.2 s push, rolling adds speed again, so x rises above 2.6.
		Assert.True(Body.velocity.x > 2.6f);

		// In the air: no jump, and rolling only after the first second.
		Host.Collide(Hero, Tagged("g"), "Exit");
		Assert.Equal(0, PlayerPrefs.GetInt("isground"));
		float vx = Body.velocity.x;
		Host.PressButton("Jump");
		Host.Frames(2);
		Assert.Equal(60f, Body.velocity.y, 3);
		// In the first airborne second, x speed is left unchanged; the later step adds 1.6.
		Assert.Equal(vx, Body.velocity.x);
		Host.Run(1);
		vx = Body.velocity.x;
		Host.Frame();
		Assert.Equal(vx + 1.6f, Body.velocity.x, 3);	// 80 × 0.02

		// Checkpoint 1 keeps the stars; a hazard costs a total life, freezes the ball, stops the
		// camera and reloads the level, which starts the ball there.
		PlayerPrefs.SetInt("star", 4);
		Host.Frame();
		Host.Trigger(Hero, Tagged("c1"));
		Assert.Equal(1, PlayerPrefs.GetInt("checkpointvalue"));
		PlayerPrefs.SetInt("star", 6);	// stars taken after the checkpoint go with the life
		Host.Collide(Hero, Tagged("red"));
		Host.Frame();
		Assert.Equal(4, PlayerPrefs.GetInt("totallives"));
		// The hazard saves a total life (5 to 4), sets state 6 and stops the camera. The ball then
		// keeps its speed from frame to frame.
		Assert.Equal(6, State);
		Assert.False(Following);
		vx = Body.velocity.x;
		Host.Frame();
		Assert.Equal(vx, Body.velocity.x);
		Host.Run(1.3f);
		// The two requests are the first load and the reload within 1.3 s. The rebuilt ball starts
		// at cc1 (x 20), c1 is gone, and "star" is back at the 4 it held at the checkpoint.
		Assert.Equal(new[] { "level", "level" }, Host.LoadRequests);
		Host.Frame();
		Assert.Equal(20f, Hero.transform.position.x);
		Assert.NotNull(Tagged("cc1"));
		Assert.Null(Tagged("c1"));
		Assert.Equal(4, PlayerPrefs.GetInt("star"));
		Assert.True(Following);

		// Checkpoint 2, then "life1" at 0: the level reloads there.
		Host.Trigger(Hero, Tagged("c2"));
		// A "life1" of 0 also costs a total life (4 to 3), and the reload within 1.5 s starts the
		// ball at cc2 (x 40).
		PlayerPrefs.SetInt("life1", 0);
		Host.Frames(2);
		Assert.Equal(3, PlayerPrefs.GetInt("totallives"));
		Host.Run(1.5f);
		Assert.Equal(3, Host.LoadRequests.Count);
		Host.Frame();
		Assert.Equal(40f, Hero.transform.position.x);

		// A zombie on the last life is fatal.
		Host.Collide(Hero, Tagged("g"));
		// With "life1" at 1, a single zombie hit on the ground kills the ball and triggers a
		// fourth load.
		PlayerPrefs.SetInt("life1", 1);
		Host.Frame();
		Host.Collide(Hero, Tagged("zom"));
		Assert.Equal(6, State);
		Host.Run(1.3f);
		Assert.Equal(4, Host.LoadRequests.Count);
	}

	[Fact]
	public void SecondHeroJumpsOncePerContactStompsIsKnockedBackDiesAtTheThirdHitAndReloads()
	{
		PlayerPrefs.SetInt("totallives", 5);
		Host.RegisterScene("level2", RollerLevel);
		Application.LoadLevel("level2");
		Host.Frames(2);
		var roller = Hero.GetComponent<PlatformerCharacter2D1>();
		var ground = Obj("ground", "g");
		var zombie = Obj("zombie", "zom");
		Host.Collide(Hero, ground);
		// Two jump calls on one ground contact give 8 only once. The "ag" contact allows one more
		// jump, for 16 in all.
		roller.Move(1, false);
		Assert.Equal(2.6f, Body.velocity.x, 3);
		roller.Move(0, true);
		roller.Move(0, true);
		Assert.Equal(8f, Body.velocity.y, 3);	// one jump: 400 × 0.02
		Host.Collide(Hero, Obj("cloud", "ag"));
		roller.Move(0, true);
		roller.Move(0, true);
		Assert.Equal(16f, Body.velocity.y, 3);

		// Stomp from the air.
		Host.Collide(Hero, zombie);
		// A stomp from the air sets the upward speed to 80 and plays the impact clip first.
		Assert.Equal(80f, Body.velocity.y, 3);
		Assert.Equal(roller.impact, Hero.GetComponent<AudioSource>().played[0]);
		Host.Run(0.7f);
		Assert.Equal(1, State);

		// On the ground: knocked right, frozen for 0.6 s; after a "left" trigger, knocked left.
		Host.Collide(Hero, ground);
		Body.velocity = Vector2.zero;
		// A zombie hit on the ground knocks the roller right at 54, and Move cannot change that
		// speed for 0.6 s; "life1" drops to 2.
		Host.Collide(Hero, zombie);
		Assert.Equal(54f, Body.velocity.x, 3);
		roller.Move(1, false);
		Assert.Equal(54f, Body.velocity.x, 3);
		Host.Run(0.6f);
		Assert.Equal(3, State);
		Assert.Equal(2, PlayerPrefs.GetInt("life1"));
		// After the "left" trigger, the same hit knocks it left at -54.
		Host.Trigger(Hero, Obj("left", "left"));
		Body.velocity = Vector2.zero;
		Host.Collide(Hero, zombie);
		Assert.Equal(-54f, Body.velocity.x, 3);

		// Checkpoint, then the third hit: a total life, camera stopped, "same" reloaded.
		PlayerPrefs.SetInt("star", 3);
		Host.Frame();
		Host.Trigger(Hero, Tagged("c1"));
		// This is the third hit, so a total life goes (5 to 4). More zombie hits and the bomb cost
		// nothing further, and the camera stops.
		Host.Collide(Hero, zombie);
		Assert.Equal(4, PlayerPrefs.GetInt("totallives"));
		Host.Frame();
		Host.Collide(Hero, zombie);
		Host.Collide(Hero, Obj("bomb", "bomb"));
		Assert.Equal(4, PlayerPrefs.GetInt("totallives"));
		Assert.False(Following);
		// Within 2 s, "level2" is requested again. The roller starts at cc1 (x 20), with "star"
		// back at the 3 saved before the checkpoint.
		Host.Run(2);
		Assert.Equal(new[] { "level2", "level2" }, Host.LoadRequests);
		Host.Frame();
		Assert.Equal(20f, Hero.transform.position.x);
		Assert.NotNull(Tagged("cc1"));
		Assert.Equal(3, PlayerPrefs.GetInt("star"));

		// A hazard costs one total life however often it is touched.
		var spikes = Obj("spikes", "threelife");
		// Trigger and collision with the same "threelife" spikes together cost just one total life
		// (4 to 3) and one more reload.
		Host.Trigger(Hero, spikes);
		Host.Collide(Hero, spikes);
		Assert.Equal(3, PlayerPrefs.GetInt("totallives"));
		Host.Run(2);
		Assert.Equal("level2", Host.LoadRequests[2]);
	}

	static DpadAxis Area(float x, float multiplier)
	{
		var area = Obj("area", "Untagged", typeof(RectTransform), typeof(DpadAxis));
		area.transform.position = new Vector3(x, 0, 0);
		area.GetComponent<RectTransform>().sizeDelta = new Vector2(40, 40);
		area.GetComponent<DpadAxis>().AxisMultiplier = multiplier;
		return area.GetComponent<DpadAxis>();
	}

	static PointerEventData Touch(float x, float y, int id = 0)
	{
		return new PointerEventData { position = new Vector2(x, y), pointerId = id };
	}

	[Fact]
	public void TouchControlsSetTheAxesThatTheWalkerAndTheCameraTurnerRead()
	{
		var stick = Obj("stick", "Untagged", typeof(SimpleJoystick)).GetComponent<SimpleJoystick>();
		// From a stick at (100, 100), a drag to (125, 0) is expected to read 0.5 across and -1
		// down, so the large vertical offset stops at -1; releasing resets the axes to 0.
		stick.transform.position = new Vector3(100, 100, 0);
		stick.OnDrag(Touch(125, 0));
		Assert.Equal(0.5f, CnInputManager.GetAxis("Horizontal"));
		Assert.Equal(-1f, CnInputManager.GetAxis("Vertical"));
		stick.OnPointerUp(Touch(125, 0));
		Assert.Equal(0f, CnInputManager.GetAxis("Vertical"));
		var sensitive = Obj("sensitive", "Untagged", typeof(SensitiveJoystick)).GetComponent<SensitiveJoystick>();
		sensitive.SensitivityCurve = new AnimationCurve(new Keyframe(0, 0, 0, 0), new Keyframe(1, 1, 2, 2));
		sensitive.OnDrag(Touch(-25, 25));
		Assert.Equal(-0.25f, CnInputManager.GetAxis("Horizontal"), 4);
		Assert.Equal(0.25f, CnInputManager.GetAxis("Vertical"), 4);
		sensitive.OnPointerUp(Touch(0, 0));
		Assert.Equal(0f, CnInputManager.GetAxis("Horizontal"));

		var dpad = Obj("dpad", "Untagged", typeof(Dpad)).GetComponent<Dpad>();
		// The areas sit at x -50 and 50 and are 40 wide. A touch at 0 hits neither and leaves the
		// axis at 0, while one at -45 reads the left area's -1.
		dpad.DpadAxis = new[] { Area(-50, -1), Area(50, 1) };
		dpad.OnPointerDown(Touch(0, 0, 3));
		Assert.Equal(0f, CnInputManager.GetAxis("Horizontal"));
		dpad.OnPointerDown(Touch(-45, 10, 1));
		Assert.Equal(-1f, CnInputManager.GetAxis("Horizontal"));
		// Releasing with a different pointer id keeps -1; only the release of pointer 1, the one
		// that pressed, clears the axis.
		dpad.OnPointerUp(Touch(-45, 10, 2));
		Assert.Equal(-1f, CnInputManager.GetAxis("Horizontal"));
		dpad.OnPointerUp(Touch(-45, 10, 1));
		Assert.Equal(0f, CnInputManager.GetAxis("Horizontal"));

		// Right on the d-pad for a second: the walker goes the camera's right and falls; the
		// turner turns 15 degrees.
		Obj("camera", "MainCamera", typeof(Camera)).transform.rotation = Quaternion.Euler(0, 90, 0);
		var walker = Obj("walker", "Untagged", typeof(ThidPersonExampleController)).transform;
		var turned = Make<RotateCamera>().OriginTransform;
		dpad.OnPointerDown(Touch(50, 0, 1));
		Host.Run(1);
		Assert.Equal(0f, walker.position.x, 3);
		Assert.Equal(-9.81f, walker.position.y, 3);
		Assert.Equal(-1f, walker.position.z, 3);
		Assert.Equal(-1f, walker.forward.z, 3);
		Assert.Equal(0.2588f, turned.forward.x, 3);	// sin 15°
	}

	[Fact]
	public void CameraFollowsThePlayerUntilTheOffTriggerAndAgainAfterTheOnTrigger()
	{
		var camera = Obj("camera", "MainCamera", typeof(CameraFollow)).transform;
		camera.position = new Vector3(0, 0, -10);
		var player = Obj("player", "p");
		player.transform.position = new Vector3(3, 4, 0);
		var off = Make<disablefallow>().gameObject;
		var on = Make<enblefallow>().gameObject;
		Host.Frame();
		// The camera takes the player's x and y and keeps its own z of -10.
		Assert.Equal(new Vector3(3, 4, -10), camera.position);
		Host.Trigger(player, off);
		player.transform.position = new Vector3(8, 1, 0);
		Host.Frame();
		Assert.Equal(new Vector3(3, 4, -10), camera.position);
		// A zombie at the on-trigger does not resume following; only the player does.
		Host.Trigger(Obj("zombie", "zom"), on);
		Host.Frame();
		Assert.Equal(new Vector3(3, 4, -10), camera.position);
		Host.Trigger(player, on);
		Host.Frame();
		Assert.Equal(new Vector3(8, 1, -10), camera.position);
	}

	/// <summary>
	/// The subclass only exposes the rig's protected camera and pivot fields for the assertions.
	/// </summary>
	class Rig : PivotBasedCameraRig
	{
		public Transform Cam { get { return m_Cam; } }
		public Transform Pivot { get { return m_Pivot; } }
	}

	[Fact]
	public void RigFindsTheCameraBelowItAndItsPivot()
	{
		Rig rig = null;
		GameObject pivot = null, camera = null;
		Host.Build(() =>
		{
			// Another camera, tagged MainCamera, is built first, so the assertions show that the
			// rig takes the camera under its own pivot and not the main one.
			Obj("other camera", "MainCamera", typeof(Camera));
			rig = Obj("rig", "Untagged", typeof(Rig)).GetComponent<Rig>();
			pivot = Obj("pivot");
			pivot.transform.parent = rig.transform;
			camera = Obj("camera", "Untagged", typeof(Camera));
			camera.transform.parent = pivot.transform;
		});
		Assert.Same(camera.transform, rig.Cam);
		Assert.Same(pivot.transform, rig.Pivot);
	}
}
