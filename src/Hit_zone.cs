using UnityEngine;

public class Hit_zone : MonoBehaviour {

	public int Score_Player;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// Restores size above y=6.5 after a hit has shrunk it to zero.
		if (transform.position.y >= 6.5) {
			transform.localScale = new Vector3 (3f, 0.25f, 1f);
		}

	}

void OnTriggerEnter(Collider pc){
	
	if(pc.gameObject.name == "Player"){

		audio.Play ();
		Score_Player++;

		transform.localScale = Vector3.zero;
	}
	
}
}
