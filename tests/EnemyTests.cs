/*
 * Exercises the level's enemy, boss, mover and prop scripts in a simulated scene, largely through
 * PlayerPrefs integers such as "life1", "star", "zhcounter" and "mylagcounter", which the scripts
 * write and the asserts read back. The constructor builds the player object p, tagged "p", with a
 * Rigidbody2D and an Animator. pb keeps that body so tests can read, and reset to zero, the
 * velocity that knockbacks and bounces give it. Each test arranges components, drives them with
 * Host triggers, collisions and timed runs, and checks velocities, animator integers, hidden
 * objects and destroyed objects, which compare equal to null. Later steps within a test depend on
 * the state the earlier ones left.
 */
using UnityEngine;
using Xunit;

public class EnemyTests : SceneTest
{
	GameObject p;
	Rigidbody2D pb;

	public EnemyTests()
	{
		p = Obj("player", "p", typeof(Rigidbody2D), typeof(Animator));
		pb = p.GetComponent<Rigidbody2D>();
	}

	/// <summary>
	/// Adds T to an object that already exists and passes the result through Host.Fill. Tests then
	/// read fields such as boss.f6 or minion.chainobject without setting them.
	/// </summary>
	static T On<T>(GameObject go) where T : Component { return Host.Fill(go.AddComponent<T>()); }
	/// <summary>
	/// Makes a fresh object named after T, tagged "Untagged", with the extra component types given,
	/// and adds T to it through On.
	/// </summary>
	static T With<T>(params System.Type[] types) where T : Component { return On<T>(Obj(typeof(T).Name, "Untagged", types)); }
	static Rigidbody2D Body(Component c) { return c.GetComponent<Rigidbody2D>(); }
	static int Pref(string key) { return PlayerPrefs.GetInt(key); }

	/// <summary>A rolling enemy as a level holds it: animator, body, collider; orgzom is its own object.</summary>
	static T Roller<T>(string tag = "zom") where T : Component
	{
		var go = Obj(typeof(T).Name, tag, typeof(Animator), typeof(Rigidbody2D), typeof(PolygonCollider2D));
		T c = On<T>(go);
		// Only a script that declares a public orgzom field gets it set, to its own object.
		// GetField returns null for the rest, and the null-conditional then skips the call.
		typeof(T).GetField("orgzom")?.SetValue(c, go);
		return c;
	}

