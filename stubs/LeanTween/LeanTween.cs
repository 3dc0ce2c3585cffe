// Stand-in for the LeanTween plugin: LeanTween.move on an LTRect. The tweens run on a hidden
// GameObject "~LeanTween" whose LeanTweenRunner advances them each frame by Time.deltaTime.
using UnityEngine;

public static class LeanTween
{
	private static LeanTweenRunner runner;

	// Moves the rect's x and y to the target over time seconds, once the delay (setDelay) has run.
	public static LTDescr move(LTRect ltRect, Vector2 to, float time)
	{
		LTDescr descr = new LTDescr(ltRect, to.x, to.y, time);
		Runner.Add(descr);
		return descr;
	}

	// Made when none exists, or when the last one went with its scene (a destroyed one equals null).
	private static LeanTweenRunner Runner
	{
		get
		{
			if (runner == null)
			{
				GameObject go = new GameObject("~LeanTween");
				runner = go.AddComponent<LeanTweenRunner>();
			}
			return runner;
		}
	}
}
