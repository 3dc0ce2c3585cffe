using UnityEngine;

/// <summary>
/// Turns the view by mouse drag or touch drag, sensitivityX degrees a pixel-step sideways and
/// sensitivityY up and down, within the limits. Stun holds it still for a while (the shot's recoil).
/// WeaponsScript disables it while a menu is up.
/// </summary>
public class CameraControllerScript : MonoBehaviour {

	public float sensitivityX = 4f;
	public float sensitivityY = 4f;
	public float minimumX = -60f;
	public float maximumX = 60f;
	public float minimumY = -30f;
	public float maximumY = 30f;
	// Pixels of drag that make one step of the sensitivity.
	public float pixelsPerStep = 10f;

	float rotationX;
	float rotationY;
	float stunnedUntil;
	Quaternion startRotation;
	Vector3 lastMouse;

	void Start () {
		startRotation = transform.localRotation;
	}

	void Update () {
		Vector2 delta = Vector2.zero;
		if (Input.GetMouseButtonDown(0))
			lastMouse = Input.mousePosition;
		if (Input.GetMouseButton(0)) {
			delta = Input.mousePosition - lastMouse;
			lastMouse = Input.mousePosition;
		}
		foreach (Touch touch in Input.touches)
			if (touch.phase == TouchPhase.Moved)
				delta = touch.deltaPosition;
		if (Time.time < stunnedUntil)
			return;
		rotationX = Mathf.Clamp(rotationX + delta.x / pixelsPerStep * sensitivityX, minimumX, maximumX);
		rotationY = Mathf.Clamp(rotationY + delta.y / pixelsPerStep * sensitivityY, minimumY, maximumY);
		transform.localRotation = startRotation * Quaternion.Euler(-rotationY, rotationX, 0);
	}

	public void Stun (float seconds) {
		stunnedUntil = Mathf.Max(stunnedUntil, Time.time + seconds);
	}
}
