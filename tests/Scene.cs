using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>A fresh scene under the engine stand-in for each test: no output, no prefs file.</summary>
public abstract class SceneTest : IDisposable
{
	protected SceneTest()
	{
		Host.Output = null;
		Host.PrefsFile = null;
		Host.ScreenWidth = 960;
		Host.ScreenHeight = 640;
		Host.Reachability = NetworkReachability.ReachableViaLocalAreaNetwork;
		Host.LevelName = "";
		Host.LevelIndex = -1;
		Host.Reset();
	}

	public virtual void Dispose() { }

	protected static T Make<T>(string name = null) where T : Component
	{
		return Host.Create(name ?? typeof(T).Name, typeof(T)).GetComponent<T>();
	}

	/// <summary>Clicks at a point and runs frames until the scene ends or the count is reached.</summary>
	protected static void ClickAndRun(float x, float y, int frames = 3)
	{
		Host.Click(x, y);
		Host.Run(frames);
	}

	protected static bool Printed(string text) { return Host.Lines.Any(l => l.Contains(text)); }

	/// <summary>How many output lines end with the text.</summary>
	protected static int Count(string text) { return Host.Lines.Count(l => l.EndsWith(text)); }
}
