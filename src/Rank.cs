using UnityEngine;
using GooglePlayGames;

public class Rank : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	//순위창 열기

	void OnMouseDown(){

		// On failure, sign-in is tried once more and that result is discarded.
		Social.localUser.Authenticate((bool success) => 
		                              {
			
			if(success){
				
				
				((PlayGamesPlatform)Social.Active).ShowLeaderboardUI("LEADERBOARD_ID");

			}
			
			if(!success){
				
				Social.localUser.Authenticate((bool success2) => 
				                              {
					
					return;
					
				});
			}
			
			return;
			
		});

	}


}
