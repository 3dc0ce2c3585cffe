// Stand-in for the LeanTween plugin: the hidden component that drives every tween frame by frame.
using System.Collections.Generic;
using UnityEngine;

public class LeanTweenRunner : MonoBehaviour
{
	private List<LTDescr> tweens = new List<LTDescr>();

	internal void Add(LTDescr descr)
	{
		tweens.Add(descr);
	}

	private void Update()
	{
		float dt = Time.deltaTime;
		// Copied so a tween started during this frame waits for the next one.
		LTDescr[] running = tweens.ToArray();
		for (int i = 0; i < running.Length; i++)
		{
			if (running[i].Advance(dt))
			{
				tweens.Remove(running[i]);
			}
		}
	}
}
