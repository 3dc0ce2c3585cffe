// Stand-in for the Prime31 Google In-App Billing plugin: a plain stand-in, not a rebuild of the
// plugin. It answers unpaid: it prints the request and that nothing was bought. No purchase ever
// completes and nothing is granted.
using UnityEngine;

public static class GoogleIAB
{
	public static void purchaseProduct(string sku)
	{
		Debug.Log("GoogleIAB.purchaseProduct(" + sku + "): billing stand-in, nothing was bought");
	}
}
