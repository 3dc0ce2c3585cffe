// Stand-in for the Unity engine: scripts, their invokes and coroutines.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal IEnumerator routine;
		internal double resumeAt;
		internal int resumeFrame;
		internal Coroutine waitingFor;
		internal bool done;
	}

	public class AsyncOperation : YieldInstruction
	{
		/// <summary>
		/// This is always true in this stub. In Unity, isDone stays false until the operation
		/// finishes.
		/// </summary>
		public bool isDone { get { return true; } }
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started, enableSent;
		internal List<Coroutine> coroutines = new List<Coroutine>();
		internal List<PendingInvoke> invokes = new List<PendingInvoke>();

		internal class PendingInvoke
		{
			public string method;
			public double at;
			public float repeat;
		}

		internal override void OnCloned()
		{
			awoken = started = enableSent = false;
			coroutines = new List<Coroutine>();
			invokes = new List<PendingInvoke>();
		}

		public void Invoke(string methodName, float time)
		{
			invokes.Add(new PendingInvoke { method = methodName, at = Host.time + time, repeat = -1f });
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invokes.Add(new PendingInvoke { method = methodName, at = Host.time + time, repeat = repeatRate });
		}

		public void CancelInvoke() { invokes.Clear(); }

		public void CancelInvoke(string methodName) { invokes.RemoveAll(i => i.method == methodName); }

		public bool IsInvoking(string methodName) { return invokes.Exists(i => i.method == methodName); }

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine c = new Coroutine { routine = routine };
			coroutines.Add(c);
			Host.Advance(this, c);
			return c;
		}

		public void StopAllCoroutines()
		{
			foreach (Coroutine c in coroutines) c.done = true;
			coroutines.Clear();
		}

		public static void print(object message) { Debug.Log(message); }
	}
}
