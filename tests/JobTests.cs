using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The jobs of the game, one test each, on the levels that the start builds.</summary>
public class JobTests
{
	readonly StringWriter output = new StringWriter();

	public JobTests()
	{
		Console.SetOut(output);
		Levels.Register();
		// A new platform per test drops the previous test's best scores and refusesSignIn flag.
		PlayGamesPlatform.Instance = new PlayGamesPlatform();
		Engine.Load("title");
	}

	static Transform Find(string name) { return GameObject.Find(name).transform; }

	/// <summary>From the title (where ReSet signs in) to "tapandfly4".</summary>
	static void Play()
	{
		// One title frame runs ReSet's sign-in (see the ReSet test); the level is then loaded
		// directly rather than through the button.
		Program.Run(1);
		Engine.Load("tapandfly4");
	}

	static void Crash()
	{
		// Down_Zone and the Player are both solid, so the new overlap sends OnCollisionEnter to
		// each in the frame run next.
		Find("Player").position = Find("Down_Zone").position;
		Program.Run(1);
	}

	[Fact]
	public void TitleAndButtonSlideInFasterEachFrameAndStopAtZero()
	{
		Transform title = Find("GameStart"), button = Find("But");
		float step = 0f;
		for (int frame = 0; frame < 50; frame++)
		{
			float x = title.position.x;
			Program.Run(1);
			Assert.True(title.position.x - x > step);
			step = title.position.x - x;
		}
		Program.Run(100);
		Assert.Equal(0f, title.position.x);
		Assert.Equal(0f, button.position.x);
	}

	[Fact]
	public void TheButtonStartsTheGameOnlyOnceItStandsAtZero()
	{
		Program.Run(40);
		// After 40 frames a touch on the button's current point must not start the game; 100 more
		// frames bring it to x = 0, as the slide test shows.
		Vector3 button = Camera.main.WorldToScreenPoint(Find("But").position);
		Program.Touch(button.x, button.y, 1);
		Assert.Equal("title", Application.loadedLevelName);
		Program.Run(100);
		// Pixel (240, 300) is world (0, -2), where the button stands at x = 0; LoadLevel takes
		// effect at the end of a frame, so the name has changed by the time Touch returns.
		Program.Touch(240f, 300f, 1);
		Assert.Equal("tapandfly4", Application.loadedLevelName);
	}

	/// <summary>Holds a touch at world x for that many frames, with the Player at (0, -50) where nothing stands,
	/// and gives how far it moved on the last frame.</summary>
	static float StepAfter(float x, int frames)
	{
		Transform player = Find("Player");
		// At y = -50 the Player's 1 x 1 box overlaps no collider, not even the full-screen pad, so
		// nothing but the touch changes its x.
		player.position = new Vector3(0f, -50f, 0f);
		Input.mousePosition = new Vector3(240f + 50f * x, 400f, 0f);
		Input.mouseHeld = true;
		Program.Run(frames - 1);
		float before = player.position.x;
		Program.Run(1);
		Input.mouseHeld = false;
		Program.Run(1);
		// The difference covers the last held frame and the release frame together.
		return player.position.x - before;
	}

	[Fact]
	public void AHeldTouchTurnsAndPushesThePlayerFasterEachFrameAndReleaseResetsPower()
	{
		Play();
		// Read as 2 plus 0.02 per held frame, times deltaTime 1/60: 20 frames give 2.4 / 60, and
		// after the release, 1 frame gives 2.02 / 60.
		Assert.Equal(-(2f + 0.4f) / 60f, StepAfter(-2f, 20), 4);
		Assert.NotEqual(0f, Find("Player").rotation.z);
		Assert.Equal((2f + 0.02f) / 60f, StepAfter(2f, 1), 4);
	}

	[Fact]
	public void TouchesBeyondFourUnitsAreIgnoredAndPowerDropsBackToThreeAtFive()
	{
		Play();
		Assert.Equal(0f, StepAfter(-4.5f, 5));
		Assert.Equal(0f, StepAfter(4.5f, 5));
		// 249 held frames give 2 + 249 × 0.02 = 6.98; at 260 frames power passed 5 at frame 250,
		// fell back to 3, and 10 more frames make about 3.2, under the 3.3 bound.
		Assert.Equal((2f + 4.98f) / 60f, StepAfter(4f, 249), 3);
		Assert.True(StepAfter(4f, 260) < (2f + 3.3f) / 60f);
	}

