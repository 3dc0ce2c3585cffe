/*
 * Runs the player's side of a zombie-shooter mission: firing input, grenade throws, weapon
 * switching, timed power-ups, combo-kill XP, and the pause, settings, quit, briefing, result and
 * credits screens. Start resets the static counters of this and other classes, loads sounds and
 * GUI skins, sets the DesertScene weather and activates the weapon saved under the
 * WhichGunSelected preference. Update turns screen touches into shots and starts the air strike.
 * OnGUI draws whichever screen the static enumINGameObject names and moves between screens by
 * reassigning it. Power-ups and combos run on Invoke timers that set and clear static flags, and
 * mission results are written to PlayerPrefs once per scene behind the boolCoin_Gained guard.
 */
using UnityEngine;
using P31;

/// <summary>
/// Most mission state is public static, so it outlives a scene reload and can be read by any script
/// without a reference to this component. Start and the briefing START button put it back by hand,
/// next to the static counters of Hit_Head, Hit_Body, New_AIScript, VehicleScript and GunScript
/// that they also reset.
/// </summary>
public class WeaponsScript : MonoBehaviour
{
	
	/// <summary>
	/// Screens and phases of a mission. OnGUI draws only the case named by the static
	/// enumINGameObject, and every screen change in this class is a plain assignment to that field.
	/// LEVEL_UP has no case in OnGUI, so in that state the switch draws nothing.
	/// </summary>
	public enum GameState_INGame_LastStand
	{
		INGameUI,
		INGamePause,
		INGameSettings,
		FAILED_MISSION,
		COMPLETED_MISSION,
		INPowerup_N_GunSelection,
		NEXT_MISSION,
		NULL_STATE,
		GAME_QUIT,
		CREDITS_ON_GAMECOMPLETE,
		LEVEL_UP,
		LANTERIX_LASTSTAND,
	}
	
	/// <summary>
	/// Rectangles for the two GUI.Window calls. Start sets both to 2048 by 1536 at the origin, and
	/// OnGUI stores whatever GUI.Window returns, so a dragged window keeps its new place.
	/// </summary>
	public Rect GunWindow;
	public Rect PowerUpWindow;
	private float vSbarValue;
	/// <summary>
	/// WindowFlag and PowerUpFlag decide which window the INPowerup_N_GunSelection state draws. The
	/// side buttons set them, and a choice or BACK inside the window clears its own flag.
	/// </summary>
	public bool WindowFlag;
	public bool PowerUpFlag;
	/// <summary>
	/// Set to 1 by the briefing START button so the loading overlay covers the briefing until the
	/// next scene takes over. Start puts it back to 0.
	/// </summary>
	private int LoadiongCounter;
	/// <summary>
	/// Vertical offset of the credits roll. The credits case lowers it by 1 on each OnGUI pass and
	/// puts it back to 160 once it passes -1500.
	/// </summary>
	public float Ypos1 = 170f;
	public float adjustmentZ = 1.5f;
	public float adjustmentY = 1.5f;
	public bool OnlyOne5 = true;
	/// <summary>
	/// fadeSpeed times frame time is the alpha step on each pass of the result screens. Because
	/// fadeDir is -1, alpha rises on COMPLETED_MISSION and alpha1 falls on FAILED_MISSION.
	/// </summary>
	public float fadeSpeed = 0.2f;
	/// <summary>
	/// GUI.depth for the fade overlays. Lower depth draws in front of GUI from other components.
	/// </summary>
	private int drawDepth = -1000;
	public float alpha2 = 1f;
	public float alpha1 = 1f;
	private int fadeDir = -1;
	
	/// <summary>
	/// Power-up effect flags. Each is set by its button in PowerUp and cleared ten seconds later by
	/// SpeedPower, StopPower, ShieldStop or infiniteammoStop.
	/// </summary>
	public static bool SpeedBulletFlag;
	public static bool StopFlag;
	public static bool ShieldFlag;
	public static bool infiniteammo;
	/// <summary>
	/// Nothing in this class sets it true. In TheLastStand_Scene, OnGUI turns it into the
	/// S2_ObjectFlagPlayer slide, at most once. Start and the START button clear it.
	/// </summary>
	public static bool S2_ObjectFlagPlayerHealth;
	
	
	/// <summary>
	/// Set by the AirStrike power-up. Update turns it into a repeating StartFall and clears it in
	/// the same frame, so each press starts one strike.
	/// </summary>
	public bool AirStrikeflag;
	/// <summary>
	/// Prefab instantiated above the play area by each StartFall call.
	/// </summary>
	public GameObject airstrike;
	public bool onlyonce;
	public bool objecflag;
	public bool objecflag1;
	public bool powerflag;
	public bool snipergunflag;
	public bool pistolflag;
	
	public bool S1_ObjectFlagOilDrum;
	public bool S1_ObjectFlagZombie;
	
	/// <summary>
	/// Slide flags for the TheLastStand_Scene objective banners. While one is true, OnGUI lowers
	/// its y value by 1 per pass and clears the flag once y reaches 650.
	/// </summary>
	public bool S2_ObjectFlagHeadShot;
	public bool S2_ObjectFlagLeftTiers;
	public bool S2_ObjectFlagPlayer;
	public bool S2_ObjectFlagAllHead;
	public bool S2_ObjectFlagZBlast;
	
	/// <summary>
	/// The same slide pattern for the Snow_Scene objectives, raised from Dog_Script, Hit_Head,
	/// SpawnPositionScriptLevel3 and S3_ObjectPistolLevel.
	/// </summary>
	public bool S3_ObjectFlagDogPistol;
	public bool S3_ObjectFlagDogSniper;
	public bool S3_ObjectFlagRZombieHead;
	public bool S3_ObjectFlagGameTimer;
	public bool S3_ObjectFlagPistolLevel;
	
	/// <summary>
	/// Counts the power-ups taken. Each PowerUp button adds one, and nothing in this class resets
	/// it.
	/// </summary>
	public static int powerCount = 0;
	public static int S3_ObjectPistolLevel;
	/// <summary>
	/// Lowered by scaled frame time in every Update, so it stands still while Time.timeScale is 0.
	/// Nothing in this class resets it.
	/// </summary>
	public static float TimeLeft = 300f;
	
	
	/// <summary>
	/// Gun picked in the selection window. SetGun switches on this field, so it must be assigned
	/// before SetGun is called.
	/// </summary>
	public EnumScript.WhichGunSelected CurrentGun;
	public static int CounterOfGun = 1;
	
	/// <summary>
	/// Weapon roots. After SetGun at most one is active. Start only activates the one matching
	/// WhichGunSelected and leaves the others as the scene has them.
	/// </summary>
	public GameObject SniperGun;
	public GameObject Pistol;
	public GameObject Rifle;
	public GameObject ShotGun;
	public GameObject MiniGun;
	public GameObject Grenade;
	/// <summary>
	/// Update plays grenadeexplosionSound and clears this flag only while in-game sound is on. With
	/// sound off the flag stays set, so the explosion plays as soon as sound is turned back on.
	/// </summary>
	public static bool GrenadeSoundExplode_Bool;
	public AudioClip grenadeexplosionSound;
	
	/// <summary>
	/// Mirror of the chosen weapon. SetGun sets exactly one of these true, with isGrenadeEnable for
	/// the Grenade choice. FireButton reads isGrenadeEnable only when no gun from 1 to 5 is
	/// selected.
	/// </summary>
	public static bool isSniperGunEnable;
	public static bool isPistolGunEnable;
	public static bool isRifleGunEnable;
	public static bool isShotGunEnable;
	public static bool isMiniGunEnable;
	public static bool isGrenadeEnable;
	
	/// <summary>
	/// Combo state. Combokill_On asks OnGUI to start the once-a-second ComboKill_Over loop.
	/// ComboKill_Timer counts down in that loop, ComboKill_Counter holds the kills in the current
	/// combo, and ComboKill_XPGained sums the combo XP for the mission.
	/// </summary>
	public static bool Combokill_On;
	private bool combokillInvokeOnly_Once;
	public static int ComboKill_Counter;
	public static int ComboKill_XPGained;
	public static int ComboKill_Timer;
	/// <summary>
	/// Set to 1 when the back key opens the quit popup. The popup's NO button resumes play only
	/// when it is 1.
	/// </summary>
	private int InGame_OverPOP_UP;
	public Texture fireButton;
	/// <summary>
	/// True while a power-up countdown runs. The INGameUI case draws the power-up icon and
	/// myPowerTimer only while it is set.
	/// </summary>
	private bool EnablePowertimerFlag;
	
	/// <summary>
	/// Seconds shown on the power-up badge. PowerUpTimer lowers it once a second down to 0, and
	/// every stop routine puts it back to 10.
	/// </summary>
	public static int myPowerTimer = 10;
	
	public static int playerHealth = 100;
	public static float healthPlayerTexture = 183;
	
	public static int L1_M1_KillallZombie;
	public static int L2_M2_HeadShot;
	public static int L3_M3_HeadShot;
	public static int L8_M8_HeadShot;
	public static int L10_M10_SurvivorSaved;
	public static int L5_M5_ZombieBlast;
	public static bool TimerOnly_Once;
	
	/// <summary>
	/// Shared counter for TimerCounter and DecrementTimer.
	/// </summary>
	public static int myTimer;
	/// <summary>
	/// Picks the badge icon: 1 slow, 2 stop, 3 shield, 4 air strike, 5 infinite ammo. With 0 no
	/// icon is drawn, though the badge frame still shows while EnablePowertimerFlag is set.
	/// </summary>
	private int powerUpTextureCounter;
	
	public static int L4_M4_GunCount;
	public static int L7_M7_DogZombieKilled;
	
	public static bool L4_M4_SniperGun;
	public static bool L4_M4_Pistol;
	public static bool L4_M4_Rifle;
	public static bool L4_M4_ShotGun;
	public static bool L4_M4_MiniGun;
	
	public static int L13_M13_SniperOnly;
	public static int L14_M14_RifleOnly;
	public static int L17_M17_BarrelDestroyed;
	
	
	/// <summary>
	/// Mission XP shown on the win screen: regular XP plus combo XP, computed once when the rewards
	/// are banked.
	/// </summary>
	private int XpGainedTemp = 0;
	/// <summary>
	/// isGUIShot shows the combo +XP popup. loopOnce lets the tween start only on the popup's first
	/// pass.
	/// </summary>
	private bool isGUIShot = false;
	private bool loopOnce;
	/// <summary>
	/// True while mouse button 0 is held on the credits screen, which halts the roll.
	/// </summary>
	private bool isScroll;
	
	/// <summary>
	/// Gates the hurt sound on zombie contact. OnCollisionEnter clears it after one play and Start
	/// clears it too, so it must be set again before each play.
	/// </summary>
	public static bool PlayerHitSound = false;
	public AudioClip playerSound;
	/// <summary>
	/// Set when the app pauses mid-game. The INGameUI case treats it like a pause-button press on
	/// its next pass.
	/// </summary>
	public bool isInterrupt;
	
	/// <summary>
	/// Set true only by the win screen. OnApplicationPause reads it.
	/// </summary>
	public bool isGameOver;
	
	/// <summary>
	/// Update scales it into healthBarLength, together with maxHealth and healthBarScale.
	/// </summary>
	public static float health = 100f;
	/// <summary>
	/// One-shot guard for the result screens. The first pass of COMPLETED_MISSION or FAILED_MISSION
	/// banks rewards and logs analytics, then clears it. Start sets it again on every scene load.
	/// </summary>
	public static bool boolCoin_Gained = true;
	public float maxHealth = 100f;
	public int healthBarHeight = 5;
	/// <summary>
	/// Update sets healthBarLength to health / maxHealth * healthBarScale, so 50 health out of 100
	/// with scale 10 gives 5.
	/// </summary>
	public int healthBarScale = 10;
	private int barTop = 1;
	private float healthBarLength = 100f;
	private GUIStyle myStyle = new GUIStyle();
    /// <summary>
    /// Coins and XP earned in the current mission. Start and the START button zero them, and the
    /// win screen adds them to the PlayerPrefs totals.
    /// </summary>
    public static int COINS_GAINED = 0;
    public static int XP_GAINED = 0;
	
	/// <summary>
	/// Awake runs before Start and OnGUI, so myStyle is set up before any GUI pass: green, bold, 12
	/// point, with overflowing text left unclipped.
	/// </summary>
	private void Awake(){
		myStyle.normal.textColor = Color.green;
		myStyle.fontSize = 12;
		myStyle.fontStyle = FontStyle.Bold;
		myStyle.clipping = TextClipping.Overflow;
		
	}
	
