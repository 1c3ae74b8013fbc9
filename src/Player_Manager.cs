/*
 * Ends the player's run and moves it between paired portals, always by matching scene object
 * names. A crash comes from rising to y 6 or higher, or from touching Down_Zone or any of the
 * twelve hit boxes. It plays the sound, spawns an explosion and parks the craft at (0, -100, 0).
 * Score watches for that parked height to report the final score, and the parked height also keeps
 * Update and byebye from firing again. Touching left_pox_n or right_pox_n instead moves the craft
 * next to the object with the same number on the other side.
 */
using UnityEngine;

public class Player_Manager : MonoBehaviour {

	/// <summary>
	/// Explosion object that byebye moves and then clones. byebye reads it on every crash, so it
	/// has to be assigned in the inspector.
	/// </summary>
	public GameObject C_Explosion04b;

	/// <summary>
	/// Plays the sound and spawns one explosion clone at the craft's position. The caller then
	/// moves the craft away. A craft already parked at y = -100 has crashed, and nothing happens.
	/// </summary>
	private void byebye() {
		if (this.transform.position.y <= -100f) return;
		audio.Play();
		// Instantiate copies the original's transform. Moving the referenced object first is what
		// places the clone at the craft's x and y, at z -3.
		C_Explosion04b.transform.position = new Vector3 (this.transform.position.x, this.transform.position.y, -3f);
		Instantiate (C_Explosion04b);
	}

	void Start()
	{
	}

	void Update () {
		// Leaving through the top counts as a crash. The parking spot at y -100 is below 6, so
		// this fires once per run.
		if (this.transform.position.y >= 6) {
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
	}

	/// <summary>
	/// Unity calls this when this collider starts touching another one, and only the other object's
	/// name decides what happens.
	/// </summary>
	void OnCollisionEnter(Collision other)
	{
		// Names are compared exactly, so renaming a zone in the scene stops it from triggering
		// anything here. Each test is its own if, not else-if, so every matching branch runs.
		if(other.gameObject.name == "Down_Zone")
		{			
			byebye();
			// Parking has to come after byebye, because byebye reads the current position for the
			// explosion and does nothing once y is -100 or lower.
			this.transform.position = new Vector3(0f, -100f, 0f);
		}

		if(other.gameObject.name == "left_hit_box_1")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_2")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_3")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_4")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_5")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_6")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}

		if(other.gameObject.name == "right_hit_box_1")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_2")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_3")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_4")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_5")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_6")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}

		// These checks repeat the names above. The craft is parked by then, so byebye does nothing
		// the second time.
		if(other.gameObject.name == "left_hit_box_1")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_2")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_3")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_4")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_5")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "left_hit_box_6")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}

		if(other.gameObject.name == "right_hit_box_1")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_2")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_3")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_4")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_5")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}
		if(other.gameObject.name == "right_hit_box_6")
		{			
			byebye();
			this.transform.position = new Vector3(0f, -100f, 0f);
		}

		if(other.gameObject.name == "left_pox_1")
		{
			// Hitting left_pox_n moves the craft 1 unit left of right_pox_n and 0.5 below it, at z
			// -1. For example, right_pox_1 at (4, 2, 0) gives (3, 1.5, -1). GameObject.Find only
			// finds active objects, so the partner must be active or this line throws.
			this.transform.position = new Vector3(GameObject.Find("right_pox_1").transform.position.x - 1f, GameObject.Find("right_pox_1").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "left_pox_2")
		{
			this.transform.position = new Vector3(GameObject.Find("right_pox_2").transform.position.x - 1f, GameObject.Find("right_pox_2").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "left_pox_3")
		{
			this.transform.position = new Vector3(GameObject.Find("right_pox_3").transform.position.x - 1f, GameObject.Find("right_pox_3").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "left_pox_4")
		{
			this.transform.position = new Vector3(GameObject.Find("right_pox_4").transform.position.x - 1f, GameObject.Find("right_pox_4").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "left_pox_5")
		{
			this.transform.position = new Vector3(GameObject.Find("right_pox_5").transform.position.x - 1f, GameObject.Find("right_pox_5").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "left_pox_6")
		{
			this.transform.position = new Vector3(GameObject.Find("right_pox_6").transform.position.x - 1f, GameObject.Find("right_pox_6").transform.position.y - 0.5f , -1f);
		}

		if(other.gameObject.name == "right_pox_1")
		{
			// This is the mirror case: the craft lands 1 unit right of left_pox_n and 0.5 below
			// it. Landing exactly on the partner could start a touch with it, and the branch above
			// would answer that by sending the craft back.
			this.transform.position = new Vector3(GameObject.Find("left_pox_1").transform.position.x + 1f, GameObject.Find("left_pox_1").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "right_pox_2")
		{
			this.transform.position = new Vector3(GameObject.Find("left_pox_2").transform.position.x + 1f, GameObject.Find("left_pox_2").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "right_pox_3")
		{
			this.transform.position = new Vector3(GameObject.Find("left_pox_3").transform.position.x + 1f, GameObject.Find("left_pox_3").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "right_pox_4")
		{
			this.transform.position = new Vector3(GameObject.Find("left_pox_4").transform.position.x + 1f, GameObject.Find("left_pox_4").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "right_pox_5")
		{
			this.transform.position = new Vector3(GameObject.Find("left_pox_5").transform.position.x + 1f, GameObject.Find("left_pox_5").transform.position.y - 0.5f , -1f);
		}
		if(other.gameObject.name == "right_pox_6")
		{
			this.transform.position = new Vector3(GameObject.Find("left_pox_6").transform.position.x + 1f, GameObject.Find("left_pox_6").transform.position.y - 0.5f , -1f);
		}
	}
}
