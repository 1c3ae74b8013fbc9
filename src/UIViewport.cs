/*
 * Each frame, projects the topLeft and bottomRight transforms through sourceCamera and fits this
 * camera's viewport rect to the screen area between them, as fractions of the screen size.
 */
using UnityEngine;

/// <summary>
/// This script makes it possible for UI panels to be clipped by the camera's viewport rectangle.
/// </summary>

[RequireComponent(typeof(Camera))]
[AddComponentMenu("NGUI/UI/Viewport Camera")]
[ExecuteInEditMode]
public class UIViewport : MonoBehaviour
{
	public Camera sourceCamera;
	public Transform topLeft;
	public Transform bottomRight;
	public float fullSize = 1f;
	Camera mCam;

	void Start ()
	{
		mCam = camera;
		if (sourceCamera == null) sourceCamera = Camera.main;
	}

	void LateUpdate ()
	{
		if (topLeft != null && bottomRight != null)
		{
			Vector3 tl = sourceCamera.WorldToScreenPoint(topLeft.position);
			Vector3 br = sourceCamera.WorldToScreenPoint(bottomRight.position);

			Rect rect = new Rect( tl.x / Screen.width, br.y / Screen.height,
				 (br.x - tl.x) / Screen.width, (tl.y - br.y) / Screen.height );

			// The orthographic size scales with the rect height, so fullSize 1 with a rect
			// covering half the screen height gives 0.5.
			float size = fullSize * rect.height;

			if (rect != mCam.rect) mCam.rect = rect;
			if (mCam.orthographicSize != size) mCam.orthographicSize = size;
		}
	}
}