	[Fact]
	public void RollingZombiesTurnAtMarkersDieWhenStompedAndKnockBackOnSideHits()
	{
		var zom = Roller<zombiscript>();
		zom.moveforce = 10;
		var fromLeft = Make<trans>();
		var fromRight = Make<trans1>();
		PlayerPrefs.SetInt("life1", 3);
		PlayerPrefs.SetInt("isground", 1);
		Host.Run(1.1f);
		// After 1.1 s with moveforce 10, the zombie must be rolling right. An "r" marker must then
		// lower its x velocity, and an "l" marker raise it again.
		float v = Body(zom).velocity.x;
		Assert.True(v > 0);
		Host.Trigger(zom.gameObject, Obj("r", "r"));
		Host.Frame();
		Assert.True(Body(zom).velocity.x < v);
		v = Body(zom).velocity.x;
		Host.Trigger(zom.gameObject, Obj("l", "l"));
		Host.Frame();
		Assert.True(Body(zom).velocity.x > v);

		// fromLeft (trans) and fromRight (trans1) are zones the player passes first. After
		// fromLeft, a side hit pushes the player left and up and "life1" drops from 3 to 2. After
		// fromRight, the hit pushes right and "life1" drops from 2 to 1.
		Host.Trigger(fromLeft.gameObject, p);
		Host.Frame();
		Host.Collide(zom.gameObject, p);
		Assert.Equal(2, Pref("life1"));
		Assert.True(pb.velocity.x < 0 && pb.velocity.y > 0);
		pb.velocity = Vector2.zero;
		Host.Trigger(fromRight.gameObject, p);
		Host.Frame();
		Host.Collide(zom.gameObject, p);
		Assert.Equal(1, Pref("life1"));
		Assert.True(pb.velocity.x > 0);

		pb.velocity = Vector2.zero;
		// With "isground" 0 the contact counts as a stomp: the player bounces straight up, "star"
		// goes from 2 to 3 and no life is lost. Within 0.9 s the zombie and its bjoin are both
		// destroyed.
		PlayerPrefs.SetInt("isground", 0);
		PlayerPrefs.SetInt("star", 2);
		Host.Frame();
		Host.Collide(zom.gameObject, p);
		Assert.True(pb.velocity.y > 0 && pb.velocity.x == 0);
		Assert.Equal(3, Pref("star"));
		Assert.Equal(1, Pref("life1"));
		Host.Run(0.9f);
		Assert.True(zom == null && zom.bjoin == null);

		// zombie6 stops at the "center" marker and fires bombs from there
		var z6 = Roller<zombie6>();
		z6.moveforce = 20;
		Host.Frame();
		v = Body(z6).velocity.x;
		// Host.Find("r") reuses the "r" marker made above, so this part depends on the first one.
		Host.Trigger(z6.gameObject, Host.Find("r"));
		Host.Frame();
		Assert.True(Body(z6).velocity.x < v);	// it turns at "r" before any "center" stop
		Host.Trigger(z6.gameObject, Obj("center", "center"));
		// Each 2.6 s run must leave a new bomb clone: bombright after the first run, bombleft
		// after the second.
		Host.Run(2.6f);
		Assert.NotNull(Host.Find("bombright(Clone)"));
		Host.Run(2.6f);
		Assert.NotNull(Host.Find("bombleft(Clone)"));

		// the head only counts a stomp once the minions have raised "mylagcounter" to 6
		var head = Roller<zomhead>();
		var minion = Roller<zombiscriptforboss4>();
		minion.playerbody = pb;
		GameObject chain = minion.chainobject;
		Host.Frame();
		// At count 5 a head stomp leaves "star" at 3. A minion stomp raises the count to 6 and
		// "star" to 4, and the chain is gone a frame later. The next head stomp gives 5 stars, and
		// after 2.1 s the head, its t1 and the minion are gone with the count at 7.
		PlayerPrefs.SetInt("mylagcounter", 5);
		Host.Frame();
		Host.Collide(head.gameObject, p);
		Assert.Equal(3, Pref("star"));
		Host.Collide(minion.gameObject, p);
		Assert.Equal(6, Pref("mylagcounter"));
		Assert.Equal(4, Pref("star"));
		Host.Frame();
		Assert.True(chain == null);
		Host.Collide(head.gameObject, p);
		Assert.Equal(5, Pref("star"));
		Host.Run(2.1f);
		Assert.True(head == null && head.t1 == null && minion == null);
		Assert.Equal(7, Pref("mylagcounter"));
	}

