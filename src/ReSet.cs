using UnityEngine;
using GooglePlayGames;

//구글 플레이 자동 연결

public class ReSet : MonoBehaviour {

	// Use this for initialization
	void Start () {

		GooglePlayGames.PlayGamesPlatform.DebugLogEnabled = true;
		// Activate comes first so Social calls go to Play Games; the sign-in result is ignored.
		GooglePlayGames.PlayGamesPlatform.Activate();
		Social.localUser.Authenticate((bool success) => 
		                              {
			return;
		});

	}

	// Update is called once per frame
	void Update () {
	
	}



}
