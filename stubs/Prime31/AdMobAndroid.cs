// Stand-in for the Prime31 AdMob Android plugin (interstitial ads): a plain stand-in, not a rebuild
// of the plugin. No ad is fetched or shown; it prints each call through Debug.Log. An interstitial
// counts as ready after a request and until it is displayed. (The names keep Prime31's spelling.)
using UnityEngine;

public static class AdMobAndroid
{
	private static bool interstitialReady;

	public static void requestInterstital(string adUnitId)
	{
		interstitialReady = true;
		Debug.Log("AdMobAndroid.requestInterstital(" + adUnitId + ")");
	}

	public static bool isInterstitalReady()
	{
		Debug.Log("AdMobAndroid.isInterstitalReady() = " + (interstitialReady ? "true" : "false"));
		return interstitialReady;
	}

	public static void displayInterstital()
	{
		if (interstitialReady)
		{
			Debug.Log("AdMobAndroid.displayInterstital()");
		}
		else
		{
			Debug.Log("AdMobAndroid.displayInterstital(): no interstitial requested, nothing shown");
		}
		interstitialReady = false;
	}
}
