/*
 * Drives AdSdk through the app lifecycle. Awake starts the SDK. Start and each resume set location
 * quantity 7, start the activity and enable the chest animation. Each pause stops the activity.
 */
using UnityEngine;
using P31;
public class Demo : MonoBehaviour
{
	public Demo ()
	{
	}
	private void Awake()
	{
		print("Demo========>Awake");
		AdSdk.start();
	}
	private void OnDestroy()
	{
		print("Demo========>OnDestroy");
	}
	
	private void OnApplicationPause(bool pauseStatus)
	{
		print("Demo========>OnApplicationPause:"+pauseStatus);

		if (pauseStatus) 
		{
			AdSdk.activityStop();	
		} 
		else 
		{
			AdSdk.setLocationQuantity(7);

			AdSdk.activityStart();	
			AdSdk.setTimeChestAnimation(true);
		}
		
	}
	private void OnApplicationQuit()
	{
		print("Demo========>OnApplicationQuit");

	}
	// Use this for initialization
	void Start ()
	{
		print("Demo========>Start");
		Debug.Log("Unity Android");


		AdSdk.setLocationQuantity(7);

		AdSdk.activityStart();
		AdSdk.setTimeChestAnimation(true);


	}
	
	// Update is called once per frame
	void Update ()
	{

	}

	void OnGUI()
	{
	}

}
