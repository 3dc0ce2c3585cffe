/*
 * Turns a mouse press and drag into emission points on the EffectTrackerBehaviour on the same
 * object. A press starts a coroutine that adds a point at the cursor hit. The coroutine then adds
 * another point each time the accumulated world-space cursor travel passes 0.5 units over a
 * collider. MOUSE_UP clears the tracking flag, which ends the loop at its next check.
 */
using System.Collections;
using UnityEngine;

public class FireWallDemo : MonoBehaviour
{
	private void Start()
	{
		this._effectBehaviour = base.GetComponent<EffectTrackerBehaviour>();
		EventManager.Instance.RegisterCallback(EventManager.EventID.MOUSE_DOWN, new EventManager.EventCallback(this.HandleMouseDownCallback));
		EventManager.Instance.RegisterCallback(EventManager.EventID.MOUSE_UP, new EventManager.EventCallback(this.HandleMouseUpCallback));
	}

	private void HandleMouseDownCallback(EventManager.EventID eventID)
	{
		if (!this._tracking)
		{
			this.StartCoroutine(this.MonitorEffectInput());
		}
		// StartCoroutine runs MonitorEffectInput up to its first yield, so a press over a collider
		// has already activated the tracker by this check.
		if (this._effectBehaviour._active)
		{
			this._effectBehaviour.StartActivateAudio();
		}
	}

	private void HandleMouseUpCallback(EventManager.EventID eventID)
	{
		this._tracking = false;
	}

	private IEnumerator MonitorEffectInput()
	{
		this._tracking = true;
		if (InputManager.s_hitInfo.collider != null)
		{
			this._effectBehaviour.AddEmissionPoint(InputManager.s_hitInfo.point);
		}
		while (this._tracking)
		{
			this._dragDistanceMagnitude += InputManager.s_mouseWorldDelta.magnitude;
			// For example, per-frame travel of 0.2, 0.2 and 0.2 reaches 0.6 on the third frame,
			// which adds a point and resets the sum. The sum is not reset between presses.
			if (this._dragDistanceMagnitude > this._dragThresholdMagnitude && InputManager.s_hitInfo.collider != null)
			{
				this._effectBehaviour.AddEmissionPoint(InputManager.s_hitInfo.point);
				this._dragDistanceMagnitude = 0f;
			}
			yield return null;
		}
		yield break;
	}

	private void OnDisable()
	{
		if (Application.isPlaying)
		{
			EventManager.Instance.UnregisterCallback(EventManager.EventID.MOUSE_DOWN, new EventManager.EventCallback(this.HandleMouseDownCallback));
			EventManager.Instance.UnregisterCallback(EventManager.EventID.MOUSE_UP, new EventManager.EventCallback(this.HandleMouseUpCallback));
		}
	}

	private float _dragDistanceMagnitude;

	private float _dragThresholdMagnitude = 0.5f;

	private EffectTrackerBehaviour _effectBehaviour;

	private bool _tracking;
}