	[Fact]
	public void EachObstacleSwingsAboutItsPivotAndTurnsBackAtRotationZPointSix()
	{
		Play();
		float[] highest = new float[12], lowest = new float[12];
		for (int frame = 0; frame < 300; frame++)
		{
			Program.Run(1);
			for (int i = 0; i < 12; i++)
			{
				string side = i < 6 ? "left" : "right";
				// Rows sit at y = 0, 2, -2, 4, -4, 6; each box starts 1.5 below its _pos_n pivot,
				// and RotateAround must keep that 1.5 on every frame.
				Transform box = Find(side + "_hit_box_" + (i % 6 + 1));
				Vector3 arm = box.position - Find(side + "_pos_" + (i % 6 + 1)).position;
				Assert.Equal(1.5f, (float)Math.Sqrt(arm.x * arm.x + arm.y * arm.y), 3);
				// rotation.z is the sine of half the turn about z; both extremes start at 0, so
				// the range checks need each box to swing both ways within 300 frames.
				highest[i] = Math.Max(highest[i], box.rotation.z);
				lowest[i] = Math.Min(lowest[i], box.rotation.z);
			}
		}
		foreach (float z in highest) Assert.InRange(z, 0.6f, 0.62f);
		foreach (float z in lowest) Assert.InRange(z, -0.62f, -0.6f);
	}

	[Theory]
	[InlineData("Down_Zone")]
	[InlineData("right_hit_box_4")]
	[InlineData("the top")]
	public void ACrashPlaysTheSoundSpawnsAnExplosionAndParksThePlayer(string place)
	{
		Play();
		Transform player = Find("Player");
		// (0, 6) lies on no collider but the full-screen pad, which the Player already touches, so
		// this case starts no new contact.
		Vector3 crash = place == "the top" ? new Vector3(0f, 6f, 0f) : Find(place).position;
		player.position = crash;
		Program.Run(1);
		// Splitting on a line and counting the extra pieces gives how often it was printed:
		// exactly once each.
		Assert.Equal(1, output.ToString().Split("sound from Player").Length - 1);
		Assert.Equal(1, output.ToString().Split("spawned Explosion04b").Length - 1);
		Assert.Equal(new Vector3(crash.x, crash.y, -3f), Find("Explosion04b(Clone)").position);
		Assert.Equal(new Vector3(0f, -100f, 0f), player.position);
	}

	[Fact]
	public void APortalPutsThePlayerBesideItsPartner()
	{
		Play();
		Transform player = Find("Player");
		player.position = Find("left_pox_2").position;
		Program.Run(1);
		Vector3 partner = Find("right_pox_2").position;
		// left_pox_2 at (-5.3, 2) sends the Player to (4.3, 1.5, -1), one unit inside right_pox_2;
		// right_pox_3 at (5.3, -2) sends it to (-4.3, -2.5, -1).
		Assert.Equal(new Vector3(partner.x - 1f, partner.y - 0.5f, -1f), player.position);
		player.position = Find("right_pox_3").position;
		Program.Run(1);
		partner = Find("left_pox_3").position;
		Assert.Equal(new Vector3(partner.x + 1f, partner.y - 0.5f, -1f), player.position);
	}

	[Fact]
	public void ZonesCountWhenPassedAndShrink()
	{
		Play();
		Transform player = Find("Player"), hitZone = Find("hit_zone_3"), greatZone = Find("right_great_zone_5");
		// x = 2.2 puts the Player's box (1.7 to 2.7) over the hit zone (1.5 to 4.5) but short of
		// the hit box, which spans 2.75 to 3.25 while it hangs at its start.
		player.position = hitZone.position + new Vector3(-0.8f, 0f, 0f);
		Program.Run(1);
		Assert.Equal(1, hitZone.GetComponent<Hit_zone>().Score_Player);
		Assert.Contains("sound from hit_zone_3", output.ToString());
		player.position = greatZone.position;
		Program.Run(1);
		// A great zone adds 3 where a hit zone adds 1, and spawns both clones at its x and y with
		// z = -3.
		Assert.Equal(3, greatZone.GetComponent<GreatZone>().plus_Score);
		Vector3 clone = new Vector3(greatZone.position.x, greatZone.position.y, -3f);
		Assert.Equal(clone, Find("Shockwave(Clone)").position);
		Assert.Equal(clone, Find("Plus_Score(Clone)").position);
		Assert.Equal(Vector3.zero, hitZone.localScale);
		Assert.Equal(Vector3.zero, greatZone.localScale);
	}

	[Fact]
	public void AShrunkZoneIsNotCountedAgainAndGetsItsSizeBackAtSixAndAHalf()
	{
		Play();
		Transform player = Find("Player"), hitZone = Find("hit_zone_1"), greatZone = Find("left_great_zone_1");
		foreach (Transform zone in new[] { hitZone, greatZone, hitZone, greatZone })
		{
			player.position = zone.position + new Vector3(zone == hitZone ? -0.8f : 0f, 0f, 0f);
			Program.Run(1);
			// Stepping back to the origin ends each contact, so a further visit would be a new
			// enter; the counts stay 1 and 3 because a zero-sized zone touches nothing.
			player.position = Vector3.zero;
			Program.Run(1);
		}
		Assert.Equal(1, hitZone.GetComponent<Hit_zone>().Score_Player);
		Assert.Equal(3, greatZone.GetComponent<GreatZone>().plus_Score);
		hitZone.position = greatZone.position = new Vector3(0f, 6.5f, 0f);
		Program.Run(1);
		Assert.Equal(new Vector3(3f, 0.25f, 1f), hitZone.localScale);
		Assert.Equal(new Vector3(0.66f, 0.4125f, 1f), greatZone.localScale);
	}

