/*
 * Runs the level map screen: Start clears the per-level counters shared through static fields on
 * other scripts, restores normal time and seeds default settings. Update watches for the back key,
 * and while enumMAPObject is MAP_LASTSTAND_UI it tracks mouse drags and treats a short tap as a
 * mission pick. A pick that hits an unlocked mission marker stores that mission number and
 * switches the state to START_MISSION. The splash counter steps from 0 to 1 to 2, and the second
 * step shows an advert.
 */
using UnityEngine;

public partial class CameraDrag : MonoBehaviour
{
    // Screen state of the map, and the store's popups and selected card (SwipeSettingGUI reads them).
    public static GameState_MAP_LastStand enumMAPObject;
    public static int Store_Gun_POP_Counter;
    public static int Store_Gun_Purchase_POP_Counter;
    public static int whichGunselectedSTORECouter;
    public static int LoadingTexture_Counter;
    public static float XP_BAR_Texture;
    // The splash and its advert come once per session.
    public static int SplashScreenTexture;

    public GUIStyle missionTextGUIStyle;
    public GUIStyle startButton;
    public GUIStyle settingButton;
    public GUIStyle storeButton;
    public GUIStyle mapButton;
    public GUIStyle creditButton;
    public GUIStyle freeGoldTexture;
    public GUIStyle Store_CurrencyButton;
    public GUIStyle Store_GrenadeButton;
    public GUIStyle Store_GunButton;
    public GUIStyle Store_gunSelectionButton;
    public GUIStyle buyButton;
    public GUIStyle onButton;
    public GUIStyle offButton;
    public GUIStyle cancleButton;
    public GUIStyle confirmButton;
    public GUIStyle freeGold;

    public AudioClip Button_Click_Sound;
    public Texture2D MONEYTEXTURE;
    public Texture2D fadeTexture;
    public GameObject StoreGuns;
    public GameObject Store_Gun;
    public GameObject levelSelection;

    private Vector3 hit_position;
    private Vector3 current_position;
    private Vector3 camera_position;

    private bool backkeypress1;
    private bool StoreGuns_SelectOnly_Once;
    private bool StoreCurrency_SelectOnly_Once;
    private bool isScroll;
    private int Game_Quit_POP_Counter;
    private int LoadiongCounter;
    private int drawDepth = -1000;
    private int fadeDir = -1;
    public float alpha1 = 1f;
    public float fadeSpeed = 0.2f;
    public float Ypos1;

    void Start()
    {
        Check_Level_Status();
        RESETVALUVES();
        // A level left while its time was stopped (InGameGuiScript's ReStart during a pause) would
        // load the map stopped too.
        Time.timeScale = 1f;
        // The store's first visit creates its cards, and the credits start below the screen.
        StoreGuns_SelectOnly_Once = true;
        StoreCurrency_SelectOnly_Once = true;
        Ypos1 = 160f;
        // A fresh install has no settings yet: sound, music and notifications start on.
        foreach (string key in new string[] { "IngameSoundon", "BGSoundon", "IngameNotification" })
            if (!PlayerPrefs.HasKey(key))
                PlayerPrefs.SetInt(key, 1);
    }

    void Update()
    {
        // Escape, or Left Arrow when running in the editor, sets the back flag; && binds tighter
        // than ||, so the editor check applies only to the arrow key.
        if (Input.GetKeyDown(KeyCode.Escape) || Application.isEditor && Input.GetKeyDown(KeyCode.LeftArrow))
            backkeypress1 = true;
        if (Input.GetMouseButtonDown(0) && enumMAPObject == GameState_MAP_LastStand.MAP_LASTSTAND_UI)
        {
            // The press records where the pointer and camera were at the start of the drag; each
            // held frame then refreshes current_position before LeftMouseDrag runs.
            hit_position = Input.mousePosition;
            camera_position = transform.position;
        }
        if (Input.GetMouseButton(0) && enumMAPObject == GameState_MAP_LastStand.MAP_LASTSTAND_UI)
        {
            current_position = Input.mousePosition;
            LeftMouseDrag();
        }
        // A release counts as a tap only if the pointer moved less than 5 pixels from the press: a
        // move of (3,3) gives 18 and selects, while (3,4) gives exactly 25 and does not.
        Vector2 moved = Input.mousePosition - hit_position;
        if (Input.GetMouseButtonUp(0) && moved.sqrMagnitude < 25f && enumMAPObject == GameState_MAP_LastStand.MAP_LASTSTAND_UI)
            SelectMission();
    }

    /// <summary>
    /// A click on a mission marker that is unlocked (mission 1, or up to LEVEL_SELECTION) opens
    /// that mission's briefing.
    /// </summary>
    void SelectMission()
    {
        RaycastHit hit;
        int mission;
        // The ray reaches 1000 units, and the collider name must be "Mission_" followed by a
        // number: "Mission_12" gives 12, while "Mission_A" fails the parse and nothing happens.
        if (!Physics.Raycast(Camera.main.ScreenPointToRay(Input.mousePosition), out hit, 1000f)
            || !hit.collider.name.StartsWith("Mission_") || !int.TryParse(hit.collider.name.Substring(8), out mission))
            return;
        // Mission 1 is always open, even with no saved LEVEL_SELECTION, because GetInt then
        // returns 0; with LEVEL_SELECTION at 3, missions 1 to 3 open and 4 is ignored.
        if (mission == 1 || mission <= PlayerPrefs.GetInt("LEVEL_SELECTION"))
        {
            SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter = mission;
            // Leaving MAP_LASTSTAND_UI stops the drag and tap handling in Update, since each check
            // there requires that state.
            enumMAPObject = GameState_MAP_LastStand.START_MISSION;
        }
    }
    /// <summary>
    /// Puts combo, kill, headshot, truck, ammo and health statics back to their starting values, so
    /// a new level does not inherit the last one's totals.
    /// </summary>
    void RESETVALUVES()
    {
        WeaponsScript.ComboKill_Counter = 0;
        WeaponsScript.ComboKill_Timer = 0;
        Hit_Body.S2_ObjectZombieBlast = 0;
        Hit_Head.S2_ObjectFZombieHead = 0;
        Hit_Head.S2_ObjectRZombieHead= 0;
        Hit_Head.S2_ObjectCZombieHead= 0;
        Hit_Head.HeadShotCount = 0;
        New_AIScript.NumberZombieKilled = 0;
        VehicleScript.NumberOfTruck = 18;
        VehicleScript.NumberOfTruckDestroy = 0;
        GunScript.BulletCount = 12;
        GunScript.BulletCount_ShotGun = 10;
        GunScript.BulletCount_Rifle = 16;
        GunScript.BulletCount_Sniper = 12;
		GunScript.BulletCount_Turret = 25;
        WeaponsScript.health = 100f;
    }

	/// <summary>
	/// Static fields keep their values across scene loads, so this moves the counter from 0 to 1
	/// once per session, and later calls do nothing.
	/// </summary>
	void SplashScreenOnluOnce()
	{	if(SplashScreenTexture == 0)
		{
			SplashScreenTexture = 1;
		}
	}

    void SplashScreenOnluOnce1()
    {
        // This step acts only after the first has run, and once the counter reaches 2, neither
        // step fires again.
        if (SplashScreenTexture == 1)
        {
            SplashScreenTexture = 2;
            VungleAndroid.displayAdvert();
            Debug.Log ("SplashCounter" + SplashScreenTexture);
        }
    }
}
