/*
 * On each MOUSE_DOWN, starts the EffectRainBehaviour on the same object, aimed from this object
 * toward the cursor's raycast hit, or with no direction when nothing was hit.
 */
using UnityEngine;

public class FireRainDemo : MonoBehaviour
{
	private void Start()
	{
		EventManager.Instance.RegisterCallback(EventManager.EventID.MOUSE_DOWN, new EventManager.EventCallback(this.HandleMouseDownCallback));
	}

	private void HandleMouseDownCallback(EventManager.EventID eventID)
	{
		this._effectBehaviour = base.GetComponent<EffectRainBehaviour>();
		if (InputManager.s_hitInfo.collider == null)
		{
			this._effectBehaviour.StartEffect();
		}
		else
		{
			this._effectBehaviour.StartEffect(InputManager.s_hitInfo.point - base.transform.position);
		}
	}

	private void OnDisable()
	{
		if (Application.isPlaying)
		{
			// A new delegate for the same instance and method compares equal, so this removes the
			// one added in Start.
			EventManager.Instance.UnregisterCallback(EventManager.EventID.MOUSE_DOWN, new EventManager.EventCallback(this.HandleMouseDownCallback));
		}
	}

	private EffectRainBehaviour _effectBehaviour;
}
