/*
 * Starts the EffectProjectileBehaviour on the same object when MOUSE_DOWN is posted and stops it
 * on MOUSE_UP. When the press is over a collider, a coroutine re-aims the effect at the cursor's
 * hit point every frame until the release clears the stored reference.
 */
using System.Collections;
using UnityEngine;

public class FireballDemo : MonoBehaviour
{
	private void Start()
	{
		EventManager.Instance.RegisterCallback(EventManager.EventID.MOUSE_DOWN, new EventManager.EventCallback(this.HandleMouseDownCallback));
		EventManager.Instance.RegisterCallback(EventManager.EventID.MOUSE_UP, new EventManager.EventCallback(this.HandleMouseUpCallback));
	}

	private void HandleMouseDownCallback(EventManager.EventID eventID)
	{
		// The component is looked up on each press because the release handler sets this field to
		// null.
		this._effectBehaviour = base.GetComponent<EffectProjectileBehaviour>();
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
		this._effectBehaviour.StopEffect();
		this._effectBehaviour = null;
	}

	private IEnumerator UpdateDirection()
	{
		while (this._effectBehaviour != null)
		{
			if (InputManager.s_hitInfo.collider != null)
			{
				// Frames where the ray hits nothing keep the last direction.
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

	private EffectProjectileBehaviour _effectBehaviour;
}