	[Fact]
	public void ChasersStartOnTheirTriggerAndExplodeOnContactForAStar()
	{
		p.transform.position = new Vector3(5, 0, 0);
		var chaser = With<fallowplayer>(typeof(Animator), typeof(PolygonCollider2D));
		chaser.step = 0.1f;
		Make<fallowo>().myfallow = chaser;
		var red = With<fallowplayer1>(typeof(Animator), typeof(PolygonCollider2D));
		Make<fallowr>().myfallow = red;
		var blue = With<fallowplayer2>(typeof(Animator), typeof(PolygonCollider2D));
		Make<fallowb>().myfallow = blue;
		PlayerPrefs.SetInt("star", 4);
		// Before any trigger the chaser must stay at x 0 for 2.1 s.
		Host.Run(2.1f);
		Assert.Equal(0f, chaser.transform.position.x);

		// The player is at x 5. Ten frames after fallowo sees the player, the chaser is at x 1,
		// which matches step 0.1 over ten frames (0.1 × 10 = 1).
		Host.Trigger(Host.Find("fallowo"), p);
		Host.Frames(10);
		Assert.Equal(1f, chaser.transform.position.x, 3);
		// On touching the player, a bomb clone appears and "ostate" is 1 at once, with no frame in
		// between. After 0.6 s the chaser and the bomb are gone and "star" is 5, up from 4.
		Host.Trigger(chaser.gameObject, p);
		Assert.NotNull(Host.Find("bomb(Clone)"));
		Assert.Equal(1, chaser.GetComponent<Animator>().GetInteger("ostate"));
		Host.Run(0.6f);
		Assert.True(chaser == null && Host.Find("bomb(Clone)") == null);
		Assert.Equal(5, Pref("star"));

		// the other two explode on their own tags ("rr", "bbb"), not on each other's
		Host.Trigger(Host.Find("fallowr"), p);
		Host.Trigger(Host.Find("fallowb"), p);
		Assert.True(red.isfallow == 1 && blue.isfallow == 1);
		// "bbb" is made before "rr" so that it still exists for Host.Find below. Red ignores it
		// and goes off on "rr" alone, while blue keeps following until it touches that same "bbb"
		// object. The stars end at 7, one more per chaser.
		Host.Trigger(red.gameObject, Obj("bbb", "bbb"));
		Host.Trigger(red.gameObject, Obj("rr", "rr"));
		Host.Run(0.6f);
		Assert.True(red == null);
		Assert.Equal(1, blue.isfallow);
		Host.Trigger(blue.gameObject, Host.Find("bbb"));
		Host.Run(0.6f);
		Assert.True(blue == null);
		Assert.Equal(7, Pref("star"));

		// a stomped fallowbomby lets its chaser go
		var freed = With<fallowplayer>(typeof(Animator), typeof(PolygonCollider2D));
		var bomby = Roller<fallowbomby>();
		bomby.myfallow = freed;
		Host.Run(2.1f);
		// The bomby first runs for 2.1 s. A stomp then bounces the player up, and 0.8 s later the
		// bomby is gone and the chaser it held has isfallow 1.
		Host.Collide(bomby.gameObject, p);
		Assert.True(pb.velocity.y > 0);
		Host.Run(0.8f);
		Assert.True(bomby == null);
		Assert.Equal(1, freed.isfallow);

		// one stomped before its player lookup ran bounces the player all the same
		var early = Roller<fallowbomby2>();
		early.myfallow = With<fallowplayer2>(typeof(Animator), typeof(PolygonCollider2D));
		// Only one frame runs before the stomp. pb is zeroed first, so any upward velocity must
		// come from this collision.
		Host.Frame();
		pb.velocity = Vector2.zero;
		Host.Collide(early.gameObject, p);
		Assert.True(pb.velocity.y > 0);
	}

	[Fact]
	public void BombsRollExplodeOnContactAndVanishAndBumpersPush()
	{
		// hit, with myint 1, must roll right after five frames, while stray, left at its default,
		// rolls left. hit goes off on touching the player and is gone within 0.65 s. stray
		// disappears on its own only after a further 1.2 s.
		var hit = With<bombscript>(typeof(Animator), typeof(Rigidbody2D));
		hit.myint = 1;
		var stray = With<bombscript>(typeof(Animator), typeof(Rigidbody2D));
		Host.Frames(5);
		Assert.True(Body(hit).velocity.x > 0 && Body(stray).velocity.x < 0);
		Host.Collide(hit.gameObject, p);
		Assert.NotNull(Host.Find("bomb(Clone)"));
		Host.Run(0.65f);
		Assert.True(hit == null && Host.Find("bomb(Clone)") == null);
		Assert.False(stray == null);
		Host.Run(1.2f);
		Assert.True(stray == null);

		// the bomb on a bomb zombie and the block under it go off only after the zombie is stomped
		var bomb = On<zombiscript2>(Obj("zbomb", "bomb", typeof(Animator)));
		var dong = On<fordongdestroy>(Obj("dong", "dblock", typeof(Animator)));
		var zom = Roller<bombzombiescript>();
		zom.mybomb = bomb.gameObject;
		zom.dong = dong.gameObject;
		Host.Run(1.1f);
		// Before the stomp, the bomb touching the block does nothing, even after 0.7 s. After the
		// stomp, a "Stay" contact between them removes the zombie, the bomb and the block, and
		// "star" ends at 1.
		Host.Collide(bomb.gameObject, dong.gameObject);
		Host.Run(0.7f);
		Assert.False(bomb == null || dong == null);
		Host.Collide(zom.gameObject, p);
		Host.Run(0.6f);
		Host.Collide(bomb.gameObject, dong.gameObject, "Stay");
		Host.Run(0.7f);
		Assert.True(zom == null && bomb == null && dong == null);
		Assert.Equal(1, Pref("star"));

		// bumpers
		pb.velocity = Vector2.zero;
		var pad = With<addforceonplayer>(typeof(Animator));
		pad.y = 1000;
		var ball = Obj("ball", "bomb", typeof(Rigidbody2D));
		var kicker = With<addforceonbomb>(typeof(Animator));
		kicker.x = 500;
		kicker.m_Rigidbody2D = ball.GetComponent<Rigidbody2D>();
		var spring = Make<addforceonplayer1>();
		spring.x = -500;
		spring.m_Rigidbody2D = pb;
		// pad.y 1000 must leave the player at y velocity 20, and kicker.x 500 and spring.x -500
		// give 10 and -10. Each force shows up as a fiftieth of its value.
		Host.Run(1.1f);
		Host.Collide(pad.gameObject, p);
		Assert.Equal(20f, pb.velocity.y, 3);
		Assert.Single(pad.audioSource.played);
		Assert.Equal(1, pad.GetComponent<Animator>().GetInteger("pressunpress"));
		Host.Run(0.25f);
		Assert.Equal(0, pad.GetComponent<Animator>().GetInteger("pressunpress"));
		// The kicker pushes the ball body it holds, and only on the ball's own contact: a player
		// contact leaves the ball still.
		Host.Collide(kicker.gameObject, p);
		Assert.Equal(Vector2.zero, ball.GetComponent<Rigidbody2D>().velocity);
		Host.Collide(kicker.gameObject, ball);
		Assert.Equal(10f, ball.GetComponent<Rigidbody2D>().velocity.x, 3);
		// The spring holds the player's body, so the ball touching it sends the player to x
		// velocity -10.
		Host.Collide(spring.gameObject, ball);
		Assert.Equal(-10f, pb.velocity.x, 3);
	}

