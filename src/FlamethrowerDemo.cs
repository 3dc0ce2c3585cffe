/*
 * Ties mouse events to the EffectProjectedBehaviour on the same object. MOUSE_DOWN starts it,
 * aimed at the cursor's raycast hit when there is one, and MOUSE_UP stops it. After an aimed
 * start, UpdateDirection copies the offset from this object to the hit point into _effectDirection
 * every frame while the reference is set.
 */
using System.Collections;
using UnityEngine;

public class FlamethrowerDemo : MonoBehaviour
{
	private void Start()
	{
		EventManager.Instance.RegisterCallback(EventManager.EventID.MOUSE_DOWN, new EventManager.EventCallback(this.HandleMouseDownCallback));
		EventManager.Instance.RegisterCallback(EventManager.EventID.MOUSE_UP, new EventManager.EventCallback(this.HandleMouseUpCallback));
	}

	private void HandleMouseDownCallback(EventManager.EventID eventID)
	{
		this._effectBehaviour = base.GetComponent<EffectProjectedBehaviour>();
		if (InputManager.s_hitInfo.collider == null)
		{
			this._effectBehaviour.StartEffect();
		}
		else
		{
			this._effectBehaviour.StartEffect(InputManager.s_hitInfo.point - base.transform.position);
			this.StartCoroutine(this.UpdateDirection());
		}
	}

	private void HandleMouseUpCallback(EventManager.EventID eventID)
	{
		// Clearing the reference here is what ends the UpdateDirection loop.
		this._effectBehaviour.StopEffect();
		this._effectBehaviour = null;
	}

	private IEnumerator UpdateDirection()
	{
		while (this._effectBehaviour != null)
		{
			// When the cursor is over no collider, the previous direction is kept.
			if (InputManager.s_hitInfo.collider != null)
			{
				this._effectBehaviour._effectDirection = InputManager.s_hitInfo.point - base.transform.position;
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

	private EffectProjectedBehaviour _effectBehaviour;
}