	// Use this for initialization
	void Start ()
	{
		
		// Starts the poll session for the whole mission. The poll itself is only shown later, from
		// the LANTERIX_LASTSTAND state.
		LasStandLanteRix_Manager.SharedInstance.startSession();
		LasStandLanteRix_Manager.SharedInstance.getPoll();
		
		AdSdk.activityStop();
		
		OnlyOnceLanteRix = true;
		PlayerHitSound = false;
		
		// Static fields keep their values across scene loads. Every per-mission counter, including
		// those of Hit_Head, Hit_Body, New_AIScript, VehicleScript and GunScript, is therefore put
		// back to its starting value here before play begins. The briefing START button repeats
		// most of this list.
		XpGainedTemp = 0;
		COINS_GAINED = 0;
        XP_GAINED = 0;
		// 1 lets the result screen play its sound once. The screen sets it to 0 after playing.
		MS_SoundOn_FC = 1;
		AS_Bullet.S2_HeadShotObj_Count2 = 0;
		Hit_Body.S2_TruckLeftTiresObj_Count2 = 0;
		S2_ObjectFlagPlayerHealth = false;
		Hit_Body.S2_ObjectZombieBlast = 0;
		Hit_Head.S2_ObjectFZombieHead = 0;
		Hit_Head.S2_ObjectRZombieHead = 0;
		Hit_Head.S2_ObjectCZombieHead = 0;
		Hit_Head.HeadShotCount = 0;
		New_AIScript.NumberZombieKilled = 0;
		
        // Starting values are 18 trucks and these magazine counts. The briefing START button
        // writes the same numbers.
        VehicleScript.NumberOfTruck = 18;
		VehicleScript.NumberOfTruckDestroy = 0;
		
		GunScript.BulletCount = 12;
		GunScript.BulletCount_ShotGun = 10;
		GunScript.BulletCount_Rifle = 16;
		GunScript.BulletCount_Sniper = 12;
		GunScript.BulletCount_Turret = 25;
		
		health = 100f;
		// The time scale carries over between scenes. The failed-mission REPLAY button reloads
		// without restoring it, so it is set back to 1 here.
		Time.timeScale = 1f;
		
		ComboKill_XPGained = 0;
		isGameOver = false;
		LoadiongCounter = 0;
		
		// Requests an interstitial at scene start. The pause button and the briefing START button
		// display one later, and request again only if none is ready.
		AdMobAndroid.requestInterstital("YOUR_ADMOB_INTERSTITIAL_ID");
		
		New_AIScript.BloodClaw_Counter = 0;
		
		
		// Sounds and skins are loaded by Resources path. A missing asset comes back as null
		// through the as cast rather than throwing.
		Button_Click_Sound = Resources.Load("Sound/Last Stand Sounds/button") as AudioClip;
		missionFailed_Sound = Resources.Load("Sound/Last Stand Sounds/Mission_Fail") as AudioClip;
		missionCompleteSound = Resources.Load("Sound/Last Stand Sounds/Mission_Clear") as AudioClip;
		
		playerSound = Resources.Load("Sound/Last Stand Sounds/PlayerHurt") as AudioClip;
		if(PlayerPrefs.GetInt("IngameSoundon") == 1)
		{
			
		}
		
		grenadeexplosionSound = Resources.Load("Sound/Last Stand Sounds/grenadeexplosion") as AudioClip;
		
		boolCoin_Gained = true;
		
		healthPlayerTexture = 183f;
		
		fadeTexture = Resources.Load("Textures/Blood_Img/end") as Texture2D;
		
		
		//in-game bomb button//
		grenadeButton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/BOMB_BUTTON") as Texture2D;
		grenadeButton.active.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/BOMB_BUTTON_PRESSED") as Texture2D;
		//==================//
		
		fireButton1.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/FIRE_BUTTON") as Texture2D;
		fireButton1.active.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/FIRE_BUTTON_PRESSED") as Texture2D;
		
		sniperCamera.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/SCOPE_BUTTON") as Texture2D;
		sniperCamera.active.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/SCOPE_BUTTON_PRESSED") as Texture2D;
		//==================//
		
		pauseButton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/PAUSE_BUTTON") as Texture2D;
		pauseButton.active.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/PAUSE_BUTTON_PRESSED") as Texture2D;
		
		resumeButton.normal.background = Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button") as Texture2D;
		resumeButton.active.background = Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button_PRESSED") as Texture2D;
		
		settingButton.normal.background = Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button") as Texture2D;
		settingButton.active.background = Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button_PRESSED") as Texture2D;
		
		storeButton.normal.background = Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button") as Texture2D;
		storeButton.active.background = Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button_PRESSED") as Texture2D;
		
		quitButton.normal.background = Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button") as Texture2D;
		quitButton.active.background = Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button_PRESSED") as Texture2D;
		
		//==================//
		
		powerupButton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/POWER_BUTTON") as Texture2D;
		
		nopowerupslectionbutton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/nopowerupselectionbutton") as Texture2D;
		//==================//
		
		gunselectionButton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/GUN_BUTTON") as Texture2D;

		snipergunButton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/GUN_POWERUP_SELECTION") as Texture2D;

		riflegunButton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/GUN_POWERUP_SELECTION") as Texture2D;
		
		pistolgubButton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/GUN_POWERUP_SELECTION") as Texture2D;
		
		shotgunButton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/GUN_POWERUP_SELECTION") as Texture2D;
		
		turretgunButton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/GUN_POWERUP_SELECTION") as Texture2D;

		nogunselectionbutton.normal.background = Resources.Load("Textures/InGameGUI/Ingame960pngs/nogunselectionbutton") as Texture2D;
		//==================//
		
		startButton.normal.background = Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Start_Cancel_Button") as Texture2D;
		startButton.active.background = Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Start_Cancel_ButtonPressed") as Texture2D;
		
		cancleButton.normal.background = Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Start_Cancel_Button") as Texture2D;
		cancleButton.active.background = Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Start_Cancel_ButtonPressed") as Texture2D;
		
		missionFailedTextGUIStyle.font = Resources.Load("Hagin 3/GAU_cube_R") as Font;
		
		confirmButton.normal.background = Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Start_Cancel_Button") as Texture2D;
		confirmButton.active.background = Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Start_Cancel_ButtonPressed") as Texture2D;
		
		missionFailedButton.normal.background = Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Start_Cancel_Button") as Texture2D;
		missionFailedButton.active.background = Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Start_Cancel_ButtonPressed") as Texture2D;
		
		// Music follows the BGSoundon preference: 1 activates levelSelection and plays it, 2
		// deactivates and stops it, and any other value leaves it as the scene has it.
		if(PlayerPrefs.GetInt("BGSoundon") == 1)
		{
			levelSelection.SetActive(true);
			if(!levelSelection.audio.isPlaying){
				
				
				levelSelection.audio.Play();
				
				
			}
		}
		else  if(PlayerPrefs.GetInt("BGSoundon") == 2)
		{
			levelSelection.SetActive(false);
			if(levelSelection.audio.isPlaying){
				
				
				levelSelection.audio.Stop();
				
				
			}
		}
		
		// Every scene load starts on the in-game screen, whatever state the static held when the
		// previous scene ended.
		enumINGameObject = GameState_INGame_LastStand.INGameUI;
		
		L4_M4_SniperGun = false;
		L4_M4_Pistol = false;
		L4_M4_Rifle = false;
		L4_M4_ShotGun = false;
		L4_M4_MiniGun = false;
		
		
		// GameObject.Find returns only active objects. In DesertScene the rain and light objects
		// must be active at scene start, or the SetActive calls below hit null.
		RainFallSystem = GameObject.Find("RainFallSystem");//
		RainFallEffect = GameObject.Find ("RainFallEffect");//
		DirectionalLight_1 = GameObject.Find ("Directional light01");//
		DirectionalLight_3 = GameObject.Find ("Directional light03");//
		
		//=================
		//DesertScene rain missions: enable rain and rainy skybox, disable the sun lights//
		
		if(Application.loadedLevelName=="DesertScene")
		{
		 	
			// The NsRenderManager on Main Camera is turned off for every DesertScene mission, rain
			// or not, before the weather is chosen.
			if(GameObject.Find("Main Camera").GetComponent<NsRenderManager>().enabled == true) {
				GameObject.Find("Main Camera").GetComponent<NsRenderManager>().enabled = false;
			}
			
			// Rain missions are 9, 10, 11, 15, 16, 18, 26, 27 and 30. They get rain, the rainy
			// skybox and fog ending at 300 units. Any other counter, including one outside 1 to
			// 30, gets the sun lights and no rain.
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 11 || 
				SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18 || 
				SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 26 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 27 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 30)
			{
				RainFallSystem.SetActive(true);
				RainFallEffect.SetActive(true);
				DirectionalLight_1.SetActive(false);
				DirectionalLight_3.SetActive(false);
				
				RenderSettings.skybox = SkyBox_Rainy;
				RenderSettings.fogEndDistance = 300;
				
			}
			else{
				
				DirectionalLight_1.SetActive(true);
				DirectionalLight_3.SetActive(true);
				RainFallSystem.SetActive(false);
				RainFallEffect.SetActive(false);
				
			} 
			
		}  
		
		//=================
		
		
		// Starting PowerUp Window

		    GunWindow = new Rect((0 * Screen.width), (0 * Screen.height), 2048, 1536);
	
		    // 0 * Screen.width is always 0, so both windows open at the top-left corner with a
		    // fixed 2048 by 1536 size on any screen.
		    PowerUpWindow = new Rect((0 * Screen.width), (0 * Screen.height), 2048, 1536);
		
		// WhichGunSelected codes are 1 pistol, 2 shotgun, 3 rifle, 4 sniper and 5 minigun. Any
		// other value activates no weapon here.
		if (PlayerPrefs.GetInt("WhichGunSelected") == 1)
		{
			Pistol.SetActive(true);

		}else if (PlayerPrefs.GetInt("WhichGunSelected") == 2)
		{
			ShotGun.SetActive(true);
			
		}else if (PlayerPrefs.GetInt("WhichGunSelected") == 3)
		{
			Rifle.SetActive(true);
		
		}else if (PlayerPrefs.GetInt("WhichGunSelected") == 4)
		{
			SniperGun.SetActive(true);

		}else if (PlayerPrefs.GetInt("WhichGunSelected") == 5)
		{
			MiniGun.SetActive(true);

		}