	[Fact]
	public void Boss1IsArmedByBothSwitchesLosesAHeartAStompAndGoesAfterSix()
	{
		var guard = On<forboss1>(p);
		var green = Make<greenoff>();
		var red = Make<redoff>();
		var boss = Roller<boss1>("boss1");
		boss.gscript = With<greens>(typeof(Animator));
		boss.rscript = With<reds>(typeof(Animator));
		boss.forboss1script = guard;
		boss.playerbody = pb;
		green.boss1script = red.boss1script = boss;
		GameObject[] hearts = { boss.f6, boss.f5, boss.f4, boss.f3, boss.f2, boss.f1 };
		PlayerPrefs.SetInt("life1", 5);
		PlayerPrefs.SetInt("leftforce", 1);
		Host.Frame();

		// unarmed, a landing on it is a hit
		Host.Collide(boss.gameObject, p);
		Assert.Equal(4, Pref("life1"));
		Assert.Equal(0, Pref("zhcounter"));
		Assert.Equal(2, p.GetComponent<Animator>().GetInteger("pstate"));
		Host.Collide(green.gameObject, p);
		Host.Run(1f);
		Assert.Equal(0, boss.rgoff);

		// Each round hits green then red and waits a second, which must give rgoff 1 and
		// "greenoff" 1. A stomp then hides the next heart (f6 down to f1) and adds one to
		// "zhcounter", and rgoff is back at 0 within 0.8 s. After six rounds no life has been
		// lost, and 0.3 s later the boss and its menuobject are gone with "level24score" at 15.
		for (int i = 0; i < 6; i++)
		{
			Host.Collide(green.gameObject, p);
			Host.Collide(red.gameObject, p);
			Host.Run(1f);
			Assert.Equal(1, boss.rgoff);
			Assert.Equal(1, boss.gscript.amin.GetInteger("greenoff"));
			Host.Collide(boss.gameObject, p);
			Host.Frame();
			Assert.False(hearts[i].activeSelf);
			Assert.Equal(i + 1, Pref("zhcounter"));
			Host.Run(0.8f);
			Assert.Equal(0, boss.rgoff);
		}
		Assert.Equal(4, Pref("life1"));
		Host.Run(0.3f);
		Assert.True(boss == null && boss.menuobject == null);
		Assert.Equal(15, Pref("level24score"));
	}

