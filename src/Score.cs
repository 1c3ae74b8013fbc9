/*
 * Shows and submits the player's total score. Each frame it sums plus_Score over twelve GreatZone
 * references and Score_Player over six Hit_zone references into Total_Score. It writes that total
 * to the UILabel on this object and reports it to the leaderboard while Player sits at y -100,
 * where Player_Manager parks it.
 */
using UnityEngine;

public class Score : MonoBehaviour {

	public int Total_No_1;
	public int Total_No_2;
	public int Total_Score;

	public GreatZone C_left_Great_Zone_1;
	public GreatZone C_right_Great_Zone_1;
	public GreatZone C_left_Great_Zone_2;
	public GreatZone C_right_Great_Zone_2;
	public GreatZone C_left_Great_Zone_3;
	public GreatZone C_right_Great_Zone_3;
	public GreatZone C_left_Great_Zone_4;
	public GreatZone C_right_Great_Zone_4;
	public GreatZone C_left_Great_Zone_5;
	public GreatZone C_right_Great_Zone_5;
	public GreatZone C_left_Great_Zone_6;
	public GreatZone C_right_Great_Zone_6;
	public Hit_zone C_Hit_Zone_1;
	public Hit_zone C_Hit_Zone_2;
	public Hit_zone C_Hit_Zone_3;
	public Hit_zone C_Hit_Zone_4;
	public Hit_zone C_Hit_Zone_5;
	public Hit_zone C_Hit_Zone_6;

	void Start()
	{
	}

	void Update () {
		// The report repeats on every frame the craft stays parked.
		if (GameObject.Find ("Player").transform.position.y <= -100) {

			GooglePlayGames.PlayGamesPlatform.Activate();
			Social.ReportScore(Total_Score, "LEADERBOARD_ID", (bool success) => {
			});
		}


		// The label and the report read Total_Score before this frame's sum below, so they use
		// last frame's value.
		GetComponent<UILabel>().text = string.Format("{0}", Total_Score);

		Total_No_1 = C_left_Great_Zone_1.plus_Score + C_left_Great_Zone_2.plus_Score 
			+ C_left_Great_Zone_3.plus_Score + C_left_Great_Zone_4.plus_Score + C_left_Great_Zone_5.plus_Score 
			+ C_left_Great_Zone_6.plus_Score + C_right_Great_Zone_1.plus_Score + C_right_Great_Zone_2.plus_Score 
			+ C_right_Great_Zone_3.plus_Score + C_right_Great_Zone_4.plus_Score + C_right_Great_Zone_5.plus_Score + C_right_Great_Zone_6.plus_Score;

		Total_No_2 = C_Hit_Zone_1.Score_Player + C_Hit_Zone_2.Score_Player + C_Hit_Zone_3.Score_Player + C_Hit_Zone_4.Score_Player 
			+ C_Hit_Zone_5.Score_Player + C_Hit_Zone_6.Score_Player;

		Total_Score = Total_No_1 + Total_No_2;

	}
}
