/*
 * Drives the title menu, level select, level pages, pause menus, lives and star counters, level
 * end, credits and the music keepers through a simulated engine. It checks the PlayerPrefs keys,
 * active objects, time scale, audio state and scene-load requests that these components produce.
 * Each test first sets PlayerPrefs and builds objects with Make or Obj, then steps time with
 * Host.Frame, Host.Frames or Host.Run so that start-up, per-frame and delayed work run in order.
 * Host.LoadRequests records requested scenes in order, so asserting on it at chosen times checks
 * both which scene loads and when.
 */
using System;
using System.Linq;
using EaseTools;
using UnityEngine;
using Xunit;

public class FlowTests : SceneTest
{
	[Fact]
	public void TitleMenuPlaysAfterASecondAndItsSwitchesDriveSoundAndMusic()
	{
		// The flag is saved before the menu is made so that its first frame reads it: with "mute"
		// at 1 the sound-off button shows and the volume is 0, while the unset "mmute" leaves the
		// music object on.
		PlayerPrefs.SetInt("mute", 1);
		var menu = Make<UIManager2>();
		menu.fristsence = "fristsence";
		Host.Frame();
		Assert.True(menu.soundoff.activeSelf && !menu.soundon.activeSelf);
		Assert.Equal(0, AudioListener.volume);
		Assert.True(menu.mysoundobject.activeSelf);

		// Each toggle flips its own setting, so from muted sound and playing music they give
		// volume 1 and the music object off. These effects appear only after a frame, while the
		// button objects checked further down switch at once.
		menu.mysoundonoff();
		menu.mymusiconoff();
		Host.Frame();
		Assert.Equal(1, AudioListener.volume);
		Assert.False(menu.mysoundobject.activeSelf);
		// The explicit off/on calls bring back muted sound with music on; the next pair ends with
		// "mute" 0 and "mmute" 1, as the tuple assertion reads back.
		menu.mysoundoff();
		menu.musicfno();
		Assert.True(menu.soundoff.activeSelf && !menu.soundon.activeSelf);
		Host.Frame();
		Assert.Equal(0, AudioListener.volume);
		Assert.True(menu.mysoundobject.activeSelf);
		menu.mysoundno();
		menu.musicfoff();
		Assert.True(menu.soundon.activeSelf && !menu.soundoff.activeSelf);
		Assert.Equal((0, 1), (PlayerPrefs.GetInt("mute"), PlayerPrefs.GetInt("mmute")));

		menu.settingactive();
		Assert.True(menu.setting.activeSelf);
		menu.settingdeactive();
		Assert.False(menu.setting.activeSelf);
		// Closing the settings panel is expected to leave playbutton2 as the last clip played.
		Assert.Equal(menu.playbutton2, menu.audioSource.played.Last());

		// The panels are moved in first, so the assertion below shows that fristpage moves all
		// three out.
		foreach (EaseUI panel in new[] { menu.player, menu.zombi, menu.name }) panel.MoveIn();
		menu.fristpage();
		Assert.False(menu.player.shown || menu.zombi.shown || menu.name.shown);
		// The load waits about a second: nothing at 0.9 s, and "fristsence" is requested by 1.1 s.
		Host.Run(0.9f);
		Assert.Empty(Host.LoadRequests);
		Host.Run(0.2f);
		Assert.Equal(new[] { "fristsence" }, Host.LoadRequests);

		// These four calls act at once, in order: two scene loads, one opened URL and a quit
		// request.
		menu.crediton();
		menu.mylevel1();
		menu.myreview();
		menu.quit();
		Assert.Equal(new[] { "fristsence", "newcredit", "chselection" }, Host.LoadRequests);
		Assert.Single(Host.OpenedURLs);
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void LevelSelectShowsStarBadgesUnlocksAndLoadsLevelsOnlyWithLivesLeft()
	{
		menulevel menu = null;
		GameObject buy = null;
		// The scene builder runs on every load of "menusence", so each open() rebuilds the menu
		// and the buy object, and the captured variables always point at the fresh ones.
		Host.RegisterScene("menusence", () =>
		{
			buy = Obj("buy", "buy");
			menu = Make<menulevel>();
			menu.level1 = "level1";
			menu.level13 = "level13";
			menu.fristpage = "fristpage";
		});
		Action open = () => { Application.LoadLevel("menusence"); Host.Frames(2); };
		// Scores 9, 10, 15 and 4 for levels 1 to 4 are expected to show one, two, three and no
		// star badges respectively.
		int[] scores = { 9, 10, 15, 4 };
		for (int n = 1; n <= 4; n++) PlayerPrefs.SetInt("level" + n + "score", scores[n - 1]);
		PlayerPrefs.SetInt("totallives", 3);
		// Both created flags start at 1 so that the level buttons can be seen clearing them.
		PlayerPrefs.SetInt("created", 1);
		PlayerPrefs.SetInt("created1", 1);
		open();
		Assert.True(menu.onestar1.activeSelf && !menu.twostar1.activeSelf && !menu.threestar1.activeSelf);
		Assert.True(!menu.onestar2.activeSelf && menu.twostar2.activeSelf && !menu.threestar2.activeSelf);
		Assert.True(!menu.onestar3.activeSelf && !menu.twostar3.activeSelf && menu.threestar3.activeSelf);
		Assert.False(menu.onestar4.activeSelf || menu.twostar4.activeSelf || menu.threestar4.activeSelf);
		// With these scores the objects l2o to l4o are expected to be destroyed, while l5o and
		// l50o stay.
		Assert.True(menu.l2o == null && menu.l3o == null && menu.l4o == null);
		Assert.True(menu.l5o != null && menu.l50o != null);
		Assert.False(buy.activeSelf);

		menu.l1();
		Assert.Equal("level1", Host.LoadRequests.Last());
		Assert.Equal(0, PlayerPrefs.GetInt("created"));
		menu.l13();
		Assert.Equal("level13", Host.LoadRequests.Last());
		Assert.Equal(0, PlayerPrefs.GetInt("created1"));

		// no lives left: no level loads, and with level 1 above 5 the buy panel shows
		PlayerPrefs.SetInt("totallives", 0);
		open();
		Assert.True(buy.activeSelf);
		// With no lives, l1 requests nothing, so the last request is still the "menusence" reload
		// from open().
		menu.l1();
		Assert.Equal("menusence", Host.LoadRequests.Last());
		menu.hidebuy();
		Assert.False(buy.activeSelf);
		menu.mybuy();
		Assert.True(buy.activeSelf);

		// After myunlimited the reopened menu also removes l5o, l30o and l50o, even with 0 lives.
		menu.myunlimited();
		open();
		Assert.True(menu.l5o == null && menu.l30o == null && menu.l50o == null);
		menu.gotoproversion();
		menu.myreview();
		// gotoproversion and myreview each open one URL, and this test opened none before.
		Assert.Equal(2, Host.OpenedURLs.Count);
		menu.fristpageload();
		// fristpageload requests "fristpage" between 0.6 and 0.8 s after the call.
		Host.Run(0.6f);
		Assert.Equal("menusence", Host.LoadRequests.Last());
		Host.Run(0.2f);
		Assert.Equal("fristpage", Host.LoadRequests.Last());
	}

	[Fact]
	public void LevelPagesMoveOneStepAndFlashTheMarkersWhilePauseFreezesTime()
	{
		// The flash markers exist before the manager is made, so it can pick them up on its first
		// frame.
		GameObject o11 = Obj("o11", "o11"), o22 = Obj("o22", "o22");
		var ui = Make<UIManager>();
		ui.fristpage = "star";
		ui.samelevel = "level3";
		ui.level1 = "level1";
		// With no saved page, the first frame stores 2 and shows lm11. Page 3 then shows lm22, and
		// a saved 5 shows lm44 below, so page n shows the marker one below it.
		Host.Frame();
		Assert.Equal(2, PlayerPrefs.GetInt("levelselection"));
		Assert.True(ui.lm11.shown && !ui.lm22.shown);
		Assert.False(o11.activeSelf || o22.activeSelf);

		// Going back from 2 keeps 2, so 2 is the lowest page.
		ui.mynewbackword();
		Assert.Equal(2, PlayerPrefs.GetInt("levelselection"));
		ui.mynewforward();
		Assert.Equal(3, PlayerPrefs.GetInt("levelselection"));
		Assert.True(ui.lm22.shown && !ui.lm11.shown);
		// A page move turns both markers on, and they are off again within 0.72 s.
		Assert.True(o11.activeSelf && o22.activeSelf);
		Host.Run(0.72f);
		Assert.False(o11.activeSelf || o22.activeSelf);
		ui.mynewbackword();
		Assert.Equal(2, PlayerPrefs.GetInt("levelselection"));
		Assert.True(ui.lm11.shown && !ui.lm22.shown);

		// the saved page is shown by the next start
		PlayerPrefs.SetInt("levelselection", 5);
		var next = Make<UIManager>();
		Host.Frame();
		Assert.True(next.lm44.shown && !next.lm11.shown && !next.lm55.shown);

		// lm11 is moved out first, so the assertion after pauseit shows that pausing moves it back
		// in.
		ui.lm11.MoveOut();
		ui.pauseit();
		Assert.True(ui.lm11.shown && !ui.pausebutton.activeSelf);
		// The freeze lands between 0.48 and 0.52 s after pauseit; the time scale stays 1 until
		// then.
		Host.Run(0.48f);
		Assert.Equal(1, Time.timeScale);
		Host.Run(0.04f);
		Assert.Equal(0, Time.timeScale);
		ui.resumit();
		Assert.Equal(1, Time.timeScale);
		Assert.True(!ui.lm11.shown && ui.pausebutton.activeSelf);

		// "mmute" is read every frame: 1 hides the music object and 0 shows it again.
		PlayerPrefs.SetInt("mmute", 1);
		Host.Frame();
		Assert.False(ui.mysoundobject.activeSelf);
		PlayerPrefs.SetInt("mmute", 0);
		Host.Frame();
		Assert.True(ui.mysoundobject.activeSelf);

		// Time scale is forced to 0 to show that leaving for the main menu and restarting both
		// restore it to 1.
		Time.timeScale = 0;
		ui.tomainmune();
		Assert.Equal(1, Time.timeScale);
		Time.timeScale = 0;
		ui.restart();
		Assert.Equal(1, Time.timeScale);
		ui.mylevel1();
		ui.mybacknew();
		Assert.Equal(new[] { "star", "level3", "level1", "chselection" }, Host.LoadRequests);
	}

	[Fact]
	public void LivesCounterStartsAtFiveAndClampsANegativeCount()
	{
		PlayerPrefs.SetInt("totallives", 2);
		var lives = Make<timewati>();
		Host.Frame();
		// The text reads ×5 after the first frame even though 2 was saved. A later -2 is clamped,
		// both in PlayerPrefs and in the text, to 0.
		Assert.Equal("×5", lives.totallivetext.text);
		PlayerPrefs.SetInt("totallives", -2);
		Host.Frames(2);
		Assert.Equal(0, PlayerPrefs.GetInt("totallives"));
		Assert.Equal("×0", lives.totallivetext.text);
	}

	[Fact]
	public void StarTotalComesFromSavedScoresAndTheLastWorldOpensAt110WithItsBossScored()
	{
		// levels 1-39 at 15: 36 scored levels give 108 (12, 24 and 36 are boss levels, not counted)
		for (int n = 1; n <= 39; n++) PlayerPrefs.SetInt("level" + n + "score", 15);
		// Worked total: the loop gives 108, level40 at 10 brings it to 110 and at 9 to 109.
		// Level41 at 4 adds nothing, and moving level48 from 5 to 4 leaves 110. Only the first
		// row, (10, 5), hides w5.
		PlayerPrefs.SetInt("level41score", 4);
		foreach (var (level40, level48, total, hidden) in new[] { (10, 5, 110, true), (9, 5, 109, false), (10, 4, 110, false) })
		{
			PlayerPrefs.SetInt("level40score", level40);
			PlayerPrefs.SetInt("level48score", level48);
			var counter = Make<totalstarcounter>();
			Host.Frame();
			Assert.Equal(total, PlayerPrefs.GetInt("sc"));
			Assert.Equal(total.ToString(), counter.starcounter.text);
			Assert.Equal(hidden, !counter.w5.activeSelf);
			// w2 to w4 stay hidden in every row, since 108 is already reached without levels 40
			// and up.
			Assert.False(counter.w2.activeSelf || counter.w3.activeSelf || counter.w4.activeSelf);
		}
	}

	[Fact]
	public void InLevelPauseMenuMutesFreezesRestartsAndLeavesWithNoLives()
	{
		// The pause button, tagged "onpause", and the sound buttons are made before the manager so
		// that it can find them on its first frame.
		GameObject pause = Obj("pause", "onpause"), son = Obj("son", "son"), soff = Obj("soff", "soff");
		PlayerPrefs.SetInt("totallives", 3);
		PlayerPrefs.SetInt("mmute", 1);
		var ui = Make<UIManager1>();
		ui.fristpage = "menusence";
		ui.samelevel = "level7";
		Host.Frame();
		// The first frame sets all four created flags to 1, and the saved "mmute" 1 shows the
		// sound-off button.
		Assert.All(new[] { "created", "created1", "created2", "created3" }, k => Assert.Equal(1, PlayerPrefs.GetInt(k)));
		Assert.True(soff.activeSelf && !son.activeSelf);

		// The buttons swap at once, while AudioListener.pause follows only on the next frame.
		ui.soundmute();
		Assert.True(son.activeSelf && !soff.activeSelf);
		Host.Frame();
		Assert.True(AudioListener.pause);
		ui.soundunmute();
		Host.Frame();
		Assert.False(AudioListener.pause);
		Assert.True(soff.activeSelf && !son.activeSelf);

		// Pausing shows the pause menu and spawns a "playit" clone at once. It mutes on the next
		// frame and freezes time between 0.46 and 0.5 s later, hiding the pause button.
		ui.pauseit();
		Assert.True(ui.pausemenu.shown);
		Assert.NotNull(Host.Find("playit(Clone)"));
		Host.Frame();
		Assert.Equal(0, AudioListener.volume);
		Host.Run(0.46f);
		Assert.Equal(1, Time.timeScale);
		Host.Run(0.04f);
		Assert.Equal(0, Time.timeScale);
		Assert.False(pause.activeSelf);
		ui.resumit();
		Host.Frame();
		Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));
		Assert.True(pause.activeSelf && !ui.pausemenu.shown);
		// a pause undone within its half second freezes nothing
		ui.pauseit();
		Host.Run(0.2f);
		ui.resumit();
		Host.Run(0.4f);
		Assert.True(Time.timeScale == 1 && pause.activeSelf);