	[Fact]
	public void Boss2CountsStompsDropsItsHandsAtThreeAndFiveAndGoesAfterSix()
	{
		var boss = Roller<boss2>();
		boss.player = p;
		var hand = With<handdestroy>(typeof(Animator));
		hand.fhand = boss.fhand;
		var hand1 = With<handdestroy1>(typeof(Animator));
		hand1.shand = boss.shand;
		GameObject[] hearts = { boss.f6, boss.f5, boss.f4, boss.f3, boss.f2, boss.f1 };
		Host.Run(1.1f);
		// Each stomp adds one to "zhcounter" and, 1.2 s later, the next heart is hidden. fhand is
		// gone from the third stomp on, and shand from the fifth. After the sixth, the boss and
		// mylevelcontrol are gone, "level12score" is 15 and "star" is 6.
		for (int i = 1; i <= 6; i++)
		{
			Host.Collide(boss.gameObject, p);
			Assert.Equal(i, Pref("zhcounter"));
			Host.Run(1.2f);
			Assert.False(hearts[i - 1].activeSelf);
			Assert.Equal(i >= 3, boss.fhand == null);
			Assert.Equal(i >= 5, boss.shand == null);
		}
		Assert.True(boss == null && boss.mylevelcontrol == null);
		Assert.Equal(15, Pref("level12score"));
		Assert.Equal(6, Pref("star"));
	}

	[Fact]
	public void Boss3BreaksAChainLinkEachOddCountAndMinionsRestartIt()
	{
		var guard = On<forboss2>(p);
		var boss = Roller<boss3>("boss1");
		boss.forboss2script = guard;
		boss.playerbody = pb;
		boss.lag1 = With<forzomlag>(typeof(Animator));
		boss.lag2 = With<forzomlag1>(typeof(Animator));
		boss.lag3 = With<forzomlag2>(typeof(Animator));
		boss.lag4 = With<forzomlag3>(typeof(Animator));
		boss.lag5 = With<forzomlag4>(typeof(Animator));
		boss.lag6 = With<forzomlag5>(typeof(Animator));
		Make<jumping>();
		GameObject[] links = { boss.lag1.zlag, boss.lag2.zlag, boss.lag3.zlag, boss.lag4.zlag, boss.lag5.zlag, boss.lag6.zlag };
		GameObject[] hearts = { boss.f6, boss.f5, boss.f4, boss.f3, boss.f2, boss.f1 };
		GameObject[] falls = { boss.fz1, boss.fz2, boss.fz3, boss.fz4, boss.fz5, boss.fz6 };
		PlayerPrefs.SetInt("life1", 5);
		PlayerPrefs.SetInt("leftforce", 1);
		Host.Frame();
		Assert.False(boss.fz1.activeSelf);

		// A boss stomp sets "mylagcounter" to the next odd number (1, 3 … 11), hides a heart,
		// shows the matching fz object and sets stopit to 0. After 0.8 s that link is destroyed
		// and the next one still stands. A minion stomp then makes the count even (2, 4 … 12) and
		// sets stopit back to 1.
		for (int i = 0; i < 6; i++)
		{
			Host.Collide(boss.gameObject, p);
			Host.Frame();
			Assert.Equal(2 * i + 1, Pref("mylagcounter"));
			Assert.False(hearts[i].activeSelf);
			Assert.True(falls[i].activeSelf);
			Assert.Equal(0, boss.stopit);
			Host.Run(0.8f);
			Assert.True(links[i] == null);
			Assert.True(i == 5 || links[i + 1] != null);
			// With stopit 0, a second landing costs a life (5 to 4), leaves the count at 1 and
			// sets "pstate" to 2.
			if (i == 0)
			{
				// stopped, it only hurts
				Host.Collide(boss.gameObject, p);
				Assert.Equal(4, Pref("life1"));
				Assert.Equal(1, Pref("mylagcounter"));
				Assert.Equal(2, p.GetComponent<Animator>().GetInteger("pstate"));
			}
			if (i == 3)
			{
				// With the jumping component in the scene, an "isground" of 1 must read 0 again
				// one frame later.
				PlayerPrefs.SetInt("isground", 1);
				Host.Frame();
				Assert.Equal(0, Pref("isground"));
			}
			var minion = Roller<zombiscriptforboss3>();
			minion.myboss3 = boss;
			minion.playerbody = pb;
			Host.Frame();
			Host.Collide(minion.gameObject, p);
			Host.Run(1.1f);
			Assert.True(minion == null);
			Assert.Equal(2 * i + 2, Pref("mylagcounter"));
			Assert.Equal(1, boss.stopit);
		}
		// the seventh stomp of the boss, at count 13, ends it
		Assert.False(boss == null);
		Host.Collide(boss.gameObject, p);
		Host.Run(1.1f);
		// "life1" still at 4 shows that no round after the first cost a life.
		Assert.True(boss == null && boss.t1 == null && boss.mylevel == null);
		Assert.Equal(15, Pref("level36score"));
		Assert.Equal(4, Pref("life1"));
	}