	[Fact]
	public void TheLabelShowsTheTotalOfAllEighteenZones()
	{
		Play();
		for (int n = 1; n <= 6; n++)
			foreach (string side in new[] { "left", "right" })
			{
				// 0.3 below each great zone the Player overlaps it and, on the right side, also
				// that row's hit zone: 12 great zones × 3 + 6 hit zones × 1 = 42.
				Find("Player").position = Find(side + "_great_zone_" + n).position - new Vector3(0f, 0.3f, 0f);
				Program.Run(1);
			}
		Program.Run(2);
		Assert.Equal("42", Find("total_score").GetComponent<UILabel>().text);
	}

	[Fact]
	public void AfterACrashThePanelsSlideInFasterEachFrameAndTheTotalIsReported()
	{
		Play();
		Find("Player").position = Find("left_great_zone_2").position;
		Program.Run(30);
		Assert.Equal(-10f, Find("retry").position.x);
		Crash();
		float step = 0f;
		for (int frame = 0; frame < 30; frame++)
		{
			float x = Find("retry").position.x;
			Program.Run(1);
			Assert.True(Find("retry").position.x - x > step);
			step = Find("retry").position.x - x;
		}
		Program.Run(100);
		foreach (string panel in new[] { "GameOver", "total_score", "retry" }) Assert.Equal(0f, Find(panel).position.x);
		PlayGamesPlatform.Instance.ShowLeaderboardUI("LEADERBOARD_ID");
		Assert.Contains("leaderboard LEADERBOARD_ID: best score 3", output.ToString());
	}

	[Fact]
	public void RankOpensTheLeaderboardThatScoreReportsTo()
	{
		Play();
		Find("Player").position = Find("left_great_zone_1").position;
		Program.Run(1);
		Crash();
		Program.Run(1);
		// Pixel (460, 50) is world (4.4, -7), the rank button's centre.
		Program.Touch(460f, 50f, 1);
		Assert.Contains("leaderboard LEADERBOARD_ID: best score 3", output.ToString());
	}

	[Fact]
	public void WhenSignInIsRefusedRankTriesOnceMoreAndOpensNothing()
	{
		Play();
		PlayGamesPlatform.Instance.refusesSignIn = true;
		Program.Touch(460f, 50f, 1);
		// One touch gives two refused sign-ins; the title's sign-in during Play logged ok, not
		// refused.
		Assert.Equal(2, output.ToString().Split("Play Games: sign-in refused").Length - 1);
		Assert.DoesNotContain("leaderboard", output.ToString());
	}

	[Fact]
	public void ReSetTurnsOnTheDebugLogActivatesPlayGamesAndSignsIn()
	{
		// Both are static and outlive earlier tests, so they are cleared first.
		PlayGamesPlatform.DebugLogEnabled = false;
		Social.Active = null;
		Program.Run(1);
		Assert.True(PlayGamesPlatform.DebugLogEnabled);
		Assert.Same(PlayGamesPlatform.Instance, Social.Active);
		Assert.Contains("Play Games: sign-in ok", output.ToString());
	}

	[Fact]
	public void TheViewportCameraCoversTheScreenBetweenItsCorners()
	{
		Play();
		Program.Run(1);
		Camera camera = Find("UI Camera").GetComponent<Camera>();
		// Corners (-2.4, 4) and (2.4, -4) fall at pixels (120, 600) and (360, 200) at 0.02 units
		// per pixel: a quarter in from each edge, half of each side; 8 × 0.5 gives the size 4.
		Assert.Equal(0.25f, camera.rect.x, 4);
		Assert.Equal(0.25f, camera.rect.y, 4);
		Assert.Equal(0.5f, camera.rect.width, 4);
		Assert.Equal(0.5f, camera.rect.height, 4);
		Assert.Equal(4f, camera.orthographicSize, 4);
	}

	[Fact]
	public void TheTiledSpriteIsAlwaysTiled()
	{
		Play();
		// GetComponent finds the UITiledSprite by asking for UISlicedSprite, so it derives from it
		// and overrides type, whose base value is Sliced.
		Assert.Equal(UISlicedSprite.Type.Tiled, Find("background").GetComponent<UISlicedSprite>().type);
	}
}
