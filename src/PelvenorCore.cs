/*
 * Gives static device, version and install facts, keeping small values in PlayerPrefs. The
 * "session" key is shared: getNewSession increments it, and getCurrentSession reads it, starting a
 * first session when none is stored. The install time is written once, and later calls count days
 * from it.
 */
using System;
using UnityEngine;


public class PelvenorCore : MonoBehaviour
{
		
		public static string getDeviceId()
		{
				string DeviceIDKey = "DeviceUniqID";
				String atbuuid = PlayerPrefs.GetString(DeviceIDKey, null);
				// Whatever value was stored is replaced by the current
				// SystemInfo.deviceUniqueIdentifier, which is then saved and returned.
				atbuuid = generateRandomId();
				
				PlayerPrefs.SetString(DeviceIDKey, atbuuid);
				PlayerPrefs.Save();
				return atbuuid;
		}


		public static string DeviceModel {
				get {
						string deviceName = SystemInfo.deviceModel;
						return deviceName;
				}
		}



		public static string AppVersion {
				get {
					return "1.0";
			
				}
		}

		public static string GetDevicePlatForm ()
		{
			return "android";
		}

		public static string GetOSVersion ()
		{
		return PJUtility.OSVersion + string.Empty;
		}

		public static string generateRandomId()
		{
		return SystemInfo.deviceUniqueIdentifier;
		}

		public static int getTimeSinceInstall ()
		{
		
				// Get Date and Time
				DateTime date = DateTime.Now;
				DateTime oldDate; 
			
				string keytodayInstalled = "No_dayInstalled";
				string todayInstalled = PlayerPrefs.GetString(keytodayInstalled);
				// An empty value marks a first run, so the current time is stored in ToBinary
				// form; later calls keep that first value.
				if (todayInstalled == null || (todayInstalled != null &&todayInstalled.Equals(""))) {
						PlayerPrefs.SetString (keytodayInstalled, DateTime.Now.ToBinary().ToString());
			}
				todayInstalled = PlayerPrefs.GetString(keytodayInstalled);
				long temp = Convert.ToInt64(todayInstalled);
				 oldDate = DateTime.FromBinary(temp);
				TimeSpan diff = date.Subtract(oldDate);
				// Only whole days count: an install 36 hours ago gives 1.
				return diff.Days; 
		}

	public static int getNewSession()
	{
		lock( typeof( PelvenorCore)) {
			string sessionKey = "session";
			int lastPlotFormLearningDataid = PlayerPrefs.GetInt (sessionKey, 0) + 1;
			PlayerPrefs.SetInt (sessionKey, lastPlotFormLearningDataid);
			PlayerPrefs.Save ();
			return lastPlotFormLearningDataid;
		}
	}

	public static int getCurrentSession()
	{
		lock (typeof(PelvenorCore)) {
			string sessionKey = "session";
			int session = PlayerPrefs.GetInt (sessionKey, 0);
			// A missing counter reads as 0, so getNewSession turns it into 1; calling it inside
			// this lock works because C# locks are reentrant on one thread.
			if (session < 1) {
				return getNewSession ();
			} else {
				return session;
			}
		}
	}

}