	[Fact]
	public void MoversPushTurnAtTheirMarkersSpinAndSlide()
	{
		var block = With<formovbleblock>(typeof(Rigidbody2D));
		var wheel = With<forwheel>(typeof(Rigidbody2D));
		var lift = With<updownforce>(typeof(Rigidbody2D));
		block.myforce = wheel.myforce = lift.myforce = 30;
		var spin = Make<rotateit>();
		var plat = Make<trans>();
		// The platform's target s1 is at x 1 with step 0.3. After 20 frames it sits at exactly x
		// 1, with no overshoot.
		plat.s1.position = new Vector3(1, 0, 0);
		plat.step = 0.3f;
		Host.Frames(20);
		Vector2 b = Body(block).velocity, w = Body(wheel).velocity, l = Body(lift).velocity;
		Assert.True(b.x > 0 && w.x < 0 && l.y > 0);
		// rotateit must leave z at its identity value until a marker touches it. After "l" it goes
		// negative, and after "r" positive.
		Assert.Equal(Quaternion.identity.z, spin.transform.rotation.z);
		Assert.Equal(1f, plat.transform.position.x);

		GameObject rb = Obj("rb", "rb");
		// The block and the lift turn at "rb", the wheel at "lb". Within 20 frames each velocity
		// moves against its first direction.
		Host.Trigger(block.gameObject, rb);
		Host.Trigger(lift.gameObject, rb);
		Host.Trigger(wheel.gameObject, Obj("lb", "lb"));
		Host.Trigger(spin.gameObject, Obj("l", "l"));
		Host.Frames(20);
		Assert.True(Body(block).velocity.x < b.x && Body(wheel).velocity.x > w.x && Body(lift).velocity.y < l.y);
		Assert.True(spin.transform.rotation.z < 0);
		Host.Trigger(spin.gameObject, Obj("r", "r"));
		Host.Frames(40);
		Assert.True(spin.transform.rotation.z > 0);
	}

	[Fact]
	public void StarsAddOneAndVanish()
	{
		var star = Make<forstar>();
		// Emission starts off. Two triggers from the sparkle add one star (4 to 5), turn emission
		// on and spawn an "ss" clone. Within 0.55 s the sparkle and the clone are gone and
		// emission is off again.
		var sparkle = With<forstarpartical>(typeof(CircleCollider2D));
		sparkle.myp = Obj("myp", "Untagged", typeof(ParticleSystem));
		ParticleSystem fx = sparkle.myp.GetComponent<ParticleSystem>();
		PlayerPrefs.SetInt("star", 3);
		Host.Frame();
		Assert.False(fx.enableEmission);
		Host.Trigger(star.gameObject, p);
		Host.Frame();
		Assert.Equal(4, Pref("star"));
		Assert.True(star == null);

		Host.Trigger(sparkle.gameObject, p);
		Host.Trigger(sparkle.gameObject, p);
		Assert.Equal(5, Pref("star"));
		Assert.True(fx.enableEmission);
		Assert.NotNull(Host.Find("ss(Clone)"));
		Host.Run(0.55f);
		Assert.True(sparkle == null && Host.Find("ss(Clone)") == null);
		Assert.False(fx.enableEmission);
	}

