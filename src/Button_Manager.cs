/*
 * Steers the object named Player while the mouse or a touch is held: pressing at world x from -4
 * to below 0 spins it about its own position and moves it left, and pressing from 0 to 4 does the
 * same rightward.
 */
using UnityEngine;

public class Button_Manager : MonoBehaviour {
	public Player_Manager C_Player_Manager;
	public Vector3 Touch_Point;
	public Vector3 Center_Point;
	float Power;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		Center_Point = new Vector3 (GameObject.Find("Player").transform.position.x, GameObject.Find("Player").transform.position.y, 0);

		if (Input.GetMouseButton(0)){

			Power += 0.02f;

			Touch_Point = Camera.main.ScreenToWorldPoint(Input.mousePosition);

			if(Touch_Point.x < 0 && Touch_Point.x >= -4f){
				
				GameObject.Find("Player").transform.RotateAround(Center_Point, Vector3.forward, 10);
				GameObject.Find("Player").transform.Translate(Vector3.left * (2f + Power) * Time.deltaTime, Space.World);
				
			}

			if(Touch_Point.x >= 0 && Touch_Point.x <= 4f){

				GameObject.Find("Player").transform.RotateAround(Center_Point, Vector3.forward, -10);
				GameObject.Find("Player").transform.Translate(Vector3.right * (2f + Power) * Time.deltaTime, Space.World);

			}
		}

		// After about 250 held frames Power reaches 5 and drops back to 3, so the speed then
		// cycles between 5 and 7 units per second.
		if (Power >= 5f) {
			Power = 3f;
		}

	}

	void OnMouseUp(){
		Power = 0;
	}
}
