// Stand-in for the Prime31 Flurry Android plugin (analytics): a plain stand-in, not a rebuild of
// the plugin. It sends nothing; it prints each call through Debug.Log.
using UnityEngine;

public static class FlurryAndroid
{
	public static void onStartSession(string apiKey, bool setting1, bool setting2)
	{
		Debug.Log("FlurryAndroid.onStartSession(" + apiKey + ", " + Text(setting1) + ", " + Text(setting2) + ")");
	}

	public static void logEvent(string eventName)
	{
		Debug.Log("FlurryAndroid.logEvent(" + eventName + ")");
	}

	public static void onEndSession()
	{
		Debug.Log("FlurryAndroid.onEndSession()");
	}

	private static string Text(bool value)
	{
		return value ? "true" : "false";
	}
}