	[Fact]
	public void TriggerPropsRemoveSpawnShowFlagOpenDoorsAndLeave()
	{
		var d1 = Make<destroyother>();
		var d2 = Make<destroyfallowblock>();
		var d3 = Make<reddestroy>();
		var d4 = Make<orangedestoy>();
		Component[] zones = { d1, d2, d3, d4 };
		GameObject[] targets = { d1.myobject, d2.destroyit, d3.block, d4.block };
		string[] tags = { "p", "threelife", "red", "orange" };
		Host.Frame();
		for (int i = 0; i < 4; i++)
		{
			// Each zone first meets the tag of the next zone, (i + 1) % 4, which is "p" for the
			// last. That must leave its target standing. Its own tag then destroys the target.
			Host.Trigger(zones[i].gameObject, Obj("other", tags[(i + 1) % 4]));
			Host.Frame();
			Assert.False(targets[i] == null);
			Host.Trigger(zones[i].gameObject, Obj("toucher", tags[i]));
			Host.Frame();
			Assert.True(targets[i] == null);
		}

		// spawners: once each
		var ins = Make<insprf>();
		var at = Make<l61>();
		at.a = 1;
		at.b = 2;
		// Each prefab is tagged "spawn" and registered under its name. Triggering every spawner
		// twice must still leave four objects with that tag. l61 places its l1 clone at (a, b, 0)
		// = (1, 2, 0).
		foreach (GameObject prefab in new[] { ins.insobject, at.l1, new GameObject("l62"), new GameObject("l6") })
		{
			prefab.tag = "spawn";
			Host.RegisterPrefab(prefab.name, prefab);
		}
		Component[] spawners = { ins, at, Make<l62>(), Make<NewBehaviourScript>() };
		Make<prefins>();
		var listen = Make<lestineffect>();
		var flag = With<myflag>(typeof(Animator));
		var flag1 = With<myflag1>(typeof(Animator));
		Host.Frame();
		Assert.NotNull(Host.Find("level1(Clone)"));
		Assert.False(listen.mylisten.activeSelf);
		foreach (Component s in spawners)
		{
			Host.Trigger(s.gameObject, p);
			Host.Trigger(s.gameObject, p);
		}
		Assert.Equal(4, GameObject.FindGameObjectsWithTag("spawn").Length);
		Assert.Equal(new Vector3(1, 2, 0), Host.Find("l1(Clone)").transform.position);
		Host.Trigger(listen.gameObject, p);
		Assert.True(listen.mylisten.activeSelf);

		// "checkpointvalue" 1 sets myflag's "fstate" to 1 but not myflag1's. The value 2 then sets
		// myflag1's.
		PlayerPrefs.SetInt("checkpointvalue", 1);
		Host.Frame();
		Assert.Equal(1, flag.anim.GetInteger("fstate"));
		Assert.Equal(0, flag1.GetComponent<Animator>().GetInteger("fstate"));
		PlayerPrefs.SetInt("checkpointvalue", 2);
		Host.Frame();
		Assert.Equal(1, flag1.GetComponent<Animator>().GetInteger("fstate"));

		// plates and doors: passvarible also takes boxes and closes the door on exit; passvarible1 only the player
		var door = With<open>(typeof(Animator));
		var plate = With<passvarible>(typeof(Animator));
		plate.myopenscript = door;
		var door1 = With<open1>(typeof(Animator));
		var plate1 = With<passvarible1>(typeof(Animator));
		plate1.myopenscript = door1;
		GameObject box = Obj("box", "box");
		Host.Frame();
		// A box on passvarible opens its door (isopen 1) and plays one sound, but on passvarible1
		// it does nothing. A box leaving passvarible sets isopen to 2. The player on passvarible1
		// opens door1 and sets "press" to 1. Within 0.35 s "press" is back at 0, and door1 stays
		// open.
		Host.Trigger(plate.gameObject, box);
		Host.Trigger(plate1.gameObject, box);
		Host.Frame();
		Assert.Equal(1, door.amin.GetInteger("isopen"));
		Assert.Single(plate.audioSource.played);
		Assert.Equal(0, door1.amin.GetInteger("isopen"));
		Host.Trigger(plate.gameObject, box, "Exit");
		Host.Trigger(plate1.gameObject, p);
		Host.Frame();
		Assert.Equal(2, door.amin.GetInteger("isopen"));
		Assert.Equal(1, door1.amin.GetInteger("isopen"));
		Assert.Equal(1, plate1.GetComponent<Animator>().GetInteger("press"));
		Host.Run(0.35f);
		Assert.Equal(0, plate1.GetComponent<Animator>().GetInteger("press"));
		Assert.Equal(1, door1.amin.GetInteger("isopen"));

		// addwait leaves for its menu a second after the lives run out
		PlayerPrefs.SetInt("totallives", 1);
		var wait = Make<addwait>();
		wait.menu = "menusence";
		// With "totallives" 1 nothing loads. Once it is 0, there is still no load by 0.9 s but
		// there is one by 1.1 s, which brackets a one-second wait.
		Host.Run(1.5f);
		Assert.Empty(Host.LoadRequests);
		PlayerPrefs.SetInt("totallives", 0);
		Host.Run(0.9f);
		Assert.Empty(Host.LoadRequests);
		Host.Run(0.2f);
		Assert.Equal("menusence", Host.LoadRequests[0]);
	}
}
