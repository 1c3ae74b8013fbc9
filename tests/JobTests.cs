using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The jobs of the game, one test each (numbered as in the job list), on the levels that the start builds.</summary>
public class JobTests
{
	readonly StringWriter output = new StringWriter();

	public JobTests()
	{
		Console.SetOut(output);
		Levels.Register();
		PlayGamesPlatform.Instance = new PlayGamesPlatform();
		Engine.Load("title");
	}

	static Transform Find(string name) { return GameObject.Find(name).transform; }

	/// <summary>From the title (where ReSet signs in) to "tapandfly4".</summary>
	static void Play()
	{
		Program.Run(1);
		Engine.Load("tapandfly4");
	}

	static void Crash()
	{
		Find("Player").position = Find("Down_Zone").position;
		Program.Run(1);
	}

	[Fact]
	public void Job1_TitleAndButtonSlideInFasterEachFrameAndStopAtZero()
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
	public void Job10_RankOpensTheLeaderboardThatScoreReportsTo()
	{
		Play();
		Find("Player").position = Find("left_great_zone_1").position;
		Program.Run(1);
		Crash();
		Program.Run(1);
		Program.Touch(460f, 50f, 1);
		Assert.Contains("leaderboard LEADERBOARD_ID: best score 3", output.ToString());
	}
}