		// Enable Multiple Touches for this Script
		Input.multiTouchEnabled = true;
		
	}



	/// <summary>
	/// Called every 0.6 s once the air strike starts. Each call drops one airstrike prefab at
	/// height 12.79, rotated 90 degrees about x. The int overload of Random.Range excludes its
	/// maximum, so x falls in -3..2 and z in -3..21. Each drop also queues a Cancel ten seconds
	/// later, so the first Cancel runs about 11 s after the press and ends the drops.
	/// </summary>
	private void StartFall()
	{
		Instantiate(airstrike, new Vector3(Random.Range(-3, 3), 12.79f, Random.Range(-3, 22)), Quaternion.Euler(90, 0, 0));
		Invoke("Cancel", 10f);
	}
	
	/// <summary>
	/// Clears the badge, cancels every pending PowerUpTimer and StartFall repeat, and puts the
	/// countdown back to 10. Each drop queued its own Cancel, so these resets keep running every
	/// 0.6 s for about ten seconds after the strike ends.
	/// </summary>
	private void Cancel()
	{
		powerUpTextureCounter = 0;
		EnablePowertimerFlag = false;
		CancelInvoke("PowerUpTimer");
		myPowerTimer = 10;
		
		
		CancelInvoke("StartFall");
	}
	
	
	// Update is called once per frame
	void Update ()
	{
		
		// Each frame this plays a pending grenade explosion, records the back key, starts a
		// requested air strike, turns touches into shots and refreshes healthBarLength.
		if(PlayerPrefs.GetInt("IngameSoundon") == 1)
		{
			if(GrenadeSoundExplode_Bool)
			{
				audio.PlayOneShot(grenadeexplosionSound);
				GrenadeSoundExplode_Bool = false;
				
			}	
		}
		
		// The back key arrives as KeyCode.Escape, and in the editor the left arrow does the same.
		// The flag is only set here. OnGUI consumes it, and the INGameUI case hands it on to
		// GAME_QUIT, which clears it.
		if(Input.GetKeyDown(KeyCode.Escape) || Application.isEditor && Input.GetKeyDown(KeyCode.LeftArrow) )
		{
			backkeypress=true;
		}
		
		TimeLeft -= Time.deltaTime;
		
		// InvokeRepeating calls StartFall after 1 s and then every 0.6 s. Clearing the flag at
		// once stops a second repeat from being stacked on the next frame.
		if (AirStrikeflag)
		{
			InvokeRepeating("StartFall", 1.0f, 0.6f);
			AirStrikeflag = false;
		}
		
		//=======================================
		//============ MULTI TOUCH ==============
		//=======================================
		
		for (int i = 0; i < Input.touchCount; i++)
		{
			// Each touch is tested against a fixed region given as fractions of the screen. Touch
			// y counts from the bottom while Rect y counts from the top, hence Screen.height minus
			// the touch y. On a 1920 by 1080 screen the region starts near x 1642.4 and y 857.1
			// and spans about 355 by 146 pixels.
			if(PlayerPrefs.GetInt("WhichGunSelected") == 1 && GunScript.BulletCount > 0)
			{
				Rect r = new Rect(Screen.width * 0.85539716f, Screen.height * 0.79365075f, Screen.width * 0.18491484f, Screen.height * 0.13492064f);
				if (r.Contains(new Vector2(Input.GetTouch(i).position.x, Screen.height - Input.GetTouch(i).position.y)))
				{
					// No shot while the reload clip plays or once the mission has ended; continue
					// moves on to the next touch. A second touch inside the region in the same
					// frame calls FireButton again.
					if(GameObject.Find("Pistol_Animations").animation.IsPlaying("Pistol_Reload"))
						continue;
					
					if(enumINGameObject == GameState_INGame_LastStand.FAILED_MISSION || enumINGameObject == GameState_INGame_LastStand.COMPLETED_MISSION)
						continue;
					
					FireButton(Pistol);
				}
			}

			if(PlayerPrefs.GetInt("WhichGunSelected") == 2 && GunScript.BulletCount_ShotGun > 0)
			{
				Rect r = new Rect(Screen.width * 0.85539716f, Screen.height * 0.79365075f, Screen.width * 0.18491484f, Screen.height * 0.13492064f);
				if (r.Contains(new Vector2(Input.GetTouch(i).position.x, Screen.height - Input.GetTouch(i).position.y)))
				{
					// The shotgun is blocked while any of its three reload clips is playing.
					if(GameObject.Find("Shotgun_Animations").animation.IsPlaying("ShotGun_BULLET_Reload Position") || 
						GameObject.Find("Shotgun_Animations").animation.IsPlaying("ShotGun_BULLET_Reload") || 
						GameObject.Find("Shotgun_Animations").animation.IsPlaying("ShotGun_Reload"))
						continue;
					
					if(enumINGameObject == GameState_INGame_LastStand.FAILED_MISSION || enumINGameObject == GameState_INGame_LastStand.COMPLETED_MISSION)
						continue;
					
					FireButton(ShotGun);
				}
			}

			if(PlayerPrefs.GetInt("WhichGunSelected") == 3 && GunScript.BulletCount_Rifle > 0)
			{
				Rect r = new Rect(Screen.width * 0.85539716f, Screen.height * 0.79365075f, Screen.width * 0.18491484f, Screen.height * 0.13492064f);
				if (r.Contains(new Vector2(Input.GetTouch(i).position.x, Screen.height - Input.GetTouch(i).position.y)))
				{
					if(GameObject.Find("Rifel_Animations").animation.IsPlaying("Rifle_Reload"))
						continue;
					
					if(enumINGameObject == GameState_INGame_LastStand.FAILED_MISSION || enumINGameObject == GameState_INGame_LastStand.COMPLETED_MISSION)
						continue;
					
					FireButton(Rifle);
				}
			}

			if(PlayerPrefs.GetInt("WhichGunSelected") == 4 && GunScript.BulletCount_Sniper > 0)
			{
				Rect r = new Rect(Screen.width * 0.85539716f, Screen.height * 0.79365075f, Screen.width * 0.18491484f, Screen.height * 0.13492064f);
				if (r.Contains(new Vector2(Input.GetTouch(i).position.x, Screen.height - Input.GetTouch(i).position.y)))
				{
					// The sniper's reload clip is checked on the object named SniperGun itself.
					if(GameObject.Find("SniperGun").animation.IsPlaying("Magazine Reload"))
						continue;
					
					if(enumINGameObject == GameState_INGame_LastStand.FAILED_MISSION || enumINGameObject == GameState_INGame_LastStand.COMPLETED_MISSION)
						continue;
					
					FireButton(SniperGun);
				}
			}

			if(PlayerPrefs.GetInt("WhichGunSelected") == 5 && GunScript.BulletCount_Turret > 0)
			{
				Rect r = new Rect(Screen.width * 0.85539716f, Screen.height * 0.79365075f, Screen.width * 0.18491484f, Screen.height * 0.13492064f);
				if (r.Contains(new Vector2(Input.GetTouch(i).position.x, Screen.height - Input.GetTouch(i).position.y)))
				{
					if(GameObject.Find("Mini_gun_Animations").animation.IsPlaying("MiniGun_Reload"))
						continue;
					
					if(enumINGameObject == GameState_INGame_LastStand.FAILED_MISSION || enumINGameObject == GameState_INGame_LastStand.COMPLETED_MISSION)
						continue;
					
					FireButton(MiniGun);
				}
			}
		}
		//=======================================
		
		
		healthBarLength = (health / maxHealth) * healthBarScale;
	}
	
	/// <summary>
	/// Counts myTimer up by one on each call. A negative value is left as it is, so setting myTimer
	/// below 0 freezes this count.
	/// </summary>
	void TimerCounter()
	{
		if(myTimer >= 0)
		{
			myTimer++;
		}
		
	}
	
	/// <summary>
	/// Counts myTimer down by one on each call and stops at 0, so it never goes negative from here.
	/// </summary>
	void DecrementTimer()
	{
		if (myTimer > 0) {
			myTimer--;
		}
	}
	
	
	/// <summary>
	/// Ends infinite ammo. Like every stop routine, it also clears the badge, cancels all pending
	/// PowerUpTimer repeats and puts the countdown back to 10.
	/// </summary>
	void infiniteammoStop(){
		powerUpTextureCounter = 0;
		EnablePowertimerFlag = false;
		CancelInvoke("PowerUpTimer");
		myPowerTimer = 10;
		infiniteammo = false;
	}
	
	/// <summary>
	/// Ends the shield ten seconds after its button, with the same shared reset.
	/// </summary>
	void ShieldStop(){
		powerUpTextureCounter = 0;
		EnablePowertimerFlag = false;
		CancelInvoke("PowerUpTimer");
		myPowerTimer = 10;
		ShieldFlag = false;
	}
	
	/// <summary>
	/// Called once a second by InvokeRepeating from each PowerUp button, and it stops at 0 instead
	/// of going negative. With one power-up active, the 10 s stop routine finds it at 1 or 0 and
	/// puts it back to 10. Two overlapping power-ups each add a repeat, so it then drops by two
	/// each second.
	/// </summary>
	void PowerUpTimer()
	{
		if(myPowerTimer > 0)
		{
			myPowerTimer--;
		}
	}
	
	/// <summary>
	/// Ends the slow power-up started by its button ten seconds earlier.
	/// </summary>
	void SpeedPower()
	{
		powerUpTextureCounter = 0;
		EnablePowertimerFlag = false;
		CancelInvoke("PowerUpTimer");
		myPowerTimer = 10;
		SpeedBulletFlag = false;
	}
	
	void StopPower()
	{
		powerUpTextureCounter =0;
		EnablePowertimerFlag = false;
		CancelInvoke("PowerUpTimer");
		myPowerTimer = 10;
		StopFlag = false;
	}
	
	/// <summary>
	/// The shared reset of the stop routines, without clearing any effect flag.
	/// </summary>
	void cancelPowerTimer()
	{
		powerUpTextureCounter = 0;
		EnablePowertimerFlag = false;
		CancelInvoke("PowerUpTimer");
		myPowerTimer = 10;
	}
	
	
	/// <summary>
	/// Unity calls this on both pause and resume, and the argument is ignored, so both set
	/// isInterrupt. The test passes in INGameUI and in any state until the win screen has set
	/// isGameOver. The INGameUI case then opens the pause menu on its next pass.
	/// </summary>
	void OnApplicationPause(bool isInterrupt1)
	{
		if (enumINGameObject == GameState_INGame_LastStand.INGameUI || !isGameOver)
		{
			isInterrupt = true;
		}
	}
	
	/// <summary>
	/// Passes -1 to the gun's GunScript.ZoomDelta; SniperZoomOut passes +1.
	/// </summary>
	void SniperZoomIn(GameObject gun){
		gun.gameObject.GetComponent<GunScript>().ZoomDelta(-1);
	}
	
	void SniperZoomOut(GameObject gun){
		gun.gameObject.GetComponent<GunScript>().ZoomDelta(1);
	}
	
	/// <summary>
	/// Forwards the scope button to GunScript.Zoom on the given gun.
	/// </summary>
	void SniperButton(GameObject gun){	
		gun.gameObject.GetComponent<GunScript>().Zoom();
	}
	
	/// <summary>
	/// Picks the shoot method from the WhichGunSelected preference, not from the gun passed in, so
	/// callers pass the object that carries that weapon's GunScript. GrenadeShoot runs only when
	/// the preference is outside 1 to 5 and isGrenadeEnable is set.
	/// </summary>
	void FireButton(GameObject gun){	
		
		if (PlayerPrefs.GetInt("WhichGunSelected") == 4) {
			gun.gameObject.GetComponent<GunScript>().Shoot();
		}
		
		else if (PlayerPrefs.GetInt("WhichGunSelected") == 1) {
			gun.gameObject.GetComponent<GunScript>().PistolShoot ();
		}
		
		else if (PlayerPrefs.GetInt("WhichGunSelected") == 3) {
			gun.gameObject.GetComponent<GunScript>().RifleShoot();
		}
		
		else if (PlayerPrefs.GetInt("WhichGunSelected") == 2) {
			gun.gameObject.GetComponent<GunScript>().ShotGunShoot();
		}
		else if (PlayerPrefs.GetInt("WhichGunSelected") == 5) {
			gun.gameObject.GetComponent<GunScript>().MiniGunShoot();
		}
		
		else if (isGrenadeEnable == true) {
			gun.gameObject.GetComponent<GunScript>().GrenadeShoot();
		}
		
	}
	
	/// <summary>
	/// Freezes the game. The failure screen schedules this 2.5 s after it appears. Invoke counts
	/// scaled time, so later queued copies cannot fire while the scale stays at 0.
	/// </summary>
	void fadeOutTime()
	{
		Time.timeScale = 0;
	}
	
	// ===============================
	//  GUI METHOD
	// ===============================
	public GameObject targetEnemy;
	public Vector3 targetHitPoint;
	
	public GameObject grenade;
	
	public GameObject dummyTransform;
	public static Vector3 point;
	
	public GameObject NormalCamera;
	
	public GUIStyle grenadeButton;
	public GUIStyle fireButton1;
	public GUIStyle sniperCamera;
	
	public GUIStyle pauseButton;
	public GUIStyle resumeButton;
	public GUIStyle settingButton;
	public GUIStyle storeButton;
	public GUIStyle quitButton;
	public GUIStyle onButton;
	public GUIStyle offButton;
	
	public GUIStyle powerupButton;
	public GUIStyle powerupSlow;
	public GUIStyle powerupStop;
	public GUIStyle powerupShield;
	public GUIStyle powerupAirstrike;
	public GUIStyle powerupInfiniteAmmo;
	public GUIStyle nopowerupslectionbutton;
	
	public GUIStyle startButton;
	public GUIStyle cancleButton;
	
	public GUIStyle gunselectionButton;
	public GUIStyle snipergunButton;
	public GUIStyle riflegunButton;
	public GUIStyle pistolgubButton;
	public GUIStyle shotgunButton;
	public GUIStyle turretgunButton;
	public GUIStyle nogunselectionbutton;
	
	public GUIStyle missionFailedTextGUIStyle;
	public GUIStyle confirmButton;
	
	public GUIStyle missionFailedButton;
	
	
	public bool paused = false;
	private bool isSoundON;
	private bool isMusicON;
	private bool isNotificationON;
	
	public static bool backkeypress = false;
	
	public AudioClip Button_Click_Sound;
	public AudioClip missionFailed_Sound;
	public AudioClip missionCompleteSound;
	
	
	public GameObject levelSelection;

	
	
	public static GameState_INGame_LastStand enumINGameObject;
	
	
	
	public Texture2D fadeTexture;
	public float alpha;
	
	private int MS_SoundOn_FC;
	
	private bool isLanteRixOnlyOnce;
	public static bool OnlyOnceLanteRix;
	
	
	
	/// <summary>
	/// Unity calls OnGUI several times per frame, once for layout, repaint and each input event.
	/// Every per-pass step below, such as the fades, the credits roll and the banner slides,
	/// therefore advances once per call, not once per frame. After the switch, the objective
	/// banners for TheLastStand_Scene and Snow_Scene are updated.
	/// </summary>
	void OnGUI()
	{
		
		
		
		// Called before any drawing. The rectangles below assume a 960 by 640 layout, the size of
		// the full-screen backgrounds.
		InGameGuiScript.setGUIScale();
		
		switch (enumINGameObject) {
			
	     // Draws nothing from the switch; only the banner code after it runs.
	     case GameState_INGame_LastStand.NULL_STATE:
			
			
		break;
		
		case GameState_INGame_LastStand.LANTERIX_LASTSTAND:
			
			// The poll is shown on the first pass only. Clearing the manager's ready flag makes
			// the win screen's poll test fail afterwards, and auto show is turned off before the
			// explicit showPoll.
			if(isLanteRixOnlyOnce)
			{
				
				LasStandLanteRix_Manager.SharedInstance.isPollReadyToshow = false;
				Pelvenor.AutoShowPoll = false;
				Pelvenor.showPoll();
				isLanteRixOnlyOnce = false;
			}
			
			
			// In this class, only the back key leaves this state, and it goes to the briefing.
			// After the first pass isLanteRixOnlyOnce is false, so the key alone decides.
			if(backkeypress == true && !isLanteRixOnlyOnce)
			{
				Debug.Log("hi no internet" + backkeypress );
				
				enumINGameObject = GameState_INGame_LastStand.NEXT_MISSION;
				backkeypress = false;
			}
			
		break;
		
			
		
		case GameState_INGame_LastStand.CREDITS_ON_GAMECOMPLETE :
			
			// The back key does nothing on the credits screen. The flag is cleared on every pass
			// so a press here cannot act later.
			backkeypress = false;	
			
			missionFailedTextGUIStyle.fontSize = 20;
			missionFailedTextGUIStyle.fontStyle = FontStyle.Normal;
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			
			GUI.DrawTexture (new Rect (0, 0, 960, 640), Resources.Load ("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture")as Texture2D);
			
			GUI.DrawTexture (new Rect (160, 0, 647, 181), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Title_BG")as Texture2D);
			
			GUI.DrawTexture (new Rect(150, 160, 655, 443), Resources.Load("Textures/LastStand_MapGUI/STORE_UI/credits_text_bg") as Texture2D);
			
			missionFailedTextGUIStyle.fontSize = 30;
			GUI.Label(new Rect(400,  70, 400, 800), "CREDITS", missionFailedTextGUIStyle);
			
			// Buttons are drawn with an empty caption and a separate label supplies the text.
			// Every button on these screens follows that pattern.
			if(GUI.Button (new Rect (135, 525, 349, 125), string.Empty, startButton))
			{
				Application.LoadLevel ("LastStand_Map");
			}
			
			GUI.Label(new Rect(270,  575, 400, 800), "MAP", missionFailedTextGUIStyle);
			
			
			// While not held, the roll moves up by 1 per pass and restarts at 160 once it passes
			// -1500. The inner group sits at Ypos1 * 1.25, so the starting 170 places it at 212.5.
			if(!isScroll){
				if(Ypos1 > -1500)
				{
					Ypos1 -= 1f;
				}else {
					
					Ypos1 = 160;
					
				}
			}
			
			
			// Mouse button 0 toggles the hold. On touch devices Unity reports the first touch as
			// mouse button 0 by default.
			if(Input.GetMouseButtonDown(0))
			{
				isScroll = true;
			}
			
			
			if(Input.GetMouseButtonUp(0))
			{
				isScroll = false;
			}
			
			// The outer group clips to a 665 by 350 area at (105, 170). The 460 by 1862 inner
			// group moves inside it, so only part of the 1700-high credits texture is visible at a
			// time.
			GUI.BeginGroup (new Rect (105, 170, 665, 350));
			
			GUI.BeginGroup (new Rect (164, Ypos1 * 1.25f, 460, 1862));
			
			GUI.DrawTexture (new Rect(30, 150, 347, 1700), Resources.Load("Textures/LastStand_MapGUI/credits_title")as Texture2D);
			
			GUI.EndGroup();
			
			GUI.EndGroup();
			
			break;
			
			
		// Asks whether to leave for the map. The game gets here from INGameUI when the back key is
		// pressed, with time already frozen.
		case GameState_INGame_LastStand.GAME_QUIT :
			
			backkeypress = false;	
			
			missionFailedTextGUIStyle.fontSize = 25;
			
			GUI.DrawTexture (new Rect (0, 0, 960, 640), Resources.Load ("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture")as Texture2D);
			
			GUI.Label(new Rect(200,  200, 400, 800), " DO YOU WANT TO GO TO THE MAP ?", missionFailedTextGUIStyle);
			
			// The right-hand button, captioned NO, resumes play only when the popup came from the
			// back key. It restores time and the camera and returns to INGameUI, which clears
			// paused again on its first pass.
			if(GUI.Button (new Rect (525, 280, 260, 125), string.Empty, startButton))
			{
    			if(PlayerPrefs.GetInt("IngameSoundon") == 1){
						
						audio.PlayOneShot(Button_Click_Sound);
							
					}
				
				if(InGame_OverPOP_UP == 1)
				{
					Time.timeScale = 1;
					GetComponent<CameraControllerScript>().enabled = true;
		 			paused = true;
					enumINGameObject = GameState_INGame_LastStand.INGameUI;
					
				}
			}
			
			GUI.Label(new Rect(630,  330, 400, 800), "NO", missionFailedTextGUIStyle);
			
			// The left-hand button, captioned YES, restores time before loading the map, since the
			// time scale carries over to the next scene.
			if(GUI.Button (new Rect (255, 280, 260, 125), string.Empty, startButton))
			{
				
				Time.timeScale = 1;
				Application.LoadLevel ("LastStand_Map");
				
			}
			
			GUI.Label(new Rect(345,  330, 400, 800), "YES", missionFailedTextGUIStyle);
			
			break;
			   
		// Mission briefing. It picks the title and text by DesertScene_MissionCounter, then offers
		// START to load the mission's scene or MAP to return. Text exists for 1 to 30 only; any
		// other counter shows the frame with no title or text.
		case GameState_INGame_LastStand.NEXT_MISSION:
			
			missionFailedTextGUIStyle.fontSize = 25;
			missionFailedTextGUIStyle.fontStyle = FontStyle.Normal;
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			
			GUI.DrawTexture (new Rect (0, 0, 960, 640), Resources.Load ("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture")as Texture2D);
			
			GUI.DrawTexture (new Rect (170, 20, 646, 180), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Title_BG")as Texture2D);
			
			GUI.DrawTexture (new Rect(120, 200, 742, 380), Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/SETTING_FRAME") as Texture2D);
			
			missionFailedTextGUIStyle.fontSize = 32;
			missionFailedTextGUIStyle.fontStyle = FontStyle.Normal;
			missionFailedTextGUIStyle.normal.textColor = Color.white;

			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==1){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  1", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"Citizens in Southern blvd.\n\nhave been plagued by a\n\nvirus. Quarantine its spread\n\nand save the rest.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==2){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  2", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"The strain identified as\n\nV-24, is a deadly pathogen\n\nthat makes its hosts\n\naggressive. ", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==3){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  3", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"The infected are getting\n\nstronger and predatory.\n\n25 of them at large. Take\n\nthem down.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==4){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  4", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"Seems its just beginning to\n\nget worse. There are more\n\nthen what was estimated.\n\n30 more..terminate them.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==5){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  5", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"As expected these uglies\n\nare multiplying .. got a\n\nhorde of 35 more coming to\n\nyou..", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==6){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  6", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"Keep on it buddy.. its just\n\nstarted.. about 40 more\n\ntowards you.. aim for the\n\nhead.. save Ammo.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==7){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  7", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"Shoot at sight orders\n\nfrom HQ. Wipe out the zombie\n\nhoarde.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==8){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  8", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"Another 30 people infected.\n\nThey're zombies now and\n\nmust be contained.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==9){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  9", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"The infection rate is\n\naccelerating. 30 more to be\n\neliminated.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==10){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  10", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"The zombies are beginning\n\nto notice your coordinates.\n\n30 near by. Fire away!", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==11){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  11", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"You're good with a gun and\n\na great shot. Watch out for\n\nthe 30 newly infected\n\ncoming your way.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==12){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  12", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (215, 255, 134, 24),"Zombie mob attacking people\n\nin the car. The chopper will\n\nprovide an aerial sniper\n\nadvantage. ", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==13){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  13", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"The symptoms have worsened.\n\nThe zombies are getting\n\nmore vicious. Keep that\n\nfirepower up.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==14){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  14", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"Down to ground combat- a\n\n30 zombie hoarde waiting\n\nto be taken down.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==15){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  15", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"They continue to grow in\n\nnumber. Another 40 headed\n\nthis way. ", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==16){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  16", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"They seem to be everywhere\n\nnow. Blaze through these 30!", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==17){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  17", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"They are aiming at homes in\n\nthe county. They must be\n\ncontained.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==18){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  18", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"Another 30 people lost to\n\nthe zombies. Little choice\n\nbut to kill them. ", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==19){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  19", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"You have all the firepower\n\nyou need to stop the\n\nzombie proliferation.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==20){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  20", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"A band of 60 zombies moving\n\nwestward into the county.\n\nGo after them.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==21){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  21", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"You've contained the spread.\n\nHowever, 30 zombies have\n\nescaped the quarantine zone.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==22){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  22", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 295, 134, 24),"Another 30 people lost to\n\nthe zombies. Little choice\n\nbut to kill them. ", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==23){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  23", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"You've contained the spread.\n\nHowever, 30 zombies have\n\nescaped the quarantine zone.", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==24){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  24", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"This looks like getting out\n\nof control. A person driving\n\na Truck infested is going\n\ncrash through. SHOOT the\n\nTRUCK !", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==25){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  25", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"This aint going to stop...\n\n50 more there. Upgrade\n\nyourself with new Weapons. ", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==26){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  26", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"The visibility is poor beware\n\nof all creatures, shoot\n\nevery thing that moves !", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==27){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  27", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"This is going to be crazy-\n\ni see loads of zombies and\n\ncreatures..make sure you\n\nare quick. ", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==28){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  28", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"Its getting hot.. bit less\n\nthen earlier but still keep\n\nthe stand.. about 50\n\ncoming your way. ", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==29){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  29", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"They have become\n\nstronger... make sure you\n\nhave all the Ammo !! ", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==30){
				GUI.Label(new Rect (375, 95, 134, 24),"MISSION  30", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.fontSize = 28;
				GUI.Label(new Rect (220, 255, 134, 24),"You've contained the spread.\n\nHowever, 30 zombies have\n\nescaped the quarantine zone.\n\nThis is the last stand.", missionFailedTextGUIStyle);
			}
			
			// The chain leaves the font at 28, or at 32 for a counter outside 1 to 30, so it is
			// set back to 25 for the button captions.
			missionFailedTextGUIStyle.fontSize = 25;
			missionFailedTextGUIStyle.fontStyle = FontStyle.Normal;
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			
			// START button
			if(GUI.Button (new Rect (135, 518, 349, 125), string.Empty, startButton))
			{
				
				// An interstitial is shown before the odd missions from 3 to 29, except 11 and 23,
				// when a network is reachable. If none is ready a new request is made, and display
				// is still called right after it.
				if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==3 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==5 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==7 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==9 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==13 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==15 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==17 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==19 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==21 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==25 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==27 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==29)
				{
					
					if(Application.internetReachability != NetworkReachability.NotReachable)
					{
						if(!AdMobAndroid.isInterstitalReady()){
							AdMobAndroid.requestInterstital( "YOUR_ADMOB_INTERSTITIAL_ID" );
							
							}
							AdMobAndroid.displayInterstital();
					}
				}
				// Set before the scene switch so the loading overlay below covers the briefing.
				// Application.LoadLevel takes effect at the end of the frame, so the rest of this
				// block still runs.
				LoadiongCounter = 1;
				GetComponent<CameraControllerScript>().enabled = true;
				// LEVEL_SELECTION holds the highest mission reached. It is replaced only when the
				// current counter is higher.
				if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter > 
				   PlayerPrefs.GetInt ("LEVEL_SELECTION"))
					PlayerPrefs.SetInt ("LEVEL_SELECTION",SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
				if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(Button_Click_Sound);
				}
				
				
				
				// Combo state and the per-mission counters are reset here with the same values
				// Start uses.
				ComboKill_Timer = 0;
				ComboKill_Counter = 0;
				Combokill_On = true;
				ComboKill_XPGained = 0;
				
				
				COINS_GAINED = 0;
                XP_GAINED = 0;
				
				AS_Bullet.S2_HeadShotObj_Count2 = 0;
					Hit_Body.S2_TruckLeftTiresObj_Count2 = 0;
					S2_ObjectFlagPlayerHealth = false;
					Hit_Body.S2_ObjectZombieBlast = 0;
					Hit_Head.S2_ObjectFZombieHead = 0;
					Hit_Head.S2_ObjectRZombieHead = 0;
					Hit_Head.S2_ObjectCZombieHead = 0;
					Hit_Head.HeadShotCount = 0;
					New_AIScript.NumberZombieKilled = 0;
					
					VehicleScript.NumberOfTruck = 18;
					VehicleScript.NumberOfTruckDestroy = 0;
					
					GunScript.BulletCount = 12;
					GunScript.BulletCount_ShotGun = 10;
					GunScript.BulletCount_Rifle = 16;
					GunScript.BulletCount_Sniper = 12;
					GunScript.BulletCount_Turret = 25;
		
					health = 100f;
				
				// Scene by mission: DesertScene for the numbers listed, Mission_2 for 12 and 13,
				// HeliCopter_Snow for 19 and 23, and Desert_SnowScene for 22 and 29. A counter
				// outside 1 to 30 loads no scene, and the loading overlay stays up.
				if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1 || 
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 11 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 21 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 24 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 25 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 26 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 27 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 28 ||
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 30)
				{
					Application.LoadLevel("DesertScene");
				}else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12 ||SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
				{
					Application.LoadLevel("Mission_2");
				}else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19 ||SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
				{
					Application.LoadLevel("HeliCopter_Snow");
				}else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 22 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 29)
				{
					Application.LoadLevel("Desert_SnowScene"); 
				}
					
						// Each analytics event opens and closes its own session around a single
						// logEvent. The mission number is appended to the event name, giving for
						// example Next Mission7.
						FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
					        FlurryAndroid.logEvent("Next Mission" + SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
					        FlurryAndroid.onEndSession();
						
			}
			
			GUI.Label (new Rect(260, 570, 300, 24), "START", missionFailedTextGUIStyle);
			
			// CANCLE button	
			if(GUI.Button (new Rect (500, 518 , 349, 125), string.Empty, cancleButton))
			{
		
				// MAP queues the map load first; the lines after it still run in this frame.
				Application.LoadLevel ("LastStand_Map");
				GetComponent<CameraControllerScript>().enabled = true;
				if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter > 
				   PlayerPrefs.GetInt ("LEVEL_SELECTION"))
					PlayerPrefs.SetInt ("LEVEL_SELECTION",SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
				
				if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(Button_Click_Sound);
				}
				
			}
			
			GUI.Label (new Rect(640, 570, 300, 24), "MAP", missionFailedTextGUIStyle);
			
			// LOADING
			
			if(LoadiongCounter == 1)
			{
				
				// Drawn after the buttons so it covers the briefing. The first row of dots uses
				// size 25 and the second size 45; the next pass sets the size back at the top of
				// this case.
				GUI.DrawTexture (new Rect (0, 0, 960, 640), Resources.Load ("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture")as Texture2D);
				GUI.DrawTexture (new Rect (350, 300, 238, 57), Resources.Load ("Textures/LastStand_MapGUI/START_MISSION/loading text")as Texture2D);
				
				
				
				GUI.Label (new Rect (450, 300, 134, 24), ". . . .", missionFailedTextGUIStyle);
                    missionFailedTextGUIStyle.fontSize = 45;
				GUI.Label (new Rect (580, 310, 134, 24), ". . . .", missionFailedTextGUIStyle);
				
				
				
				
			}
			
			break;
			
		case GameState_INGame_LastStand.COMPLETED_MISSION:
			
			// Entering a result screen stops the level music. The camera controller is disabled
			// and isGameOver is set on every pass.
			if(levelSelection.audio.isPlaying)
				levelSelection.audio.Stop();
			
			// alpha rises by fadeSpeed times frame time on each pass and is clamped to 0..1; at 60
			// fps one pass adds about 0.0033. GUI.color then tints everything drawn after it in
			// this pass.
			alpha -= fadeDir * fadeSpeed * Time.deltaTime;	
			alpha = Mathf.Clamp01(alpha);
			
			GUI.color = new Color(1, 1, 1, alpha);
			GUI.depth = drawDepth;
			
			GetComponent<CameraControllerScript>().enabled = false;
			isGameOver = true;
			
			// The win sound plays on the first pass with sound on, and MS_SoundOn_FC stops it from
			// repeating.
			if(PlayerPrefs.GetInt("IngameSoundon") == 1 && MS_SoundOn_FC == 1)
			{
				
				audio.PlayOneShot(missionCompleteSound);
			
				MS_SoundOn_FC = 0;
				
			}	
			
			missionFailedTextGUIStyle.fontSize = 30;
			missionFailedTextGUIStyle.fontStyle = FontStyle.Normal;
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			
			
			GUI.DrawTexture (new Rect(0, 0, 960, 640), Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture") as Texture2D);
			
			GUI.DrawTexture (new Rect (180, 30, 646, 180), Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button") as Texture2D);
			GUI.Label (new Rect (305, 105, 134, 24), "MISSION COMPLETED", missionFailedTextGUIStyle);
			
			GUI.DrawTexture (new Rect(128, 190, 742, 380), Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/SETTING_FRAME") as Texture2D);
			
			
			
            missionFailedTextGUIStyle.fontSize = 22;
			GUI.Label (new Rect (220, 240, 134, 24), "ZOMBIES KILLED: " + New_AIScript.NumberZombieKilled, missionFailedTextGUIStyle);
			GUI.DrawTexture (new Rect (135, 210, 81, 83), Resources.Load("Textures/InGameGUI/MISSION_FAILED_&_COMPLETED/Zombie_Killed") as Texture2D);
			
			
			GUI.Label (new Rect (220, 315, 134, 24), "HEAD SHOTS: "+Hit_Head.HeadShotCount, missionFailedTextGUIStyle);
			GUI.DrawTexture (new Rect (135, 284, 81, 83), Resources.Load("Textures/InGameGUI/MISSION_FAILED_&_COMPLETED/HeadShot") as Texture2D);
			
			
			GUI.Label (new Rect (220, 390, 134, 24), "COINS GAINED:"+COINS_GAINED, missionFailedTextGUIStyle);
			GUI.DrawTexture (new Rect (135, 358, 81, 83), Resources.Load("Textures/InGameGUI/MISSION_FAILED_&_COMPLETED/Coin_Earns") as Texture2D);
			
			
			GUI.Label (new Rect (220, 460, 134, 24), "XP GAINED:" + XpGainedTemp, missionFailedTextGUIStyle);
			GUI.DrawTexture (new Rect (135, 432, 81, 83), Resources.Load("Textures/InGameGUI/MISSION_FAILED_&_COMPLETED/Xp_GAINED") as Texture2D);
			
			
			GUI.DrawTexture (new Rect (525, 220, 268, 68), Resources.Load("Textures/LastStand_MapGUI/xp bar_bg")as Texture2D);
			// The XP bar is drawn from x 772 with a negative width, so it grows to the left by the
			// stored Xp_BAR_TEXTURE width.
			GUI.DrawTexture (new Rect (772, 239, -PlayerPrefs.GetFloat("Xp_BAR_TEXTURE"), 26), Resources.Load("Textures/LastStand_MapGUI/xp bar")as Texture2D);
			GUI.DrawTexture (new Rect (750, 210, 88, 88), Resources.Load("Textures/LastStand_MapGUI/xp")as Texture2D);
			missionFailedTextGUIStyle.alignment = TextAnchor.MiddleRight;
			// Right-aligned so the XP number ends just before the ' /cap' label drawn after it.
			// Alignment goes back to MiddleLeft at once because every label shares this style.
			GUI.Label(new Rect(610, 243, 35, 178), PlayerPrefs.GetInt("PlayerPref_XP_GAINED")+"", missionFailedTextGUIStyle);
			missionFailedTextGUIStyle.alignment = TextAnchor.MiddleLeft;
			
			// XpOutOff is the level index: 0 to 4 show caps of 500, 1250, 5000, 10000 and 10000
			// and levels 1 to 5. Each branch makes the text white for its labels and black at the
			// end, and the line after the chain puts white back.
			if(PlayerPrefs.GetInt("XpOutOff") == 0)
			{
			GUI.Label(new Rect(635, 243, 669, 178), " /500", missionFailedTextGUIStyle);
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
            missionFailedTextGUIStyle.fontSize = 30;
			GUI.Label(new Rect(778, 243, 35, 178), "1", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
			missionFailedTextGUIStyle.normal.textColor = Color.black;
			}else  if(PlayerPrefs.GetInt("XpOutOff") == 1)
			{
			GUI.Label(new Rect(635, 243, 669, 178), " /1250", missionFailedTextGUIStyle);
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
            missionFailedTextGUIStyle.fontSize = 30;
			GUI.Label(new Rect(778, 243, 35, 178), "2", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
			missionFailedTextGUIStyle.normal.textColor = Color.black;
			}else  if(PlayerPrefs.GetInt("XpOutOff") == 2)
			{
			GUI.Label(new Rect(635, 243, 669, 178), " /5000", missionFailedTextGUIStyle);
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
            missionFailedTextGUIStyle.fontSize = 30;
			GUI.Label(new Rect(778, 243, 35, 178), "3", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
			missionFailedTextGUIStyle.normal.textColor = Color.black;
			}else  if(PlayerPrefs.GetInt("XpOutOff") == 3)
			{
			GUI.Label(new Rect(635, 243, 669, 178), " /10000", missionFailedTextGUIStyle);
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
            missionFailedTextGUIStyle.fontSize = 30;
			GUI.Label(new Rect(778, 243, 35, 178), "4", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
			missionFailedTextGUIStyle.normal.textColor = Color.black;
			}else  if(PlayerPrefs.GetInt("XpOutOff") == 4)
			{
			GUI.Label(new Rect(635, 243, 669, 178), " /10000", missionFailedTextGUIStyle);
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
            missionFailedTextGUIStyle.fontSize = 30;
			GUI.Label(new Rect(778, 243, 35, 178), "5", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
			missionFailedTextGUIStyle.normal.textColor = Color.black;
			}
			
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			
			//--------- Adding XP And COIN in PlayerPrefs ---------//
			
			if(boolCoin_Gained)
			{
				
				FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
				FlurryAndroid.logEvent("Mission Completed" + SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
				FlurryAndroid.onEndSession();
					
					
				// Coins are added to the saved total once; the guard is cleared at the end of this
				// block.
				int tempInt_CoinGained = COINS_GAINED + PlayerPrefs.GetInt("PlayerPref_COINS_GAINED");
				PlayerPrefs.SetInt("PlayerPref_COINS_GAINED",tempInt_CoinGained);
					
				// The shown XP combines regular and combo XP, and both are added to the saved XP
				// in two steps. A mission with 120 regular and 16 combo XP adds 136.
				XpGainedTemp = XP_GAINED + ComboKill_XPGained;
				
				int tempInt_XPGained = ComboKill_XPGained + PlayerPrefs.GetInt("PlayerPref_XP_GAINED");
				PlayerPrefs.SetInt("PlayerPref_XP_GAINED",tempInt_XPGained);
				
				
				int	tempXPGained =  PlayerPrefs.GetInt("PlayerPref_XP_GAINED") + XP_GAINED;
				PlayerPrefs.SetInt("PlayerPref_XP_GAINED", tempXPGained);
				
				// XP past the cap carries into the next level: 530 XP at index 0 becomes 30 at
				// index 1. The else-if chain makes at most one level step per win. From index 3
				// the XP is set to 10000 rather than carried, and at index 4 it stays at 10000.
				if(PlayerPrefs.GetInt("PlayerPref_XP_GAINED")> 500 && PlayerPrefs.GetInt("XpOutOff") == 0)
			    {
					int	temXPOutOff = PlayerPrefs.GetInt("PlayerPref_XP_GAINED") - 500;
					PlayerPrefs.SetInt("PlayerPref_XP_GAINED", temXPOutOff);
					PlayerPrefs.SetInt("XpOutOff", 1);
										
				}
				else if(PlayerPrefs.GetInt("PlayerPref_XP_GAINED")> 1250 && PlayerPrefs.GetInt("XpOutOff") == 1)
			    {
					int	temXPOutOff1 = PlayerPrefs.GetInt("PlayerPref_XP_GAINED") - 1250;
					PlayerPrefs.SetInt("PlayerPref_XP_GAINED", temXPOutOff1);
					PlayerPrefs.SetInt("XpOutOff", 2);
					
				}
				else if(PlayerPrefs.GetInt("PlayerPref_XP_GAINED")> 5000 && PlayerPrefs.GetInt("XpOutOff") == 2)
			    {
					int	temXPOutOff2 = PlayerPrefs.GetInt("PlayerPref_XP_GAINED") - 5000;
					PlayerPrefs.SetInt("PlayerPref_XP_GAINED", temXPOutOff2);
					PlayerPrefs.SetInt("XpOutOff", 3);
					
					
				}
				else if(PlayerPrefs.GetInt("PlayerPref_XP_GAINED")> 10000 && PlayerPrefs.GetInt("XpOutOff") == 3)
			    {
					int	temXPOutOff3 = PlayerPrefs.GetInt("PlayerPref_XP_GAINED");
					temXPOutOff3 = 10000;
					PlayerPrefs.SetInt("PlayerPref_XP_GAINED", temXPOutOff3);
					PlayerPrefs.SetInt("XpOutOff", 4);
					
					
				}else if(PlayerPrefs.GetInt("XpOutOff") == 4)
			    {
					int	temXPOutOff4 = PlayerPrefs.GetInt("PlayerPref_XP_GAINED");
					temXPOutOff4 = 10000;
					PlayerPrefs.SetInt("PlayerPref_XP_GAINED", temXPOutOff4);
					
				}
			
			
			// Bar width is XP times a factor chosen so each level's cap fills 229 units: 500 ×
			// 0.458, 1250 × 0.1832, 5000 × 0.0458 and 10000 × 0.0229 all give 229. At index 0, 250
			// XP gives about 114.5.
			if(PlayerPrefs.GetInt("XpOutOff") == 0){
				
				float temp_XP_BarTexture= PlayerPrefs.GetInt("PlayerPref_XP_GAINED") * 0.458f ;
				PlayerPrefs.SetFloat("Xp_BAR_TEXTURE",temp_XP_BarTexture);
				
				
			}
			else if(PlayerPrefs.GetInt("XpOutOff") == 1){
				
				float temp_XP_BarTexture= PlayerPrefs.GetInt("PlayerPref_XP_GAINED") * 0.1832f ;
				PlayerPrefs.SetFloat("Xp_BAR_TEXTURE",temp_XP_BarTexture);
				
				
			}
			else if(PlayerPrefs.GetInt("XpOutOff") == 2){
				
				float temp_XP_BarTexture= PlayerPrefs.GetInt("PlayerPref_XP_GAINED") * 0.0458f ;
				PlayerPrefs.SetFloat("Xp_BAR_TEXTURE",temp_XP_BarTexture);
				
				
			}
			else if(PlayerPrefs.GetInt("XpOutOff") == 3){
				
				float temp_XP_BarTexture= PlayerPrefs.GetInt("PlayerPref_XP_GAINED") * 0.0229f ;
				PlayerPrefs.SetFloat("Xp_BAR_TEXTURE",temp_XP_BarTexture);
				
				
			}else if(PlayerPrefs.GetInt("XpOutOff") == 4){
				
				float temp_XP_BarTexture= PlayerPrefs.GetInt("PlayerPref_XP_GAINED") * 0.0229f ;
				PlayerPrefs.SetFloat("Xp_BAR_TEXTURE",temp_XP_BarTexture);
				
				
			}
				// Cleared only after rewards and bar width are stored, so later passes redraw from
				// PlayerPrefs without adding again.
				boolCoin_Gained = false;
			}
			//----------------------------------------------------
			
			if(GUI.Button (new Rect (150, 505, 250, 125), string.Empty, missionFailedButton))
			{
				
				// MAP advances the mission counter before leaving, so the map opens on the next
				// mission and LEVEL_SELECTION can rise to it.
				Application.LoadLevel ("LastStand_Map");
				GetComponent<CameraControllerScript>().enabled = true;
				
				SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter++;
				
				if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter > 
					PlayerPrefs.GetInt ("LEVEL_SELECTION"))
				PlayerPrefs.SetInt ("LEVEL_SELECTION",SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
				
				if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(Button_Click_Sound);
				}
				
			}
			
			GUI.Label (new Rect(250, 555, 134, 24), "MAP", missionFailedTextGUIStyle);
			
			// After mission 30, CREDITS takes the place of NEXT MISSION.
			if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==30)
			{
				
				if(GUI.Button (new Rect (590, 505, 250, 125), string.Empty, missionFailedButton))
				{
					if(PlayerPrefs.GetInt("IngameSoundon") == 1)
					{
						audio.PlayOneShot(Button_Click_Sound);
					}
					
					enumINGameObject = GameState_INGame_LastStand.CREDITS_ON_GAMECOMPLETE;
				}
				
				missionFailedTextGUIStyle.fontSize = 20;
				GUI.Label (new Rect(660, 555, 134, 24), "CREDITS", missionFailedTextGUIStyle);
				
			}else{
				// next mission
				
				if(GUI.Button (new Rect (590, 505, 250, 125), string.Empty, missionFailedButton))
				{
					
					// NEXT MISSION advances the counter first, so the poll test below sees the
					// number of the mission about to be briefed.
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter++;
					Debug.Log("HI " + SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
					
				
					if(PlayerPrefs.GetInt("IngameSoundon") == 1)
					{
						audio.PlayOneShot(Button_Click_Sound);
					}
					
					// After finishing missions 3, 13 and 19 (the counter is now 4, 14 or 20), a
					// poll is offered first when online and one is ready. Otherwise the game goes
					// straight to the briefing.
					if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4 || 
					SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14 ||  
						SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20 ){
						
						if(Application.internetReachability != NetworkReachability.NotReachable && LasStandLanteRix_Manager.SharedInstance.isPollReadyToshow)
						{
							if(OnlyOnceLanteRix == true && Application.internetReachability != NetworkReachability.NotReachable)
							{
								isLanteRixOnlyOnce = true;
								 enumINGameObject = GameState_INGame_LastStand.LANTERIX_LASTSTAND;
								OnlyOnceLanteRix = false;
								
							}
						}
						else{
							enumINGameObject = GameState_INGame_LastStand.NEXT_MISSION;
						}
						
					}
					else{
						enumINGameObject = GameState_INGame_LastStand.NEXT_MISSION;
					}
					
					
				}
				
				missionFailedTextGUIStyle.fontSize = 20;
				GUI.Label(new Rect(625, 555, 134, 24), "NEXT MISSION", missionFailedTextGUIStyle);
				
			}	
			
			//-----------------------------------
			
			if(GUI.Button (new Rect (369, 505, 250, 125), string.Empty, missionFailedButton))
			{
				
					FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
				FlurryAndroid.logEvent("Replay on Mission Complete");
				FlurryAndroid.onEndSession();
				
				if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(Button_Click_Sound);
				}
				
				GetComponent<CameraControllerScript>().enabled = true;
				// Replay still unlocks the next mission when the mission just won is the highest
				// reached. After winning and replaying mission 7 with LEVEL_SELECTION at 7, it
				// becomes 8.
				if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == PlayerPrefs.GetInt ("LEVEL_SELECTION"))
				{
					int k = PlayerPrefs.GetInt ("LEVEL_SELECTION");
					k++;
					PlayerPrefs.SetInt ("LEVEL_SELECTION",k);
				}
				
				// Reloads the current scene. The combo resets below still run because the load
				// happens at the end of the frame.
				Application.LoadLevel (Application.loadedLevel);
				
				ComboKill_Counter = 0;
				ComboKill_Timer = 0;
				Combokill_On = true;
				ComboKill_XPGained = 0;
			}
			
			GUI.Label (new Rect(450, 557, 134, 24), "REPLAY", missionFailedTextGUIStyle);
			
			break;
			
		
		
		case GameState_INGame_LastStand.FAILED_MISSION:
			
			// Result screen for a lost mission. Coins and XP are shown as 0 and nothing is added
			// to the saved totals. The game freezes 2.5 s after the screen appears while the
			// overlay fades.
			if(levelSelection.audio.isPlaying)
				levelSelection.audio.Stop();
			
			if(PlayerPrefs.GetInt("IngameSoundon") == 1 && MS_SoundOn_FC == 1)
			{
				audio.PlayOneShot(missionFailed_Sound);
				MS_SoundOn_FC = 0;
			}
			
				GetComponent<CameraControllerScript>().enabled = false;
				missionFailedTextGUIStyle.fontSize = 30;
				missionFailedTextGUIStyle.fontStyle = FontStyle.Normal;
				missionFailedTextGUIStyle.normal.textColor = Color.white;
				
				GUI.DrawTexture (new Rect (0, 0, 960, 640), Resources.Load ("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture") as Texture2D);
				GUI.DrawTexture (new Rect (180, 30, 646, 180), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/Button") as Texture2D);
				GUI.Label (new Rect (350, 105, 134, 24), "MISSION FAILED", missionFailedTextGUIStyle);
				
				GUI.DrawTexture (new Rect(128, 190, 742, 380), Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/SETTING_FRAME") as Texture2D);
				
            missionFailedTextGUIStyle.fontSize = 22;
				GUI.Label (new Rect (220, 240, 134, 24), "ZOMBIES KILLED: " + New_AIScript.NumberZombieKilled, missionFailedTextGUIStyle);
				GUI.DrawTexture (new Rect (135, 210, 81, 83), Resources.Load("Textures/InGameGUI/MISSION_FAILED_&_COMPLETED/Zombie_Killed") as Texture2D);
				
				
				GUI.Label (new Rect (220, 315, 134, 24), "HEAD SHOTS: "+Hit_Head.HeadShotCount, missionFailedTextGUIStyle);
				GUI.DrawTexture (new Rect (135, 284, 81, 83), Resources.Load("Textures/InGameGUI/MISSION_FAILED_&_COMPLETED/HeadShot") as Texture2D);
				
				
				GUI.Label (new Rect (220, 390, 134, 24), "COINS GAINED: 0", missionFailedTextGUIStyle);
				GUI.DrawTexture (new Rect (135, 358, 81, 83), Resources.Load("Textures/InGameGUI/MISSION_FAILED_&_COMPLETED/Coin_Earns") as Texture2D);
				
				
				GUI.Label (new Rect (220, 460, 134, 24), "XP GAINED: 0", missionFailedTextGUIStyle);
				GUI.DrawTexture (new Rect (135, 432, 81, 83), Resources.Load("Textures/InGameGUI/MISSION_FAILED_&_COMPLETED/Xp_GAINED") as Texture2D);
				
		
				
					if(boolCoin_Gained)
					{
						
						FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
						        FlurryAndroid.logEvent("Mission Failed" + SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
						        FlurryAndroid.onEndSession();
							
						// On the first pass, CameraDrag.XP_BAR_Texture is lowered to the saved bar
						// width if it is larger.
						if(CameraDrag.XP_BAR_Texture > PlayerPrefs.GetFloat("Xp_BAR_TEXTURE"))
						{
							CameraDrag.XP_BAR_Texture = PlayerPrefs.GetFloat("Xp_BAR_TEXTURE");
						}
				
				boolCoin_Gained = false;
			}
				
				
				GUI.DrawTexture (new Rect (525, 220, 268, 68), Resources.Load("Textures/LastStand_MapGUI/xp bar_bg")as Texture2D);
				GUI.DrawTexture (new Rect (772, 239, -PlayerPrefs.GetFloat("Xp_BAR_TEXTURE"), 26), Resources.Load("Textures/LastStand_MapGUI/xp bar")as Texture2D);
				GUI.DrawTexture (new Rect (750, 210, 88, 88), Resources.Load("Textures/LastStand_MapGUI/xp")as Texture2D);
				missionFailedTextGUIStyle.alignment = TextAnchor.MiddleRight;
				GUI.Label(new Rect(610, 243, 35, 178), PlayerPrefs.GetInt("PlayerPref_XP_GAINED")+"", missionFailedTextGUIStyle);
				missionFailedTextGUIStyle.alignment = TextAnchor.MiddleLeft;
				
				if(PlayerPrefs.GetInt("XpOutOff") == 0)
				{
					GUI.Label(new Rect(635, 243, 669, 178), " /500", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.normal.textColor = Color.white;
					GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
                    missionFailedTextGUIStyle.fontSize = 30;
					GUI.Label(new Rect(778, 243, 35, 178), "1", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
					missionFailedTextGUIStyle.normal.textColor = Color.black;
				}else  if(PlayerPrefs.GetInt("XpOutOff") == 1)
				{
					GUI.Label(new Rect(635, 243, 669, 178), " /1250", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.normal.textColor = Color.white;
					GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
                    missionFailedTextGUIStyle.fontSize = 30;
					GUI.Label(new Rect(778, 243, 35, 178), "2", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
					missionFailedTextGUIStyle.normal.textColor = Color.black;
				}else  if(PlayerPrefs.GetInt("XpOutOff") == 2)
				{
					GUI.Label(new Rect(635, 243, 669, 178), " /5000", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.normal.textColor = Color.white;
					GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
                    missionFailedTextGUIStyle.fontSize = 30;
					GUI.Label(new Rect(778, 243, 35, 178), "3", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
					missionFailedTextGUIStyle.normal.textColor = Color.black;
				}else  if(PlayerPrefs.GetInt("XpOutOff") == 3)
				{
					GUI.Label(new Rect(635, 243, 669, 178), " /10000", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.normal.textColor = Color.white;
					GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
                    missionFailedTextGUIStyle.fontSize = 30;
					GUI.Label(new Rect(778, 243, 35, 178), "4", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
					missionFailedTextGUIStyle.normal.textColor = Color.black;
				}else  if(PlayerPrefs.GetInt("XpOutOff") == 4)
				{
					GUI.Label(new Rect(635, 243, 669, 178), " /10000", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.normal.textColor = Color.white;
					GUI.Label(new Rect(655, 290, 669, 178), "XP      LVL.", missionFailedTextGUIStyle);
                    missionFailedTextGUIStyle.fontSize = 30;
					GUI.Label(new Rect(778, 243, 35, 178), "5", missionFailedTextGUIStyle);
					missionFailedTextGUIStyle.fontSize = 22;
					missionFailedTextGUIStyle.normal.textColor = Color.black;
				}
				
				missionFailedTextGUIStyle.normal.textColor = Color.white;
				
				// Scheduled again on every pass. The MAP button cancels every pending copy before
				// it restores time.
				Invoke ("fadeOutTime", 2.5f);
				GetComponent<CameraControllerScript>().enabled = false;
				paused = true;
				
				if(GUI.Button (new Rect (150, 505, 250, 125), string.Empty, missionFailedButton))
				{
					
					if(PlayerPrefs.GetInt("IngameSoundon") == 1)
					{
						audio.PlayOneShot(Button_Click_Sound);
					}
					
					GetComponent<CameraControllerScript>().enabled= true;
					CancelInvoke("fadeOutTime");
					Time.timeScale = 1;
					Application.LoadLevel ("LastStand_Map");
					
				}
				
				GUI.Label (new Rect(250, 555, 134, 24), "MAP", missionFailedTextGUIStyle);
				
				if(GUI.Button (new Rect (590, 505, 250, 125), string.Empty, missionFailedButton))
				{
					
					FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
				FlurryAndroid.logEvent("Replay on Mission Failed");
				FlurryAndroid.onEndSession();
				
					if(PlayerPrefs.GetInt("IngameSoundon") == 1)
					{
						audio.PlayOneShot(Button_Click_Sound);
					}
					// REPLAY sets MedicalSurvivour_Script.INcrementSurviour to 1 and
					// TaxiHealthBarScript.SurviverHealth to 500, then reloads without restoring
					// the time scale. The reloaded scene's Start sets it back to 1.
					MedicalSurvivour_Script.INcrementSurviour = 1;
					GetComponent<CameraControllerScript>().enabled= true;
					TaxiHealthBarScript.SurviverHealth = 500;
					Application.LoadLevel (Application.loadedLevel);
					ComboKill_Counter = 0;
					ComboKill_Timer = 0;
					Combokill_On = true;
					ComboKill_XPGained = 0;
				}
				
				GUI.Label(new Rect(660, 555, 134, 24), "REPLAY", missionFailedTextGUIStyle);
				
						
				
				// alpha1 falls from 1 by fadeSpeed times frame time on each pass. Once fadeOutTime
				// stops time, frame time is 0 and the overlay keeps the opacity it has reached. It
				// is drawn last so it covers the whole result screen.
				alpha1 += fadeDir * fadeSpeed * Time.deltaTime;	
				alpha1 = Mathf.Clamp01(alpha1);
				
				GUI.color = new Color(1, 1, 1, alpha1);
				GUI.depth = drawDepth;
				GUI.DrawTexture (new Rect (0, 0, 960, 640), fadeTexture as Texture2D,ScaleMode.StretchToFill);
				
				
			//-----------------------------------
    		
			
			break;
		
		
		
		
		case GameState_INGame_LastStand.INGamePause:
			
			missionFailedTextGUIStyle.fontSize = 40;
			missionFailedTextGUIStyle.fontStyle = FontStyle.Normal;
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			
			GUI.DrawTexture (new Rect (0, 0, 960, 640), Resources.Load ("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture")as Texture2D);
			// RESUME or the back key restores time, the camera and the in-game state. It also
			// clears isInterrupt, since INGameUI would otherwise reopen this menu at once.
			if(
				GUI.Button (new Rect (160, 25, 646, 180), string.Empty,resumeButton) || backkeypress == true )
			{
			   if(PlayerPrefs.GetInt("IngameSoundon") == 1){
					audio.PlayOneShot(Button_Click_Sound);
				}
			   	GetComponent<CameraControllerScript>().enabled = true;
			   			Time.timeScale = 1;
			   			paused= false;
			   			isInterrupt = false;
			   			enumINGameObject = GameState_INGame_LastStand.INGameUI;
						backkeypress = false;
				
				             
			}
			
			if(	GUI.Button (new Rect (160, 240, 646, 180), string.Empty, settingButton))
			{
				
				if(PlayerPrefs.GetInt("IngameSoundon") == 1){
					audio.PlayOneShot(Button_Click_Sound);
				}
					enumINGameObject = GameState_INGame_LastStand.INGameSettings;
				
			}
			
		
				// MAP restores time before loading, since the time scale carries over to the next
				// scene.
				if(GUI.Button (new Rect (160, 450, 646, 180), string.Empty, quitButton))
				{
					if(PlayerPrefs.GetInt("IngameSoundon") == 1){
						audio.PlayOneShot(Button_Click_Sound);
					}
					GetComponent<CameraControllerScript>().enabled = true;
					Time.timeScale = 1;
			      	 		paused = false;
					Application.LoadLevel("LastStand_Map");
				
				}
				
			GUI.Label(new Rect(370, 95, 134, 24), "RESUME", missionFailedTextGUIStyle);
			GUI.Label(new Rect(355, 310, 134, 24), "SETTINGS", missionFailedTextGUIStyle);
			GUI.Label(new Rect(425, 520, 134, 24), "MAP", missionFailedTextGUIStyle);
			
			break;
		
	
			
		// The SOUND, MUSIC and NOTIFICATIONS toggles write their PlayerPrefs at once. Time stays
		// frozen on this screen.
		case GameState_INGame_LastStand.INGameSettings:
			
			
				
			missionFailedTextGUIStyle.fontSize = 40;
			missionFailedTextGUIStyle.fontStyle = FontStyle.Normal;
			missionFailedTextGUIStyle.normal.textColor = Color.white;
			
		
				GUI.DrawTexture (new Rect (0, 0, 960, 640), Resources.Load ("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture")as Texture2D);
				GUI.DrawTexture (new Rect (160, 75, 646, 180), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/Button") as Texture2D);
			
				GUI.Label(new Rect(355, 150, 134, 24), "SETTINGS", missionFailedTextGUIStyle);
			
				missionFailedTextGUIStyle.fontSize = 20;
				
				
				GUI.DrawTexture (new Rect(130, 250, 700, 310), Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/SETTING_FRAME") as Texture2D);
			
				GUI.DrawTexture (new Rect(130, 250, 740, 305), Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/Line_Divider") as Texture2D);
				
				GUI.Label(new Rect(165, 330, 134, 24), "SOUND", missionFailedTextGUIStyle);
				
				GUI.Label(new Rect(165, 405, 134, 24), "MUSIC", missionFailedTextGUIStyle);
				
				GUI.Label(new Rect(165, 475, 134, 24), "NOTIFICATIONS", missionFailedTextGUIStyle);
			
			
			// CONFIRM buttton ******
				if(GUI.Button (new Rect (115, 495, 349, 125), string.Empty, confirmButton) || backkeypress == true)
				{
					// BACK or the back key returns to the pause menu. The flag is cleared so the
					// pause menu does not resume on the same press.
					if(PlayerPrefs.GetInt("IngameSoundon") == 1){
						audio.PlayOneShot(Button_Click_Sound);
					}
				
					
					GetComponent<CameraControllerScript>().enabled = true;
					enumINGameObject = GameState_INGame_LastStand.INGamePause;
					backkeypress = false ;
				}
			
			
			
			
			GUI.Label(new Rect(250, 545, 134, 24), "BACK", missionFailedTextGUIStyle);
			
			// Sound On
			if(PlayerPrefs.GetInt("IngameSoundon") == 1)
			{
				// Each toggle overlays two textures per side. With sound on, only the OFF side is
				// clickable, and with sound off only the ON side. A stored value other than 1 or 2
				// draws no toggle at all.
				GUI.DrawTexture (new Rect (580, 320, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_WHITE")as Texture2D);
				GUI.DrawTexture (new Rect (580, 320, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED")as Texture2D);
				GUI.DrawTexture (new Rect (690, 320, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON")as Texture2D);
				GUI.DrawTexture (new Rect (690, 320, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_RED")as Texture2D);
				
				
				
					if(GUI.Button (new Rect (690, 320, 82, 45), string.Empty, offButton))
					{
						
						// The click sound is checked after the write, so switching sound off is
						// silent and switching it on plays the click.
						PlayerPrefs.SetInt("IngameSoundon",2);
						
						if(PlayerPrefs.GetInt("IngameSoundon") == 1){
							
							audio.PlayOneShot(Button_Click_Sound);
							
						}
						
					}

			}else if(PlayerPrefs.GetInt("IngameSoundon") == 2){
				
				
				GUI.DrawTexture (new Rect (580, 320, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON")as Texture2D);
				GUI.DrawTexture (new Rect (580, 320, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_RED")as Texture2D);
				GUI.DrawTexture (new Rect (690, 320, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_WHITE")as Texture2D);
				GUI.DrawTexture (new Rect (690, 320, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED")as Texture2D);

				
					if(GUI.Button (new Rect (580, 320, 82, 45), string.Empty, onButton))
					{
						
						PlayerPrefs.SetInt("IngameSoundon",1);

						if(PlayerPrefs.GetInt("IngameSoundon") == 1){
							
							audio.PlayOneShot(Button_Click_Sound);
							
						}
						
					}
				
				
			}
			
			
			// Music On
			
			if(PlayerPrefs.GetInt("BGSoundon") == 1)
			{
				// While music is on, levelSelection is kept active and playing on every pass, so
				// it starts again if anything stops it while this screen is open.
				levelSelection.SetActive(true);
				if(!levelSelection.audio.isPlaying){
					
					
					levelSelection.audio.Play();
					
					
				}
				GUI.DrawTexture (new Rect (580, 390, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_WHITE")as Texture2D);
				GUI.DrawTexture (new Rect (580, 390, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED")as Texture2D);
				GUI.DrawTexture (new Rect (690, 390, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON")as Texture2D);
				GUI.DrawTexture (new Rect (690, 390, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_RED")as Texture2D);
				
				
				
				if(GUI.Button (new Rect (690, 390, 82, 45), string.Empty, offButton))
				{
					if(PlayerPrefs.GetInt("IngameSoundon") == 1){
						
						audio.PlayOneShot(Button_Click_Sound);
						
					}
					// After the stop and the write of 2, the off branch takes over on the next
					// pass and also deactivates levelSelection.
					levelSelection.audio.Stop();
					PlayerPrefs.SetInt("BGSoundon",2);
					
				}
				
			}else if(PlayerPrefs.GetInt("BGSoundon") == 2){
				
				levelSelection.SetActive(false);
				if(levelSelection.audio.isPlaying){
					
					
					levelSelection.audio.Stop();
					
					
				}
				
				GUI.DrawTexture (new Rect (580, 390, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON")as Texture2D);
				GUI.DrawTexture (new Rect (580, 390, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_RED")as Texture2D);
				GUI.DrawTexture (new Rect (690, 390, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_WHITE")as Texture2D);
				GUI.DrawTexture (new Rect (690, 390, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED")as Texture2D);
				
				
				
				if(GUI.Button (new Rect (580, 390, 82, 45), string.Empty, onButton))
				{
					Debug.Log("BGSoundon" + PlayerPrefs.GetInt("BGSoundon"));
					PlayerPrefs.SetInt("BGSoundon",1);
					Debug.Log("BgSound");
					
					if(PlayerPrefs.GetInt("IngameSoundon") == 1){
						
						audio.PlayOneShot(Button_Click_Sound);
						
					}
					
				}
				
			}
			
			// NOTIFICATION ON
			if(PlayerPrefs.GetInt("IngameNotification") == 1)
			{
				GUI.DrawTexture (new Rect (580, 460, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_WHITE")as Texture2D);
				GUI.DrawTexture (new Rect (580, 460, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED")as Texture2D);
				GUI.DrawTexture (new Rect (690, 460, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON")as Texture2D);
				GUI.DrawTexture (new Rect (690, 460, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_RED")as Texture2D);
				
				
				
				if(			GUI.Button (new Rect (690, 460, 82, 45), string.Empty, offButton))
				{
					
					
					PlayerPrefs.SetInt("IngameNotification",2);
					
					if(PlayerPrefs.GetInt("IngameSoundon") == 1){
						
						audio.PlayOneShot(Button_Click_Sound);
						
					}
					
					isNotificationON = false;
				}
			}else if(PlayerPrefs.GetInt("IngameNotification") == 2){
				
				GUI.DrawTexture (new Rect (580, 460, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON")as Texture2D);
				GUI.DrawTexture (new Rect (580, 460, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_RED")as Texture2D);
				GUI.DrawTexture (new Rect (690, 460, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_WHITE")as Texture2D);
				GUI.DrawTexture (new Rect (690, 460, 82, 45), Resources.Load ("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED")as Texture2D);
				
				
				
				if(GUI.Button (new Rect (580, 460, 82, 45), string.Empty, onButton))
				{
					
					
					PlayerPrefs.SetInt("IngameNotification",1);
					
					if(PlayerPrefs.GetInt("IngameSoundon") == 1){
						
						audio.PlayOneShot(Button_Click_Sound);
						
					}
					
					isNotificationON = true;
				}
				
			}
			
			break;
			
		case GameState_INGame_LastStand.INGameUI:
			
			// Every pass of the in-game screen restores time, the camera and paused. Pauses and
			// popups are entered from here by changing state and freezing time in the same pass.
			Time.timeScale = 1;
			GetComponent<CameraControllerScript>().enabled = true;
		 	paused = false;
			
			//Android backkey opens the quit popup//
			if(backkeypress == true)
			{
				// paused was set false at the top of this case, so the test below always passes
				// and the popup opens on any back press.
				InGame_OverPOP_UP = 1;
				Time.timeScale = 0;
		
		
			    if (!paused) 
			    {
				    Time.timeScale = 0;
				    GetComponent<CameraControllerScript>().enabled = false;
				   enumINGameObject = GameState_INGame_LastStand.GAME_QUIT;
		              paused = true;
			    } 
			}
			//------------------------------//
			
			//-------------------------- Showing GrenadeUI only in Desert & Desert Snow levels
			if(PlayerPrefs.GetInt("grenadeFinalCounter") > 0)
			{
				if(Application.loadedLevelName=="DesertScene" || Application.loadedLevelName=="Desert_SnowScene")
				{
				    // The grenade button works only in DesertScene and Desert_SnowScene and only
				    // while the saved grenadeFinalCounter is above 0. The count is not lowered
				    // here.
				    if(GUI.Button (new Rect (45, 455, 107, 107), string.Empty, grenadeButton))
				        {
					        if(PlayerPrefs.GetInt("IngameSoundon") == 1){
						       audio.PlayOneShot(Button_Click_Sound);
					        }
					        // The throw aims where NormalCamera looks: a ray along its forward
					        // axis, up to 500 units. If the ray hits nothing, the press only plays
					        // the click.
					        Transform t = NormalCamera.camera.transform;
							Ray CameraRay = new Ray(t.position, t.forward);
					        RaycastHit hit;

							if (Physics.Raycast(CameraRay, out hit, 500))
							{
								// The selected weapon plays its lowering clip, and
								// BacktoScreen_Weapon brings it back after 1 s.
								if (PlayerPrefs.GetInt("WhichGunSelected") == 1) {
									GameObject.Find ("Pistol_Animations").animation.Play ("Pistol_Down");
								} else if (PlayerPrefs.GetInt("WhichGunSelected") == 2) {
									GameObject.Find ("Shotgun_Animations").animation.Play ("ShotGun_Down");
								} else if (PlayerPrefs.GetInt("WhichGunSelected") == 3) {
									GameObject.Find ("Rifel_Animations").animation.Play ("Rifle_Down");
								} else if (PlayerPrefs.GetInt("WhichGunSelected") == 4) {
									GameObject.Find ("SniperGun").animation.Play ("Sniper_Down");
								} else if (PlayerPrefs.GetInt("WhichGunSelected") == 5) {
									GameObject.Find ("Mini_gun_Animations").animation.Play ("Turret_Down");
								}

								Invoke("BacktoScreen_Weapon", 1.0f);

								// A new empty GameObject is placed at the hit point on each throw
								// and given to the grenade as both player and target. The grenade
								// itself spawns at the fixed point (-1, -5, -7.3) with the
								// camera's rotation.
								targetHitPoint = hit.point;
								dummyTransform = new GameObject();
								point = new Vector3(-1f, -5f, -7.3f);
								GameObject go = Instantiate( grenade,point,NormalCamera.gameObject.transform.rotation ) as GameObject;
								Grenade gre = go.GetComponent<Grenade>();
								gre.player = dummyTransform.transform;
								gre.target = dummyTransform.transform;
								dummyTransform.transform.position = targetHitPoint;
							}
				        }
			    }
			}
				else
				{
					if(Application.loadedLevelName=="DesertScene" || Application.loadedLevelName=="Desert_SnowScene")
					{
						// With no grenades left, the button is drawn 25 units lower and does
						// nothing when pressed.
						GUI.Button (new Rect (45, 480, 107, 107), string.Empty, grenadeButton);
					}
				}
				
			if(PlayerPrefs.GetInt("grenadeFinalCounter") <= 0)
			{
				// A zero or negative saved count is written back as 0, along with
				// SwipeSettingGUI's grenade fields and the Grenade_1 key.
				SwipeSettingGUI.grenadeFinalCounter =0;
				SwipeSettingGUI.grenadeTemp =0;
				
				PlayerPrefs.SetInt("grenadeFinalCounter",SwipeSettingGUI.grenadeFinalCounter);
				PlayerPrefs.SetInt("Grenade_1",SwipeSettingGUI.grenadeTemp);
			}
			
			
			missionFailedTextGUIStyle.fontSize = 24;
			if(Application.loadedLevelName=="DesertScene" || Application.loadedLevelName=="Desert_SnowScene")
			{
				missionFailedTextGUIStyle.normal.textColor = Color.black;
			    // Remaining grenades out of 5, in black on the two desert scenes; the colour goes
			    // back to white for the rest.
			    GUI.Label (new Rect(60, 595, 166, 74), PlayerPrefs.GetInt("grenadeFinalCounter")+" /5", missionFailedTextGUIStyle);
			}
		    missionFailedTextGUIStyle.normal.textColor = Color.white;
			
			//-------------------------------------------------------------------------------
			
			//---------------- Showing Fire Button when Every Particular Gun is Selected ------------
			if(PlayerPrefs.GetInt("WhichGunSelected") == 1 && GunScript.BulletCount > 0)
			{
				// The on-screen fire button is drawn only for the selected gun and only while its
				// magazine count is above 0. It uses the same reload and mission-over checks as
				// the touch loop in Update.
				if(GUI.Button (new Rect (810, 510, 120, 121), string.Empty, fireButton1))
				{
					
					if(!GameObject.Find("Pistol_Animations").animation.IsPlaying("Pistol_Reload") &&
						enumINGameObject != GameState_INGame_LastStand.FAILED_MISSION && enumINGameObject != GameState_INGame_LastStand.COMPLETED_MISSION)
					{
						FireButton(Pistol);
					}
				}
			}
			
			if(PlayerPrefs.GetInt("WhichGunSelected") == 2 && GunScript.BulletCount_ShotGun > 0)
			{
				if(GUI.Button (new Rect (810, 510, 120, 121), string.Empty, fireButton1))
				{
					
					if(!(GameObject.Find("Shotgun_Animations").animation.IsPlaying("ShotGun_BULLET_Reload Position") || 
						GameObject.Find("Shotgun_Animations").animation.IsPlaying("ShotGun_BULLET_Reload") || 
						GameObject.Find("Shotgun_Animations").animation.IsPlaying("ShotGun_Reload")) &&
						enumINGameObject != GameState_INGame_LastStand.FAILED_MISSION && enumINGameObject != GameState_INGame_LastStand.COMPLETED_MISSION)
					{
						FireButton(ShotGun);
					}
				}
			}
			
			if(PlayerPrefs.GetInt("WhichGunSelected") == 3 && GunScript.BulletCount_Rifle > 0)
			{
				if(GUI.Button (new Rect (810, 510, 120, 121), string.Empty, fireButton1))
				{
					if(!GameObject.Find("Rifel_Animations").animation.IsPlaying("Rifle_Reload") &&
						enumINGameObject != GameState_INGame_LastStand.FAILED_MISSION && enumINGameObject != GameState_INGame_LastStand.COMPLETED_MISSION)
					{
						FireButton(Rifle);
					}
				}
			}
			
			if(PlayerPrefs.GetInt("WhichGunSelected") == 4 && GunScript.BulletCount_Sniper > 0)
			{
				if(GUI.Button (new Rect (810, 510, 120, 121), string.Empty,fireButton1))
				{
					if(!GameObject.Find("SniperGun").animation.IsPlaying("Magazine Reload") &&
						enumINGameObject != GameState_INGame_LastStand.FAILED_MISSION && enumINGameObject != GameState_INGame_LastStand.COMPLETED_MISSION)
					{
						FireButton(SniperGun);
					}
				}
			}
			
			if(PlayerPrefs.GetInt("WhichGunSelected") == 5 && GunScript.BulletCount_Turret > 0)
			{
				if(GUI.Button (new Rect (810, 510, 120, 121), string.Empty, fireButton1))
				{
					if(!GameObject.Find("Mini_gun_Animations").animation.IsPlaying("MiniGun_Reload") &&
						enumINGameObject != GameState_INGame_LastStand.FAILED_MISSION && enumINGameObject != GameState_INGame_LastStand.COMPLETED_MISSION)
					{
						FireButton(MiniGun);
					}
				}
			}
			
			//----------------------------------------------------------------------------------------
			
			// PAUSING BUTTON //
			
			if(GUI.Button (new Rect (3, 4, 63, 60), string.Empty, pauseButton)||isInterrupt==true)
			{			
				
					// Reached by the pause button or by isInterrupt from OnApplicationPause. The
					// interrupt is cleared first so it opens the pause menu only once.
					FlurryAndroid.onStartSession("YOUR_FLURRY_API_KEY", true, true);
				FlurryAndroid.logEvent("Pause Game");
				FlurryAndroid.onEndSession();
				
					isInterrupt = false;
					
					
					// An interstitial is displayed on every pause, requested first if none is
					// ready. Unlike the briefing, there is no network check here.
					if(!AdMobAndroid.isInterstitalReady()){
						AdMobAndroid.requestInterstital( "YOUR_ADMOB_INTERSTITIAL_ID" );
						
						}
						AdMobAndroid.displayInterstital();	
            	
				
				if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(Button_Click_Sound);
				}
				
		 // paused is always false at this point in the pass, so time freezes and the pause menu
		 // opens.
		 if (!paused) 
		 {
				Time.timeScale = 0;
			GetComponent<CameraControllerScript>().enabled = false;
				enumINGameObject = GameState_INGame_LastStand.INGamePause;
		 paused = true;
		 } 
				
			}
			
			//--------------
		 
			GUI.DrawTexture(new Rect(370, 0, 163, 48), Resources.Load("Textures/InGameGUI/Ingame960pngs/OBJECTIVE_COUNT")as Texture2D);
			// Objective counter: the kills so far, right-aligned, beside the mission's kill
			// target.
			missionFailedTextGUIStyle.fontSize = 25;
                missionFailedTextGUIStyle.alignment = TextAnchor.MiddleRight;
			GUI.Label(new Rect(430, 13, 35, 24), New_AIScript.NumberZombieKilled+"", missionFailedTextGUIStyle);
                missionFailedTextGUIStyle.alignment = TextAnchor.MiddleLeft;
				
			// Kill targets are 10, 20, 25, 30, 35 and 40 for missions 1 to 6, then 30, except 40
			// for 15, 17 and 24, 60 for 20, 26 and 27, and 50 for 25 and 28. They are display text
			// only; nothing here compares the kill count with them.
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "10", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "20", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "25", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "35", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "40", missionFailedTextGUIStyle);
			}
			
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 11)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "40", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "40", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "60", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 21)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 22)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 24)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "40", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 25)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "50", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 26)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "60", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 27)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "60", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 28)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "50", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 29)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 30)
			{
			    GUI.Label(new Rect(478, 13, 134, 24), "30", missionFailedTextGUIStyle);
			}
			
			// weapon emblem and zoom
			
			if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
			{
				// Only the sniper has a scope button. Every gun shows its emblem in the top-right
				// corner.
				if(GUI.Button (new Rect (230, 480, 140, 142), string.Empty, sniperCamera))
				{
					
					if(PlayerPrefs.GetInt("IngameSoundon") == 1){
						audio.PlayOneShot(Button_Click_Sound);
					}
					
					SniperButton(SniperGun);
				}
				GUI.DrawTexture(new Rect(810, 3, 150, 45), Resources.Load("Textures/InGameGUI/GUNS_Texture/Sniper_Texture")as Texture2D);
			}
			
			else if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
			{
				GUI.DrawTexture(new Rect(810, 3, 150, 40), Resources.Load("Textures/InGameGUI/GUNS_Texture/Pistol_Texture") as Texture2D);
			}
			
			else if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
			{
				GUI.DrawTexture(new Rect(810, 3, 150, 40), Resources.Load("Textures/InGameGUI/GUNS_Texture/Rifle_Texture")as Texture2D);
			}
			
			else if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
			{
				GUI.DrawTexture(new Rect(810, 3, 150, 50), Resources.Load("Textures/InGameGUI/GUNS_Texture/ShotGun_Texture")as Texture2D);
			}
			
			else if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
			{
				GUI.DrawTexture(new Rect(810, 3, 150, 40), Resources.Load("Textures/InGameGUI/GUNS_Texture/Turret_Texture")as Texture2D);
			}
			
			

			// GUN BUTTON //
			
			if(GUI.Button (new Rect (0, 250, 63, 145), string.Empty, gunselectionButton))
			{
				
				if(PlayerPrefs.GetInt("IngameSoundon") == 1){
					audio.PlayOneShot(Button_Click_Sound);
				}
				
				// The gun and power-up buttons only raise a window flag and change state. The game
				// keeps running in the selection state, since that state leaves the time scale
				// alone.
				WindowFlag = true;
				
				
				enumINGameObject = GameState_INGame_LastStand.INPowerup_N_GunSelection;
				
			}
			
			// POWER-UP BUTTON //
			
			if(GUI.Button (new Rect (0, 100, 63, 145), string.Empty, powerupButton))
			{
				if(PlayerPrefs.GetInt("IngameSoundon") == 1){
					audio.PlayOneShot(Button_Click_Sound);
				}
				PowerUpFlag = true;
				enumINGameObject = GameState_INGame_LastStand.INPowerup_N_GunSelection;
			}
			
			if (EnablePowertimerFlag == true)
			{
				// The badge shows the active power-up's icon and the seconds left in myPowerTimer.
				GUI.DrawTexture(new Rect(830, 85, 112, 34), Resources.Load("Textures/InGameGUI/Ingame960pngs/BULLET_COUNT_WINDOW")as Texture2D);
				
				if(powerUpTextureCounter == 1)
				{
					GUI.DrawTexture(new Rect(835, 85, 35, 35), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/SLOW_TIMER_TEXTURE")as Texture2D);
				}
				
				else if(powerUpTextureCounter == 2)
				{
					GUI.DrawTexture(new Rect(835, 85, 35, 35), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Stop_TUXTURE")as Texture2D);
				}
				
				else if(powerUpTextureCounter == 3)
				{
					// The shield tiles shield_texture over a 4 by 3 grid of 256-unit squares
					// covering 1024 by 768, past the 960 by 640 layout. The texture is reloaded by
					// path on every pass while the shield lasts.
					Point_Close = Resources.Load ("Textures/point/shield_texture") as Texture2D;
					GUI.DrawTexture (new Rect (0, 0, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (256, 0, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (512, 0, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (768, 0, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (0, 256, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (0, 512, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (256, 256, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (512, 256, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (768, 256, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (256, 512, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (512, 512, 256, 256), Point_Close);
					GUI.DrawTexture (new Rect (768, 512, 256, 256), Point_Close);
					GUI.DrawTexture(new Rect(835, 85, 35, 35), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Shield_TEXTURE")as Texture2D);
				}
				
				else if(powerUpTextureCounter == 4)
				{
					GUI.DrawTexture(new Rect(835, 85, 35, 35), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Air_StrikeTexture")as Texture2D);
				}
				
				else if(powerUpTextureCounter == 5)
				{
					GUI.DrawTexture(new Rect(835, 85, 35, 35), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Infinity_TEXTURE")as Texture2D);
				}
				
				missionFailedTextGUIStyle.fontSize = 25;
				
				missionFailedTextGUIStyle.normal.textColor = Color.white;
				
				GUI.Label (new Rect(847, 93, 134, 24), "  " + myPowerTimer, missionFailedTextGUIStyle);
				
			}
			
			//combo kill show with timer and counter//
	if(Combokill_On == true)
	{
		// Starts the once-a-second ComboKill_Over loop. The flag is cleared in the same pass, so
		// only one loop starts per request. The briefing START and the REPLAY buttons raise
		// Combokill_On again.
		InvokeRepeating("ComboKill_Over", 1f,1f);
		Combokill_On = false;
	}
	
			// The combo banner shows while at least two kills are chained and the combo timer is
			// still running.
			if(ComboKill_Counter >= 2 && ComboKill_Timer > 0)
			{
				GUI.DrawTexture(new Rect(643, 120, 317, 314), Resources.Load("Textures/InGameGUI/Ingame960pngs/Combo_Kill_Texture")as Texture2D);
				GUI.Label (new Rect(825, 220, -134, 24), ComboKill_Counter+" X", missionFailedTextGUIStyle);
			}
			
			
			if(isGUIShot == true)
			{
				if(!loopOnce)
				{
					// The popup's tween starts once per popup. The label then follows btnRect[5].y
					// from LeanTweenManager.
					LeanTweenManager.SharedInstance.LeanTweens("FIRSTSCENE");
					loopOnce = true;
				}
				
				missionFailedTextGUIStyle.alignment = TextAnchor.MiddleRight;
				missionFailedTextGUIStyle.normal.textColor = Color.black;
				GUI.Label(new Rect(870,LeanTweenManager.SharedInstance.btnRect[5].y,35,74), "+ "+ComboKill_XPGained+" XP", missionFailedTextGUIStyle);
				missionFailedTextGUIStyle.normal.textColor = Color.white;
				missionFailedTextGUIStyle.alignment = TextAnchor.MiddleLeft;
				// Scheduled again on every pass while the popup shows. The first call to run,
				// about 1 s after the popup appeared, hides it and resets loopOnce.
				Invoke("ComboKill_XpGained",1);
			}
			break;
			
		case GameState_INGame_LastStand.INPowerup_N_GunSelection:
			
			
			// GUN SELECTION WINDOW //
			if (WindowFlag == true)
				GunWindow = GUI.Window (0, GunWindow, SelectGun, "Guns");
			
			// POWER-UP WINDOW //
			if (PowerUpFlag == true)
				PowerUpWindow = GUI.Window (1, PowerUpWindow, PowerUp, "PowerUps");
			
			
			break;

		
		}
		
		
		// =======================
		//  GAA GUI 
		// =======================
		
			if(Application.loadedLevelName=="TheLastStand_Scene")
		{
		
		    // A raised flag moves its y value down by 1 per pass until it reaches 650, then clears
		    // itself. y is shared by the ZBlast and AllHead banners, so their slides move the same
		    // value.
		    if(S2_ObjectFlagZBlast == true)
			{
				y--;
			
				if(y <= 650)
				{
					y = 650;
					
					S2_ObjectFlagZBlast = false;
				}     
			
			}
		
			if(S2_ObjectFlagAllHead == true)
			{
				y--;
			
				if(y <= 650)
				{
					y = 650;
					
					S2_ObjectFlagAllHead = false;
				}     
			
			}
		
			if(S2_ObjectFlagPlayer == true)
			{
				y1--;
			
				if(y1 <= 650)
				{
					y1 = 650;
				
					S2_ObjectFlagPlayer = false;
				}     
			
			}
		
			if(S2_ObjectFlagLeftTiers == true)
			{
				y2--;
			
				if(y2 <= 650)
				{
					y2 = 650;
				
					S2_ObjectFlagLeftTiers = false;
				}     
			
			}
		
			if(S2_ObjectFlagHeadShot == true)
			{
				y3--;
			
				if(y3 <= 650)
				{
					y3 = 650;
				
					S2_ObjectFlagHeadShot = false;
				}     
			
			}
		
		
			// Each OnlyOne flag lets its trigger fire at most once. The triggers are 5 or more
			// zombie blasts, all three S2 zombie-head counters at 1, the player health flag,
			// exactly 5 left-tire hits and exactly 10 head shots. The OnlyOne flags start false
			// unless set in the inspector, and nothing here sets them true.
			if(Hit_Body.S2_ObjectZombieBlast >= 5 && OnlyOne == true)
			{
				S2_ObjectFlagZBlast = true;
				OnlyOne = false;
			}
		
			if(Hit_Head.S2_ObjectCZombieHead == 1 && Hit_Head.S2_ObjectFZombieHead == 1 && Hit_Head.S2_ObjectRZombieHead == 1  && OnlyOne1 == true)
			{
				S2_ObjectFlagAllHead = true;
				OnlyOne1 = false;
			}
		
			if(S2_ObjectFlagPlayerHealth == true &&  OnlyOne2 == true)
			{
				S2_ObjectFlagPlayer = true;
				OnlyOne2 = false;
			}
		
			if(Hit_Body.S2_TruckLeftTiresObj_Count2 == 5 && OnlyOne3 == true)
			{
				S2_ObjectFlagLeftTiers = true;
				OnlyOne3 = false;
			}
		
			if(AS_Bullet.S2_HeadShotObj_Count2 == 10 && OnlyOne4 == true)
			{
				S2_ObjectFlagHeadShot = true;
				OnlyOne4 = false;
			}
		
		}
		
		if(Application.loadedLevelName=="Snow_Scene")
		{
		
			// The Snow_Scene banners reuse the same fields: y1 is shared by the dog-sniper and
			// pistol-level banners, and y3 by the zombie-head and timer banners.
			if(S3_ObjectFlagDogPistol == true)
			{
				y--;
			
				if(y <= 650)
				{
					y = 650;
					
					S3_ObjectFlagDogPistol = false;
				}     
			
			}
		
			if(S3_ObjectFlagDogSniper == true)
			{
				y1--;
			
				if(y1 <= 650)
				{
					y1 = 650;
					S3_ObjectFlagDogSniper = false;
				}     
			
			}
		
			if(S3_ObjectFlagRZombieHead == true)
			{
				y3--;
			
				if(y3 <= 650)
				{
					y3 = 650;
				
					S3_ObjectFlagRZombieHead = false;
				}     
			
			}
		
			if(S3_ObjectFlagGameTimer == true)
			{
				y3--;
			
				if(y3 <= 650)
				{
					y3 = 650;
				
					S3_ObjectFlagGameTimer = false;
				}     
			
			}
		
			if(S3_ObjectFlagPistolLevel == true)
			{
				y1--;
			
				if(y1 <= 650)
				{
					y1 = 650;
					
					S3_ObjectFlagPistolLevel = false;
				}     
			
			}
		
			// Triggers: 5 or more dog kills with the pistol selected, 3 or more with the sniper
			// selected, Hit_Head.S3_ObjectRZombieHead at 3 or more, the SpawnPositionScriptLevel3
			// timer flag, and S3_ObjectPistolLevel at exactly 60. They use the same OnlyOne gates
			// as the TheLastStand_Scene triggers.
			if(PlayerPrefs.GetInt("WhichGunSelected") == 1 && Dog_Script.S3_ObjectDogPistol >= 5 && OnlyOne == true)
			{
				S3_ObjectFlagDogPistol = true;
				OnlyOne = false;
			}
		
			if(PlayerPrefs.GetInt("WhichGunSelected") == 4 && Dog_Script.S3_ObjectDogSniper >= 3 && OnlyOne1 == true)
			{
				S3_ObjectFlagDogSniper = true;
				OnlyOne1 = false;
			}
		
			if(Hit_Head.S3_ObjectRZombieHead >= 3 && OnlyOne2 == true)
			{
				S3_ObjectFlagRZombieHead = true;
				OnlyOne2 = false;
			}
		
			if(SpawnPositionScriptLevel3.S3_ObjectGameTimer == true && OnlyOne3 == true)
			{
				S3_ObjectFlagGameTimer = true;
				OnlyOne3 = false;
			}
		
			if(S3_ObjectPistolLevel == 60 && OnlyOne4 == true)
			{
				S3_ObjectFlagPistolLevel = true;
				OnlyOne4 = false;
			}
		}
    }


	//	=====================
	//	PowerUp Window
	//	=====================
	
	void PowerUp(int windowID)
    {

        // SpeedPowerup
        if (GUI.Button(new Rect(20, 80, 125, 124), string.Empty, powerupSlow))
        {

			// Each icon button sets its effect flag, starts the 1 s countdown and, except air
			// strike, queues a 10 s stop routine. It then closes the window and returns to the
			// game. Each icon texture is drawn over its empty-caption button.
			if(PlayerPrefs.GetInt("IngameSoundon") == 1)
			{
				audio.PlayOneShot(Button_Click_Sound);
			}

            powerCount++;
            SpeedBulletFlag = true;
            PowerUpFlag = false;
            powerUpTextureCounter = 1;
            EnablePowertimerFlag = true;
            // InvokeRepeating adds a new countdown on each press without cancelling a running one.
            // The first stop routine to run cancels them all by name.
            InvokeRepeating("PowerUpTimer", 1.0f, 1.0f);
            Invoke("SpeedPower", 10f);
            enumINGameObject = GameState_INGame_LastStand.INGameUI;
        }
        GUI.DrawTexture(new Rect(20, 80, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/SLOW_TIMER_TEXTURE") as Texture2D);

        // Stop
        if (GUI.Button(new Rect(160, 130, 125, 124), string.Empty, powerupStop))
        {

			if(PlayerPrefs.GetInt("IngameSoundon") == 1)
			{
				audio.PlayOneShot(Button_Click_Sound);
			}
            powerUpTextureCounter = 2;
            InvokeRepeating("PowerUpTimer", 1.0f, 1.0f);
            EnablePowertimerFlag = true;
            powerCount++;
            StopFlag = true;
            PowerUpFlag = false;
            Invoke("StopPower", 10f);
            enumINGameObject = GameState_INGame_LastStand.INGameUI;
        }
        GUI.DrawTexture(new Rect(160, 130, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Stop_TUXTURE") as Texture2D);

        // ShieldPowerup 
        if (GUI.Button(new Rect(200, 265, 125, 124), string.Empty, powerupShield))
        {
			if(PlayerPrefs.GetInt("IngameSoundon") == 1)
			{
				audio.PlayOneShot(Button_Click_Sound);
			}

            powerUpTextureCounter = 3;
            powerCount++;
            ShieldFlag = true;
            PowerUpFlag = false;
            EnablePowertimerFlag = true;
            InvokeRepeating("PowerUpTimer", 1.0f, 1.0f);
            Invoke("ShieldStop", 10f);
            enumINGameObject = GameState_INGame_LastStand.INGameUI;
        }
        GUI.DrawTexture(new Rect(200, 265, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Shield_TEXTURE") as Texture2D);

        // AirStrike
        if (GUI.Button(new Rect(160, 400, 125, 124), string.Empty, powerupAirstrike))
        {
			if(PlayerPrefs.GetInt("IngameSoundon") == 1)
			{
				audio.PlayOneShot(Button_Click_Sound);
			}

            // Air strike queues no stop of its own. Update starts StartFall from AirStrikeflag,
            // and the Cancel queued by the first drop clears the badge and the countdown.
            powerUpTextureCounter = 4;
            EnablePowertimerFlag = true;
            InvokeRepeating("PowerUpTimer", 1.0f, 1.0f);
            powerCount++;
            AirStrikeflag = true;
            PowerUpFlag = false;
            enumINGameObject = GameState_INGame_LastStand.INGameUI;
        }
        GUI.DrawTexture(new Rect(160, 400, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Air_StrikeTexture") as Texture2D);

        // InfiniteAmmo
        if (GUI.Button(new Rect(20, 430, 125, 124), string.Empty, powerupInfiniteAmmo))
        {
			if(PlayerPrefs.GetInt("IngameSoundon") == 1)
			{
				audio.PlayOneShot(Button_Click_Sound);
			}

            powerUpTextureCounter = 5;
            EnablePowertimerFlag = true;
            InvokeRepeating("PowerUpTimer", 1.0f, 1.0f);
            powerCount++;
            infiniteammo = true;
            PowerUpFlag = false;
            Invoke("infiniteammoStop", 10f);
            enumINGameObject = GameState_INGame_LastStand.INGameUI;
        }
        GUI.DrawTexture(new Rect(20, 430, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Infinity_TEXTURE") as Texture2D);

        // BACK button 
        if (GUI.Button(new Rect(10, 240, 175, 165), string.Empty, nopowerupslectionbutton))
        {
			// BACK closes only the power-up window. WindowFlag is left as it is, so if it was set,
			// the gun window reappears the next time the selection state is entered.
			if(PlayerPrefs.GetInt("IngameSoundon") == 1)
			{
				audio.PlayOneShot(Button_Click_Sound);
			}

            enumINGameObject = GameState_INGame_LastStand.INGameUI;
            PowerUpFlag = false;

        }


    }

    // ====================
    //  Gun Selection
    // ====================

    void SelectGun(int windowID)
    {
        // The pistol is always offered. Shotgun, rifle, sniper and turret are offered only when
        // their unlock preference (ShotGun, Machine_Gun, Sniper, Turret) is 1; otherwise a grey
        // icon and a lock are drawn. A choice saves WhichGunSelected, sets CurrentGun, closes the
        // window and calls SetGun.
        missionFailedTextGUIStyle.fontSize = 30;
        missionFailedTextGUIStyle.fontStyle = FontStyle.Bold;
        missionFailedTextGUIStyle.normal.textColor = Color.white;

        if (GUI.Button(new Rect(20, 80, 125, 124), string.Empty, pistolgubButton))
        {

            // FireButton, Update and the HUD all read WhichGunSelected, so it is saved before
            // SetGun swaps the models.
            PlayerPrefs.SetInt("WhichGunSelected", 1);

			if(PlayerPrefs.GetInt("IngameSoundon") == 1)
			{
				audio.PlayOneShot(Button_Click_Sound);
			}


            GunScript.Gunpoint = true;
            pistolflag = true;
            CurrentGun = EnumScript.WhichGunSelected.Pistol;
            enumINGameObject = GameState_INGame_LastStand.INGameUI;
            WindowFlag = false;
            SetGun(CurrentGun);

        }

        GUI.DrawTexture(new Rect(20, 80, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Pistol_TEXTURE") as Texture2D);

		
        if (PlayerPrefs.GetInt("ShotGun") == 1)
        {     

            // shotgunButton
            if (GUI.Button(new Rect(160, 130, 125, 124), string.Empty, shotgunButton))
            {

                PlayerPrefs.SetInt("WhichGunSelected", 2);


				if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(Button_Click_Sound);
				}

                GunScript.Gunpoint = true;

                CurrentGun = EnumScript.WhichGunSelected.ShotGun;
                enumINGameObject = GameState_INGame_LastStand.INGameUI;
                WindowFlag = false;
                SetGun(CurrentGun);

            }

            GUI.DrawTexture(new Rect(160, 130, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Shotgun_TEXTURE") as Texture2D);

        }

        else
        {
            GUI.DrawTexture(new Rect(160, 130, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Shotgun_gray") as Texture2D);
            GUI.DrawTexture(new Rect(200, 215, 50, 50), Resources.Load("Textures/InGameGUI/Ingame960pngs/LOCK_TEXTURE") as Texture2D);

        }

        if (PlayerPrefs.GetInt("Machine_Gun") == 1)
        {       
            // riflegunButton

            if (GUI.Button(new Rect(160, 400, 125, 124), string.Empty, riflegunButton))
            {

                PlayerPrefs.SetInt("WhichGunSelected", 3);
                if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(Button_Click_Sound);
				}

                GunScript.Gunpoint = true;
                CurrentGun = EnumScript.WhichGunSelected.Rifle;
                enumINGameObject = GameState_INGame_LastStand.INGameUI;
                WindowFlag = false;
                SetGun(CurrentGun);

            }

            GUI.DrawTexture(new Rect(160, 400, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Rifle_TEXTURE") as Texture2D);
        }
        else
        {
            GUI.DrawTexture(new Rect(160, 400, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Rifle_gray") as Texture2D);
            GUI.DrawTexture(new Rect(200, 485, 50, 50), Resources.Load("Textures/InGameGUI/Ingame960pngs/LOCK_TEXTURE") as Texture2D);

        }

        if (PlayerPrefs.GetInt("Sniper") == 1)
        {
            // snipergunButton
            if (GUI.Button(new Rect(200, 265, 125, 124), string.Empty, snipergunButton))
            {
                PlayerPrefs.SetInt("WhichGunSelected", 4);
                if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(Button_Click_Sound);
				}
				
                // Only the sniper sets GunScript.Gunpoint false; every other choice sets it true.
                GunScript.Gunpoint = false;
                snipergunflag = true;

                CurrentGun = EnumScript.WhichGunSelected.SniperGun;
                enumINGameObject = GameState_INGame_LastStand.INGameUI;
                SetGun(CurrentGun);
                WindowFlag = false;
            }

            GUI.DrawTexture(new Rect(200, 265, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Sniper_TEXTURE") as Texture2D);
        }
        else
        {
            GUI.DrawTexture(new Rect(200, 265, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Sniper_gray") as Texture2D);
            GUI.DrawTexture(new Rect(240, 350, 50, 50), Resources.Load("Textures/InGameGUI/Ingame960pngs/LOCK_TEXTURE") as Texture2D);
        }

        if (PlayerPrefs.GetInt("Turret") == 1)
        {
            // turretgunButton
            if (GUI.Button(new Rect(20, 430, 125, 124), string.Empty, turretgunButton))
            {
                PlayerPrefs.SetInt("WhichGunSelected", 5);

                if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(Button_Click_Sound);
				}

                GunScript.Gunpoint = true;
                CurrentGun = EnumScript.WhichGunSelected.MiniGun;
                enumINGameObject = GameState_INGame_LastStand.INGameUI;
                WindowFlag = false;
                SetGun(CurrentGun);

            }
            GUI.DrawTexture(new Rect(20, 430, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Turret_TEXTURE") as Texture2D);
        }

        else
        {
            GUI.DrawTexture(new Rect(20, 430, 125, 124), Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Turret_gray") as Texture2D);
            GUI.DrawTexture(new Rect(60, 515, 50, 50), Resources.Load("Textures/InGameGUI/Ingame960pngs/LOCK_TEXTURE") as Texture2D);
        }

        // BACK button 
        if (GUI.Button(new Rect(10, 240, 175, 165), string.Empty, nogunselectionbutton))
        {
			if(PlayerPrefs.GetInt("IngameSoundon") == 1)
			{
				audio.PlayOneShot(Button_Click_Sound);
			}

            enumINGameObject = GameState_INGame_LastStand.INGameUI;

            WindowFlag = false;

        }
    }

	//	=============
	//	Setting guns
	//	=============
	
	void SetGun(EnumScript.WhichGunSelected SelectedGun)
    {
        // Switches on the field CurrentGun rather than the SelectedGun argument. Every caller here
        // assigns CurrentGun first, so both agree. Each case activates one model (none for
        // Grenade) and sets the matching enable flag alone.
        switch (CurrentGun)
        {
            case EnumScript.WhichGunSelected.SniperGun:
                SniperGun.SetActive(true);
                Pistol.SetActive(false);
                Rifle.SetActive(false);
                ShotGun.SetActive(false);
                MiniGun.SetActive(false);
                isSniperGunEnable = true;
                isPistolGunEnable = false;
                isRifleGunEnable = false;
                isShotGunEnable = false;
                isMiniGunEnable = false;
                isGrenadeEnable = false;
			
				// animation is the Animation component on this object. The entry clip starts only
				// if it is not already playing, and is skipped when there is no Animation.
				if(animation != null){
					if(!animation.IsPlaying("Enter To Screen")){
						animation.Play("Enter To Screen");
					}
				}

                break;

            case EnumScript.WhichGunSelected.Pistol:

                SniperGun.SetActive(false);
                Pistol.SetActive(true);
                Rifle.SetActive(false);
                ShotGun.SetActive(false);
                MiniGun.SetActive(false);
                isSniperGunEnable = false;
                isPistolGunEnable = true;
                isRifleGunEnable = false;
                isShotGunEnable = false;
                isMiniGunEnable = false;
                isGrenadeEnable = false;
			
				if(animation != null){
					if(!animation.IsPlaying("Pistol_EnterScreen")){
						animation.Play("Pistol_EnterScreen");
					}
				}

                break;

            case EnumScript.WhichGunSelected.Rifle:

                SniperGun.SetActive(false);
                Pistol.SetActive(false);
                Rifle.SetActive(true);
                ShotGun.SetActive(false);
                MiniGun.SetActive(false);
                isRifleGunEnable = true;
                isSniperGunEnable = false;
                isPistolGunEnable = false;
                isShotGunEnable = false;
                isMiniGunEnable = false;
                isGrenadeEnable = false;
                break;

            case EnumScript.WhichGunSelected.ShotGun:

                SniperGun.SetActive(false);
                Pistol.SetActive(false);
                Rifle.SetActive(false);
                ShotGun.SetActive(true);
                MiniGun.SetActive(false);
                isShotGunEnable = true;
                isSniperGunEnable = false;
                isPistolGunEnable = false;
                isRifleGunEnable = false;
                isMiniGunEnable = false;
                isGrenadeEnable = false;
                break;

            case EnumScript.WhichGunSelected.MiniGun:
                SniperGun.SetActive(false);
                Pistol.SetActive(false);
                Rifle.SetActive(false);
                ShotGun.SetActive(false);
                MiniGun.SetActive(true);
                isShotGunEnable = false;
                isSniperGunEnable = false;
                isPistolGunEnable = false;
                isRifleGunEnable = false;
                isMiniGunEnable = true;
                isGrenadeEnable = false;
                break;

            case EnumScript.WhichGunSelected.Grenade:

                SniperGun.SetActive(false);
                Pistol.SetActive(false);
                Rifle.SetActive(false);
                ShotGun.SetActive(false);
                MiniGun.SetActive(false);
                isShotGunEnable = false;
                isSniperGunEnable = false;
                isPistolGunEnable = false;
                isRifleGunEnable = false;
                isMiniGunEnable = false;
                isGrenadeEnable = true;
                break;
        }
    }

    /// <summary>
    /// Runs 1 s after a grenade throw and plays the selected weapon's entry clip, undoing the
    /// lowering clip. The objects are found by name, so a renamed object makes GameObject.Find
    /// return null here.
    /// </summary>
    void BacktoScreen_Weapon()
    {
        if (PlayerPrefs.GetInt("WhichGunSelected") == 1)
        {
			GameObject.Find ("Pistol_Animations").animation.Play ("Pistol_EnterScreen");
        }
        else if (PlayerPrefs.GetInt("WhichGunSelected") == 2)
        {
			GameObject.Find ("Shotgun_Animations").animation.Play ("ShotGun_EnterToScreen");
        }
        else if (PlayerPrefs.GetInt("WhichGunSelected") == 3)
        {
			GameObject.Find ("Rifel_Animations").animation.Play ("Rifle_EnterToScreen");
        }
        else if (PlayerPrefs.GetInt("WhichGunSelected") == 4)
        {
			GameObject.Find ("SniperGun").animation.Play ("Enter To Screen");
        }
        else if (PlayerPrefs.GetInt("WhichGunSelected") == 5)
        {
			GameObject.Find ("Mini_gun_Animations").animation.Play ("MiniGun_EnterScreen");
        }
    }

    /// <summary>
    /// Runs once a second. While ComboKill_Timer is above 0 it only counts down. At 0, a combo of
    /// two or more kills earns 10 + 2 × kills XP, so 3 kills give 16. It then shows the +XP popup
    /// and enables the LeanTweenManager on Main Camera. The kill count is cleared whether or not it
    /// earned XP.
    /// </summary>
    void ComboKill_Over()
    {

        if (ComboKill_Timer > 0)
        {

            ComboKill_Timer--;

        }
        else if (ComboKill_Timer <= 0)
        {
            if (ComboKill_Counter >= 2)
            {
				ComboKill_XPGained += 10 + 2* ComboKill_Counter;
				 isGUIShot = true;
				 GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = true;
            }

            ComboKill_Counter = 0;
        }

    }

	/// <summary>
	/// Hides the +XP popup and disables the tween manager. Clearing loopOnce lets the next popup
	/// start its tween again.
	/// </summary>
	void ComboKill_XpGained()
	{
		loopOnce = false;
		isGUIShot = false;
		GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = false;
	}

    /// <summary>
    /// Zombie contact plays the hurt sound at most once per PlayerHitSound request. Any collision
    /// with a Vehicle-tagged object fails the mission at once.
    /// </summary>
    void OnCollisionEnter(Collision Other)
    {

        if (Other.gameObject.tag == "Zombie" && PlayerPrefs.GetInt("IngameSoundon") == 1 && PlayerHitSound == true)
        {
            audio.PlayOneShot(playerSound);
            PlayerHitSound = false;
        }

        if (Other.gameObject.tag == "Vehicle")
        {
            enumINGameObject = GameState_INGame_LastStand.FAILED_MISSION;
        }
    }


    /// <summary>
    /// Banner positions for the objective slides; the slides read and clamp only the y values.
    /// </summary>
    public int x;
    public int y;
    public int x1;
    public int y1;
    public int x2;
    public int y2;
    public int x3;
    public int y3;
    /// <summary>
    /// One-shot gates for the objective triggers in OnGUI, shared by the TheLastStand_Scene and
    /// Snow_Scene triggers.
    /// </summary>
    public bool OnlyOne;
    public bool OnlyOne1;
    public bool OnlyOne2;
    public bool OnlyOne3;
    public bool OnlyOne4;


    //======== RAIN SYSTEM ========//
    
    public Material SkyBox_Rainy;
    
    /// <summary>
    /// Found by name in Start and switched on or off there for DesertScene rain missions.
    /// </summary>
    GameObject RainFallSystem;
    GameObject RainFallEffect;
    
    GameObject DirectionalLight_1;
    GameObject DirectionalLight_3;  
    
    /// <summary>
    /// Reloaded by path on every shield pass before being tiled.
    /// </summary>
    private Texture2D Point_Close;
   
   
}
