// Stand-in for the Google Play Games sign-in and leaderboard service: no network, one local player who signs in unless told to refuse.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		public static bool DebugLogEnabled;
		/// <summary>The one platform; a test may put a new one here.</summary>
		public static PlayGamesPlatform Instance = new PlayGamesPlatform();
		/// <summary>Set by a test to make every sign-in fail.</summary>
		public bool refusesSignIn;
		readonly Dictionary<string, long> best = new Dictionary<string, long>();

		public static PlayGamesPlatform Activate()
		{
			Social.Active = Instance;
			return Instance;
		}

		public ILocalUser localUser { get { return this; } }

		public void Authenticate(Action<bool> callback)
		{
			if (DebugLogEnabled) Console.WriteLine("Play Games: sign-in {0}", refusesSignIn ? "refused" : "ok");
			callback(!refusesSignIn);
		}

		/// <summary>Keeps the best score of each leaderboard.</summary>
		public void ReportScore(long score, string board, Action<bool> callback)
		{
			long old;
			if (!best.TryGetValue(board, out old) || score > old) best[board] = score;
			callback(true);
		}

		public void ShowLeaderboardUI(string board)
		{
			long score;
			if (best.TryGetValue(board, out score)) Console.WriteLine("leaderboard {0}: best score {1}", board, score);
			else Console.WriteLine("leaderboard {0}: no score", board);
		}
	}
}
