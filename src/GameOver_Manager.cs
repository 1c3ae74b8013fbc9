/*
 * Once the object named Player has fallen to y -100 or below, slides the GameOver, total_score and
 * retry objects rightward each frame, speeding up as they go, and pins each one at world x 0 once
 * it reaches or passes it. Each object is looked up by name every time it is used.
 */
using UnityEngine;

public class GameOver_Manager : MonoBehaviour {
	float Game_Over_Speed;
	// Use this for initialization
	void Start () {
		Game_Over_Speed = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if(GameObject.Find("Player").transform.position.y <= -100f ){

			// Speed starts at 3 units per second and gains 0.1 each frame, so it is 4 units per
			// second after 10 frames of falling.
			Game_Over_Speed += 0.1f;

			//GameOver

			GameObject.Find("GameOver").transform.Translate(Vector3.right * (3f + Game_Over_Speed) * Time.deltaTime);

			if(GameObject.Find("GameOver").transform.position.x >= 0){

				GameObject.Find("GameOver").transform.position = 
					new Vector3 (0, GameObject.Find("GameOver").transform.position.y, GameObject.Find("GameOver").transform.position.z);
			}

			//TotalScore
			
			GameObject.Find("total_score").transform.Translate(Vector3.right * (3f + Game_Over_Speed) * Time.deltaTime);
			
			if(GameObject.Find("total_score").transform.position.x >= 0){
				
				GameObject.Find("total_score").transform.position = 
					new Vector3 (0, GameObject.Find("total_score").transform.position.y, GameObject.Find("total_score").transform.position.z);
			}

			//Retry

			GameObject.Find("retry").transform.Translate(Vector3.right * (3f + Game_Over_Speed) * Time.deltaTime);
			
			if(GameObject.Find("retry").transform.position.x >= 0){
				
				GameObject.Find("retry").transform.position = 
					new Vector3 (0, GameObject.Find("retry").transform.position.y, GameObject.Find("retry").transform.position.z);
			}

		}


	

	}
}
