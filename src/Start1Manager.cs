/*
 * Slides the GameStart and But objects rightward at a speed that rises every frame, and stops each
 * one at world x 0, where Start_But starts accepting clicks.
 */
using UnityEngine;

public class Start1Manager : MonoBehaviour {
		private float Game_Start_Speed;

		void Start()
		{
		}
		
		void Update () {

			// Growth is per frame, not per second: after 100 frames the speed is 2 + 10 = 12 units
			// per second.
			Game_Start_Speed += 0.1f ;
		
			GameObject.Find ("GameStart").transform.Translate (Vector3.right * (2f + Game_Start_Speed) *Time.deltaTime);
			if (GameObject.Find ("GameStart").transform.position.x >= 0f) {
					GameObject.Find ("GameStart").transform.position = new Vector3(0f, GameObject.Find ("GameStart").transform.position.y ,GameObject.Find ("GameStart").transform.position.z);
			}
			GameObject.Find ("But").transform.Translate (Vector3.right * (2f + Game_Start_Speed) *Time.deltaTime);
			if (GameObject.Find ("But").transform.position.x >= 0f) {
				GameObject.Find ("But").transform.position = new Vector3(0f, GameObject.Find ("But").transform.position.y ,GameObject.Find ("But").transform.position.z);
			}
		}
}
