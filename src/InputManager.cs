/*
 * Samples the mouse once per frame in an endless coroutine and publishes the results in static
 * fields: the screen position, a screen delta, the raycast hit under the cursor and the
 * world-space movement of that hit. It then posts MOUSE_DOWN and MOUSE_UP for the left button
 * through EventManager. Because the statics are updated first, handlers read this frame's hit.
 */
using System;
using System.Collections;
using UnityEngine;

public class InputManager : MonoBehaviour
{
	private void Start()
	{
		if (this._dot != null)
		{
			this._dot = (UnityEngine.Object.Instantiate(this._dot, base.transform.position, Quaternion.identity) as Transform);
		}
		Screen.showCursor = false;
		this.StartCoroutine(this.ProcessInput());
	}

	private IEnumerator ProcessInput()
	{
		Vector3 lastMousePosition = Input.mousePosition;
		Vector3 lastMouseWorldPosition = Vector3.zero;
		for (;;)
		{
			InputManager.s_mousePosition = Input.mousePosition;
			// The pixel delta is scaled by deltaTime, so 10 pixels in a 0.02 s frame gives 0.2.
			InputManager.s_mouseScreenDelta = (InputManager.s_mousePosition - lastMousePosition) * Time.deltaTime;
			this._screenRay = Camera.mainCamera.ScreenPointToRay(InputManager.s_mousePosition);
			Physics.Raycast(this._screenRay, out InputManager.s_hitInfo, float.PositiveInfinity, this._cullingMask);
			// The previous hit starts at zero, so the first world delta equals the first hit
			// point.
			InputManager.s_mouseWorldDelta = InputManager.s_hitInfo.point - lastMouseWorldPosition;
			if (this._dot != null)
			{
				this._dot.position = InputManager.s_hitInfo.point;
			}
			lastMousePosition = Input.mousePosition;
			lastMouseWorldPosition = InputManager.s_hitInfo.point;
			if (Input.GetMouseButtonDown(0))
			{
				EventManager.Instance.PostEvent(EventManager.EventID.MOUSE_DOWN);
			}
			if (Input.GetMouseButtonUp(0))
			{
				EventManager.Instance.PostEvent(EventManager.EventID.MOUSE_UP);
			}
			yield return null;
		}
		yield break;
	}

	public LayerMask _cullingMask;

	public Transform _dot;

	private Ray _screenRay;

	public static Vector3 s_mousePosition = Vector3.zero;

	public static Vector3 s_mouseScreenDelta = Vector3.zero;

	public static Vector3 s_mouseWorldDelta = Vector3.zero;

	public static RaycastHit s_hitInfo = default(RaycastHit);
}
