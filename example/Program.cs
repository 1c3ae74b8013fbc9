// The start: does Unity's part for the game's scripts on the stand-ins of stubs/. It builds the two levels that the
// scenes would hold ("title", and "tapandfly4", which Start_But loads), sets the scripts' inspector fields, and plays
// them frame by frame from touches read on standard input, a line at a time:
//   x y n   hold a touch at screen pixel (x, y) for n frames, then lift it (one more frame)
//   n       run n frames untouched
// After each line it prints the level's name and, where the level has them, the Player's position and the score.
using System;
using UnityEngine;

public static class Levels
{
	public static void Register()
	{
		Engine.levels["title"] = Title;
		Engine.levels["tapandfly4"] = Tapandfly4;
	}

	static GameObject Make(string name, float x, float y, float width = 1f, float height = 1f)
	{
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, 0f);
		o.transform.localScale = new Vector3(width, height, 1f);
		return o;
	}

	static GameObject Solid(string name, float x, float y, float width = 1f, float height = 1f, bool trigger = false)
	{
		GameObject o = Make(name, x, y, width, height);
		o.AddComponent<Collider>().isTrigger = trigger;
		return o;
	}

	static void MainCamera()
	{
		GameObject main = Make("Main Camera", 0f, 0f);
		main.transform.position = new Vector3(0f, 0f, -10f);
		main.AddComponent<Camera>().orthographicSize = 8f;
	}

	public static void Title()
	{
		MainCamera();
		Make("GameStart", -10f, 3f);
		Solid("But", -10f, -2f, 2f, 1f).AddComponent<Start_But>();
		Make("title", 0f, 0f).AddComponent<Start1Manager>();
		Make("play_games", 0f, 0f).AddComponent<ReSet>();
	}

	public static void Tapandfly4()
	{
		MainCamera();
		GameObject player = Solid("Player", 0f, 0f);
		player.AddComponent<AudioSource>();
		player.AddComponent<Player_Manager>().C_Explosion04b = Make("Explosion04b", 0f, 100f);
		Solid("pad", 0f, 0f, 9.6f, 16f).AddComponent<Button_Manager>().C_Player_Manager = player.GetComponent<Player_Manager>();

		GameObject label = Make("total_score", -10f, 1f);
		label.AddComponent<UILabel>();
		Score score = label.AddComponent<Score>();
		GameObject shockwave = Make("Shockwave", 0f, 100f), plusScore = Make("Plus_Score", 0f, 100f);
		Row<left_1, right_1>(1, score, shockwave, plusScore);
		Row<left_2, right_2>(2, score, shockwave, plusScore);
		Row<left_3, right_3>(3, score, shockwave, plusScore);
		Row<left_4, right_4>(4, score, shockwave, plusScore);
		Row<left_5, right_5>(5, score, shockwave, plusScore);
		Row<left_6, right_6>(6, score, shockwave, plusScore);
		Solid("Down_Zone", 0f, -7.8f, 10f, 0.4f);

		Make("GameOver", -10f, 3f);
		Solid("retry", -10f, -2f, 2f, 1f).AddComponent<Start_But>();
		Make("game_over", 0f, 0f).AddComponent<GameOver_Manager>();
		Solid("rank", 4.4f, -7f, 0.8f, 0.8f).AddComponent<Rank>();
		Make("background", 0f, 0f).AddComponent<UITiledSprite>();

		GameObject ui = Make("UI Camera", 0f, 0f);
		ui.AddComponent<Camera>();
		UIViewport viewport = ui.AddComponent<UIViewport>();
		viewport.topLeft = Make("viewport_top_left", -2.4f, 4f).transform;
		viewport.bottomRight = Make("viewport_bottom_right", 2.4f, -4f).transform;
		viewport.fullSize = 8f;
	}

	/// <summary>Row n, the Player's at y = 0 and the others above and below. Going right from the centre: a GreatZone,
	/// the Hit_zone with the right hit box swinging over it, the right portal; going left: a GreatZone, the left hit
	/// box, the left portal. Each hit box hangs 1.5 below its pivot.</summary>
	static void Row<L, R>(int n, Score score, GameObject shockwave, GameObject plusScore)
		where L : MonoBehaviour, new() where R : MonoBehaviour, new()
	{
		float y = 2f * ((n % 2 == 0 ? 1 : -1) * (n / 2));
		foreach (string side in new[] { "left", "right" })
		{
			float x = side == "left" ? -1f : 1f;
			GreatZone zone = Solid(side + "_great_zone_" + n, 1.2f * x, y, 0.66f, 0.4125f, true).AddComponent<GreatZone>();
			zone.C_Shockwave = shockwave;
			zone.C_Plus_Score = plusScore;
			typeof(Score).GetField("C_" + side + "_Great_Zone_" + n).SetValue(score, zone);
			Make(side + "_pos_" + n, 3f * x, y + 1.5f);
			Solid(side + "_pox_" + n, 5.3f * x, y, 0.5f, 0.5f);
		}
		Solid("left_hit_box_" + n, -3f, y, 0.5f, 0.5f).AddComponent<L>();
		Solid("right_hit_box_" + n, 3f, y, 0.5f, 0.5f).AddComponent<R>();
		GameObject hitZone = Solid("hit_zone_" + n, 3f, y, 3f, 0.25f, true);
		hitZone.AddComponent<AudioSource>();
		typeof(Score).GetField("C_Hit_Zone_" + n).SetValue(score, hitZone.AddComponent<Hit_zone>());
	}
}

public static class Program
{
	public static void Main()
	{
		Levels.Register();
		Engine.Load("title");
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 3) Touch(float.Parse(words[0]), float.Parse(words[1]), int.Parse(words[2]));
			else if (words.Length == 1) Run(int.Parse(words[0]));
			GameObject player = GameObject.Find("Player"), label = GameObject.Find("total_score");
			Console.WriteLine("{0}{1}{2}", Application.loadedLevelName,
				player == null ? "" : "  player " + player.transform.position,
				label == null ? "" : "  score " + label.GetComponent<UILabel>().text);
		}
	}

	/// <summary>Holds a touch at screen pixel (x, y) for that many frames, then lifts it for one more.</summary>
	public static void Touch(float x, float y, int frames)
	{
		Input.mousePosition = new Vector3(x, y, 0f);
		Input.mouseHeld = true;
		Run(frames);
		Input.mouseHeld = false;
		Run(1);
	}

	public static void Run(int frames)
	{
		for (int i = 0; i < frames; i++) Engine.Frame();
	}
}
