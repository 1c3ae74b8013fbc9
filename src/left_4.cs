/*
 * Swings this object about the z axis around the point of left_pos_4, which is read again every
 * frame. The turn per frame starts at zero and grows by 0.02 degrees each frame. Once rotation.z
 * reaches 0.6 or -0.6, the turn resets to zero and grows the other way.
 */
using UnityEngine;

public class left_4 : MonoBehaviour {

	public Vector3 left_pivot_4;
	
	bool Check_right_power;
	bool Check_left_power;
	bool left_Check_power;
	bool right_Check_power;
	
	float right_power;
	float left_power;
	float total_power;
	float random_Number;
	
	void Start()
	{
		right_power = 0.02f;
		left_power = 0f;
	}
	void Update () 
	{
		left_pivot_4 = new Vector3 (GameObject.Find ("left_pos_4").transform.position.x, GameObject.Find ("left_pos_4").transform.position.y, this.transform.position.z);
		
		total_power += right_power + left_power;

		// rotation.z is a quaternion component, not degrees. For a turn only about z it equals
		// sin(angle/2), so 0.6 is near 74 degrees.
		if (this.transform.rotation.z >= 0.6f && right_Check_power == false) {
			total_power = 0f;
			right_Check_power = true;
			left_Check_power = false;
			Check_left_power = true;
			Check_right_power = false;
		}
		
		if (Check_left_power == true) {
			right_power = 0f;
			left_power = -0.02f;
			
			if (left_power <= -0.6f) {
				right_Check_power = false;
			}
		}
		
		if (this.transform.rotation.z <= -0.6f && left_Check_power == false) {
			total_power = 0f;
			left_Check_power = true;
			right_Check_power = false;
			Check_right_power = true;
			Check_left_power = false;
		}
		
		if (Check_right_power == true) {
			right_power = 0.02f;
			left_power = 0f;
			
			if (right_power >= 0.6f) {
				left_Check_power = false;
			}
		}
		
		this.transform.RotateAround(left_pivot_4, Vector3.forward, total_power);
	}
}
