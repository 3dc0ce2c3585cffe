// Stand-in for the Prime31 Vungle Android plugin (video ads): a plain stand-in, not a rebuild of
// the plugin. No advert is shown; it prints the call through Debug.Log.
using UnityEngine;

public static class VungleAndroid
{
	public static void displayAdvert()
	{
		Debug.Log("VungleAndroid.displayAdvert()");
	}
}