		PlayerPrefs.SetInt("star", 4);
		PlayerPrefs.SetInt("checkpointvalue", 2);
		ui.pauseit();
		Host.Run(0.52f);
		// Restarting from a frozen pause clears "star" and "checkpointvalue" and restores time at
		// once. It requests samelevel between 0.48 and 0.52 s later.
		ui.restart();
		Assert.Equal((0, 0, 1f), (PlayerPrefs.GetInt("star"), PlayerPrefs.GetInt("checkpointvalue"), Time.timeScale));
		Host.Run(0.48f);
		Assert.Empty(Host.LoadRequests);
		Host.Run(0.04f);
		Assert.Equal(new[] { "level7" }, Host.LoadRequests);

		// With no lives left, the next frame sends the player to fristpage.
		PlayerPrefs.SetInt("totallives", 0);
		Host.Frame();
		Assert.Equal("menusence", Host.LoadRequests.Last());
	}

	[Fact]
	public void SimplePauseFreezesResumesAndLeaves()
	{
		GameObject menu = Obj("menu", "onpausemenu"), button = Obj("button", "onpause");
		var p = Make<paused>();
		p.menulevel = "menusence";
		p.samelevel = "level5";
		p.level1 = "level1";
		p.level2 = "level2";
		Host.Frame();
		// The menu is turned off after the first frame so that pausedmeus can be seen turning it
		// on; pausing and resuming act with no delay.
		menu.SetActive(false);
		p.pausedmeus();
		Assert.True(menu.activeSelf && !button.activeSelf);
		Assert.Equal(0, Time.timeScale);
		p.onresume();
		Assert.True(!menu.activeSelf && button.activeSelf);
		Assert.Equal(1, Time.timeScale);
		p.pausedmeus();
		p.tomainmenu();
		Assert.Equal(1, Time.timeScale);
		p.pausedmeus();
		p.onrestart();
		Assert.Equal(1, Time.timeScale);
		p.l1();
		p.l2();
		Assert.Equal(new[] { "menusence", "level5", "level1", "level2" }, Host.LoadRequests);
	}

	[Fact]
	public void LevelEndSavesTheBestStarsClearsProgressAndLoadsTheNextLevel()
	{
		// Each call resets the engine, so every run starts with no objects and no load requests.
		// The zombie trigger comes first to show that only the "p" ball ends the level.
		Func<string, int, int, mylevelcontrol> end = (level, saved, stars) =>
		{
			Host.Reset();
			PlayerPrefs.SetInt(level + "score", saved);
			PlayerPrefs.SetInt("star", stars);
			PlayerPrefs.SetInt("totallives", 4);
			var control = Make<mylevelcontrol>();
			control.myleveltext.text = level;
			Host.Frame();
			Host.Trigger(Obj("zombie", "z"), control.gameObject);
			Host.Trigger(Obj("ball", "p"), control.gameObject);
			return control;
		};
		// Saved 5 and 7 stars gives 7, and a later saved 9 with 7 stars keeps 9, so only a better
		// count is stored. The next level, "level2", loads between 0.98 and 1.02 s.
		var first = end("level1", 5, 7);
		Assert.Equal("4", first.totallivestext.text);
		Assert.Equal(7, PlayerPrefs.GetInt("level1score"));
		Assert.Equal((0, 0), (PlayerPrefs.GetInt("star"), PlayerPrefs.GetInt("checkpointvalue")));
		Assert.NotNull(Host.Find("complete(Clone)"));
		Host.Run(0.98f);
		Assert.Empty(Host.LoadRequests);
		Host.Run(0.04f);
		Assert.Equal(new[] { "level2" }, Host.LoadRequests);
		// With "unlimited" at 1, the lives text is blank on the next frame.
		PlayerPrefs.SetInt("unlimited", 1);
		Host.Frame();
		Assert.Equal("", first.totallivestext.text);

		end("level2", 9, 7);
		Assert.Equal(9, PlayerPrefs.GetInt("level2score"));
		// These levels send the player to "menusence" instead of a next level, also after about a
		// second. Only level50 stores its 7 stars; level12 and level48 stay at 0.
		foreach (string boss in new[] { "level12", "level48", "level50" })
		{
			end(boss, 0, 7);
			Assert.Empty(Host.LoadRequests);
			Host.Run(1.02f);
			Assert.Equal(new[] { "menusence" }, Host.LoadRequests);
			Assert.Equal(boss == "level50" ? 7 : 0, PlayerPrefs.GetInt(boss + "score"));
		}
	}

	[Fact]
	public void CreditsScrollTowardTheirTargetAndReturnToTheTitle()
	{
		var credits = Make<textup>();
		// The target is at y 10 and the step is 1, so one frame moves the credits to y 1, and 12
		// more frames end at 10 without passing it.
		credits.s1.position = new Vector3(0, 10, 0);
		credits.step = 1;
		Host.Frame();
		Assert.Equal(1, credits.transform.position.y, 3);
		Host.Frames(12);
		Assert.Equal(10, credits.transform.position.y, 3);
		credits.mylevel();
		Assert.Equal("star", Host.LoadRequests.Single());
	}

	[Fact]
	public void LifeBadgeShowsTheLivesLost()
	{
		var badge = Obj("badge", "Untagged", typeof(Animator));
		badge.AddComponent<getlives>();
		var animator = badge.GetComponent<Animator>();
		// The animator's "life" value is 3 minus "life1": 3 left gives 0 lost, and 0 left gives 3
		// lost.
		foreach (var (left, lost) in new[] { (3, 0), (2, 1), (1, 2), (0, 3) })
		{
			PlayerPrefs.SetInt("life1", left);
			Host.Frame();
			Assert.Equal(lost, animator.GetInteger("life"));
		}
	}

	[Fact]
	public void WorldMusicIsSpawnedOnceKeptThroughLoadsAndRemovedByItsCreatedFlag()
	{
		var worlds = new[] { (typeof(newaudio), typeof(donot), ""), (typeof(newaudio1), typeof(donot1), "1"),
			(typeof(newaudio2), typeof(donot2), "2"), (typeof(newaudio3), typeof(donot3), "3") };
		foreach (var (spawner, keeper, n) in worlds)
		{
			Host.Reset();
			PlayerPrefs.SetInt("created" + n, 1);	// as an earlier destorynew left it
			// The music prefab is registered inside Build, before any scene loads, so the spawners
			// in scenes "a" and "b" can create it.
			Host.Build(() => Host.RegisterPrefab("audios" + n, Obj("music", "music", keeper, typeof(AudioSource))));
			Host.RegisterScene("a", () => Obj("spawner", "Untagged", spawner));
			Host.RegisterScene("b", () => Obj("spawner", "Untagged", spawner));
			Host.RegisterScene("menu", () => Obj("cleaner", "Untagged", typeof(destorynew)));
			// Loading the second spawner scene still leaves a single music object, and "ins" stays
			// 1, so the object is kept through loads and not spawned twice.
			foreach (string scene in new[] { "a", "b" })
			{
				Application.LoadLevel(scene);
				Host.Frames(2);
				Assert.Single(GameObject.FindGameObjectsWithTag("music"));
				Assert.Equal(1, PlayerPrefs.GetInt("ins" + n));
			}
			// The cleaner scene sets the created flag back to 1 and removes the music object.
			Application.LoadLevel("menu");
			Host.Frames(2);
			Assert.Equal(1, PlayerPrefs.GetInt("created" + n));
			Assert.Empty(GameObject.FindGameObjectsWithTag("music"));
		}

		// ExampleClass keeps its object unless the saved "created" flag is set
		Host.Reset();
		Host.RegisterScene("c", () => { });
		GameObject kept = null, dropped = null;
		// The object built before "created" is set to 1 survives the load, while the one built
		// after it is destroyed.
		Host.Build(() => kept = Obj("kept", "Untagged", typeof(ExampleClass)));
		PlayerPrefs.SetInt("created", 1);
		Host.Build(() => dropped = Obj("dropped", "Untagged", typeof(ExampleClass)));
		Application.LoadLevel("c");
		Host.Frame();
		Assert.True(kept != null && dropped == null);
	}
}
