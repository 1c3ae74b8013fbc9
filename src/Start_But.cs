/*
 * Clicking loads scene tapandfly4, but only once the button reaches x 0.
 */
using UnityEngine;

public class Start_But : MonoBehaviour {
	void Start()
	{
	}
	void Update () {
		}
	void OnMouseDown()
	{
			if (this.transform.position.x >= 0f) {
				Application.LoadLevel("tapandfly4");
			}
	}
}
