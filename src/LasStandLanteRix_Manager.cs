/*
 * Starts a Pelvenor session, requests polls with auto-show off, and tracks their lifecycle through
 * the PelvenorDelegate callbacks. isPollReadyToshow becomes true when polls arrive and false each
 * time a new request starts. Every dismissal immediately requests the next poll, grants 100 coins
 * unless the poll was skipped, and moves the game state to NEXT_MISSION. The skip state is held in
 * a static flag that is cleared on show and set on skip.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Fetches Pelvenor polls with auto-show off and grants 100 coins when a shown poll is dismissed
/// without being skipped.
/// </summary>
public class LasStandLanteRix_Manager : MonoBehaviour,PelvenorDelegate {

	private const string APP_ID = "YOUR_PELVENOR_APP_ID";

	public bool isPollReadyToshow;
	//Singlton Class
	private static  LasStandLanteRix_Manager _instance=null;
	public static LasStandLanteRix_Manager SharedInstance
	{

		get
		{
			// The lookup is cached after the first success; if no instance is in the scene this
			// returns null and searches again on the next access.
			if(_instance==null)
			{
				_instance=FindObjectOfType(typeof(LasStandLanteRix_Manager))as LasStandLanteRix_Manager;
			}
			return _instance;
		}
	}

	void Start () 
	{
		System.Random random = new System.Random(); 
		// The session id is "Unity" followed by two random numbers from 0 to 999, e.g. 42 and 7
		// give "Unity427".
		string session = "Unity" + random.Next(1000).ToString() + random.Next(1000).ToString();

		Pelvenor.startSession(APP_ID, session);		
		Pelvenor.setSandboxMode (false);

		isPollReadyToshow = false;
		Pelvenor.AutoShowPoll = false;
		Pelvenor.getPoll(null, 0, Pelvenor.Session, PelvenorCore.getTimeSinceInstall(), PJUserType.PJPayUser, this); 

		Pelvenor.setSandboxMode (false);
		
	}
	public static bool isPollDismissed;
	public static bool isPollSkipped;

	void Update () {

	}
	public void startSession()
	{
		System.Random random = new System.Random(); 
		// Unlike Start, this session id adds the device's unique identifier before the random
		// digits.
		string session = "Unity " + SystemInfo.deviceUniqueIdentifier + "" + random.Next(1000).ToString() + random.Next(1000).ToString();

		Pelvenor.startSession(APP_ID, session);		
	}

	public void getPoll()
	{
		isPollReadyToshow = false;
		Pelvenor.AutoShowPoll = false;
		Pelvenor.getPoll(this); 

	}
	
	public void PJPollNotAvailable(PJResponseStatus status)
	{
		// When no poll is available, a fresh session is started and a new poll is requested right
		// away.
		startSession ();
		getPoll ();
		Debug.Log("PJPollNotAvailable " + status);
	}

	public void PJPollIsReady(List<PollRequest> polls)
	{
		Debug.Log("PollIsReady");
		foreach (PollRequest poll in polls)
		{
			Debug.Log(poll.PollId);
		}
		isPollReadyToshow = true;
	}

	public void PJPollWillShow(PollRequest poll)
	{
		Debug.Log("PollWillShow");
		isPollSkipped = false;
	}

	public void PJPollDidShow(PollRequest poll)
	{
		Debug.Log("PollDidShow");
		isPollSkipped = false;
	}

	public void PJPollWillDismiss(PollRequest poll)
	{
		Debug.Log("PollWillDismiss");
	}

	public void PJPollDidDismiss(PollRequest poll)
	{
		// The next poll is requested before the reward check, so readiness is reset even when this
		// poll was skipped.
		isPollReadyToshow = false;
		Pelvenor.AutoShowPoll = false;
		Pelvenor.getPoll(null, 0, Pelvenor.Session, PelvenorCore.getTimeSinceInstall(), PJUserType.PJPayUser, this); 


		Debug.Log ("PollDidDismiss");
		if(!isPollSkipped)
		{
		Debug.Log ("callbackresponse virtualAmount :: "+poll.VirtualAmount);
		Debug.Log ("callbackresponse virtual Currency:: "+poll.VirtualCurrency);
			
			// GetInt yields 0 when the key is absent, so the first grant stores 100.
			int coinsCount = PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED");
			coinsCount += 100;
			PlayerPrefs.SetInt ("PlayerPref_COINS_GAINED", coinsCount);

		}
	// The game state advances whether or not the poll was skipped.
	WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.NEXT_MISSION;
	}
	public void PJPollDidResponded(PollRequest poll)
	{
		Debug.Log("PollDidResponded: " + poll.PollId);
		Debug.Log("callbackresponse: " + poll.Response);
	}
	
	public void PJPollDidSkipped(PollRequest poll)
	{
		isPollSkipped = true;
		Debug.Log("PollDidSkipped");
	}


}
