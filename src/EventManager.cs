/*
 * A single shared instance maps each event ID to a list of callbacks. Components register and
 * unregister delegates, and PostEvent calls every callback stored for that ID in registration
 * order.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class EventManager : MonoBehaviour
{
	private void Awake()
	{
		if (EventManager.Instance == null)
		{
			EventManager.Instance = this;
		}
		else
		{
			// Only the extra component is removed, not its GameObject; the first instance to wake
			// remains the shared one.
			UnityEngine.Object.Destroy(this);
		}
	}

	public void RegisterCallback(EventManager.EventID eventID, EventManager.EventCallback callback)
	{
		if (!this._listeners.ContainsKey(eventID))
		{
			this._listeners.Add(eventID, new List<EventManager.EventCallback>());
		}
		// Duplicates are not filtered, so a callback registered twice runs twice per post.
		this._listeners[eventID].Add(callback);
	}

	public void UnregisterCallback(EventManager.EventID eventID, EventManager.EventCallback callback)
	{
		if (this._listeners.ContainsKey(eventID))
		{
			this._listeners[eventID].Remove(callback);
		}
	}

	public void PostEvent(EventManager.EventID eventID)
	{
		if (this._listeners.ContainsKey(eventID))
		{
			foreach (EventManager.EventCallback callback in this._listeners[eventID])
			{
				callback(eventID);
			}
		}
	}

	public static EventManager Instance;

	private Dictionary<EventManager.EventID, List<EventManager.EventCallback>> _listeners = new Dictionary<EventManager.EventID, List<EventManager.EventCallback>>();

	public enum EventID
	{
		MOUSE_DOWN,
		MOUSE_UP,
		MOUSE_DRAG,
		LOD_SETTING_CHANGED
	}

	public delegate void EventCallback(EventManager.EventID eventID);
}
