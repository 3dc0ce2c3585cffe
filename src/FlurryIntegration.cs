/*
 * Offers a shared instance and logs events to Flurry on Android.
 */
using UnityEngine;

public class FlurryIntegration : MonoBehaviour {

	public FlurryIntegration ()
	{
		
	}

	private static FlurryIntegration _instance = null;
	/// <summary>
	/// The scene is searched only while the cached reference is null, so this returns null if no
	/// instance exists.
	/// </summary>
	public static FlurryIntegration SharedInstance
	{
		get
		{
			if(_instance == null)
			{
				_instance = FindObjectOfType(typeof(FlurryIntegration)) as FlurryIntegration;
			}
			return _instance;
		}
	}


	void Start () 
	{
	
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}

	 void StartSession()
	{
				FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true) ;
	}
	
	
	
	/// <summary>
	/// Each call opens a session, logs and closes it, so no prior session is needed.
	/// </summary>
	public void LogEvent(string msg)
	{
		 FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true) ;
		FlurryAndroid.logEvent(msg);
		FlurryAndroid.onEndSession() ;
		
	}

}
