/*
 * When the object named Player enters its trigger, hides the zone by scaling it to zero, spawns
 * shockwave and plus-score copies at its position, and adds 3 to plus_Score.
 */
using UnityEngine;

public class GreatZone : MonoBehaviour {
	
	public GameObject C_Shockwave;
	public GameObject C_Plus_Score;
	int C_Count;

	public int plus_Score;

	void Great(){
	
		C_Shockwave.transform.position = 
			new Vector3(transform.position.x, transform.position.y, -3f);

		Instantiate(C_Shockwave);


		C_Plus_Score.transform.position = 
			new Vector3(transform.position.x, transform.position.y, -3f);

		Instantiate(C_Plus_Score);
		
		plus_Score +=3;
		
	}

	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Reaching y 6.5 restores the visible size, so a hidden zone shows again there.
		if (transform.position.y >= 6.5) {
			transform.localScale = new Vector3 (0.66f, 0.4125f, 1f);
		}
		
	}
	
	void OnTriggerEnter(Collider other){
		
		if(other.gameObject.name == "Player"){
			
			transform.localScale = Vector3.zero;
			
			Great ();
			
		}
		
	}
}
