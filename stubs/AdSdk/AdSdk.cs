// Stand-in for the AdSdk ad plugin (namespace P31) with its Android activity hooks: a plain
// stand-in, not a rebuild of the plugin. No ad is shown; it prints each call through Debug.Log.
using UnityEngine;

namespace P31
{
	public static class AdSdk
	{
		public static void start()
		{
			Debug.Log("AdSdk.start()");
		}

		public static void activityStart()
		{
			Debug.Log("AdSdk.activityStart()");
		}

		public static void activityStop()
		{
			Debug.Log("AdSdk.activityStop()");
		}

		public static void setLocationQuantity(int quantity)
		{
			Debug.Log("AdSdk.setLocationQuantity(" + quantity + ")");
		}

		public static void setTimeChestAnimation(bool enabled)
		{
			Debug.Log("AdSdk.setTimeChestAnimation(" + (enabled ? "true" : "false") + ")");
		}
	}
}
