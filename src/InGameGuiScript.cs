/*
 * Draws the in-game overlay with Unity's immediate-mode GUI, scaled from a 960 by 640 layout to
 * the actual screen. A restart button loads LastStand_Map. A Home button, shown only for the
 * listed scene names, reloads the current scene. Both buttons then reset static counters and flags
 * held by other game scripts, because static fields keep their values across scene loads. Which
 * fields are reset, and to what, differs per scene.
 */
using UnityEngine;

public class InGameGuiScript : MonoBehaviour {

    public GUIStyle BG;
    public GUIStyle StartG;
    public GUIStyle Home;
    public GUIStyle ReStartG;
    public GUIStyle ReStart;

    /// <summary>
    /// Reference layout size: every Rect in OnGUI is written in these units and stretched by
    /// setGUIScale.
    /// </summary>
    public static readonly int SCREEN_WIDTH = 960;
    public static readonly int SCREEN_HEIGHT = 640;

    public static Vector3 vect3;

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
    }
    /// <summary>
    /// Divides as floats so fractional scales survive. On a 1280 by 720 screen the scale is (1.333,
    /// 1.125, 1) rather than the integer result (1, 1, 1), and GUI.matrix then maps the Rect (500,
    /// 10, 206, 65) to about (667, 11, 275, 73). vect3 holds the last scale computed.
    /// </summary>
    public static void setGUIScale()
    {
        vect3 = new Vector3((float)Screen.width / SCREEN_WIDTH, (float)Screen.height / SCREEN_HEIGHT, 1);
        GUI.matrix = Matrix4x4.Scale(vect3);

    }
    void OnGUI()
    {
        // Must run before any drawing in this call so that every control below uses the scaled
        // coordinates.
        setGUIScale();
        GUI.Label(new Rect(0, 0, Screen.width, Screen.height), "", BG);

        GUI.Label(new Rect(250, 100, 256, 256), "", StartG);


        GUI.Label(new Rect(250, 100, 206, 65), "", ReStartG);
        // GUI.Button returns true only for the click event, so this block runs once per click even
        // though OnGUI is called several times per frame. The restart button appears in every
        // scene, alongside any Home button below.
        if (GUI.Button(new Rect(500, 10, 206, 65), "", ReStart))
        {
            CameraDrag.LoadingTexture_Counter = 0;
            // The resets follow the load request in the same call. Because a scene load does not
            // clear static fields, the loaded level starts from these values: 10 trucks, 10
            // bullets and health 100.
            Application.LoadLevel("LastStand_Map");
            SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter = 0;
            LadyZombie_AIScript.S1_GunSniperobj2 = false;
            LadyZombie_AIScript.S1_GunPistolobj2 = false;
            LadyZombie_AIScript.S1_GunRifleobj2 = false;
            LadyZombie_AIScript.S1_ZombieCountobj2 = 0;
            LadyZombie_AIScript.S1_Zombie1Countobj2 = 0;
            LadyZombie_AIScript.S1_Zombie2Countobj2 = 0;

            Hit_Body.TyreCount = 0;
            WeaponsScript.powerCount = 0;
            Hit_Body.OilDrum_Count = 0;
            Hit_Head.HeadShotCount = 0;
            New_AIScript.NumberZombieKilled = 0;
            VehicleScript.NumberOfTruck = 10;
            VehicleScript.NumberOfTruckDestroy = 0;
            GunScript.BulletCount = 10;
            WeaponsScript.health = 100f;
        }


        // Scenes are matched by exact name, so a scene whose name is not listed gets no Home
        // button. The desert scenes place it at x 700 and the others at 676.
        if (Application.loadedLevelName == "DesertScene" || Application.loadedLevelName == "Desert_SnowScene")
        {
            if (GUI.Button(new Rect(700, 10, 206, 65), "", Home))
            {
                // Reloads the current scene by index. These resets also clear the WeaponsScript
                // timer and set TimerOnly_Once back to true, which the other scenes' branches do
                // not do.
                Application.LoadLevel(Application.loadedLevel);
                LadyZombie_AIScript.S1_GunSniperobj2 = false;
                LadyZombie_AIScript.S1_GunPistolobj2 = false;
                LadyZombie_AIScript.S1_GunRifleobj2 = false;
                LadyZombie_AIScript.S1_ZombieCountobj2 = 0;
                LadyZombie_AIScript.S1_Zombie1Countobj2 = 0;
                LadyZombie_AIScript.S1_Zombie2Countobj2 = 0;
                WeaponsScript.myTimer = 0;
                WeaponsScript.TimerOnly_Once = true;
                Hit_Body.TyreCount = 0;
                WeaponsScript.powerCount = 0;
                Hit_Body.OilDrum_Count = 0;
                Hit_Head.HeadShotCount = 0;
                New_AIScript.NumberZombieKilled = 0;
                VehicleScript.NumberOfTruck = 10;
                VehicleScript.NumberOfTruckDestroy = 0;
                GunScript.BulletCount = 10;
                WeaponsScript.health = 100f;
            }
        }
        if (Application.loadedLevelName == "TheLastStand_Scene")
            if (GUI.Button(new Rect(676, 10, 206, 65), "", Home))
            {
                // Uses 18 trucks for this scene, against 10 in the desert branch and the restart
                // button.
                Application.LoadLevel(Application.loadedLevel);
                AS_Bullet.S2_HeadShotObj_Count2 = 0;
                Hit_Body.S2_TruckLeftTiresObj_Count2 = 0;
                WeaponsScript.S2_ObjectFlagPlayerHealth = false;
                Hit_Body.S2_ObjectZombieBlast = 0;
                Hit_Head.S2_ObjectFZombieHead = 0;
                Hit_Head.S2_ObjectRZombieHead = 0;
                Hit_Head.S2_ObjectCZombieHead = 0;
                Hit_Head.HeadShotCount = 0;
                New_AIScript.NumberZombieKilled = 0;
                VehicleScript.NumberOfTruck = 18;
                VehicleScript.NumberOfTruckDestroy = 0;
                GunScript.BulletCount = 10;
                WeaponsScript.health = 100f;
            }
        // Resets this scene's own dog, pistol and timer fields. It does not set NumberOfTruck, so
        // that count carries over from whatever set it last.
        if (Application.loadedLevelName == "Snow_Scene")
            if (GUI.Button(new Rect(676, 10, 206, 65), "", Home))
            {
                Application.LoadLevel(Application.loadedLevel);
                Dog_Script.S3_ObjectDogPistol = 0;
                WeaponsScript.S3_ObjectPistolLevel = 0;
                Dog_Script.S3_ObjectDogSniper = 0;
                SpawnPositionScriptLevel3.S3_ObjectGameTimer = false;
                Hit_Head.S3_ObjectRZombieHead = 0;
                Hit_Head.HeadShotCount = 0;
                New_AIScript.NumberZombieKilled = 0;
                VehicleScript.NumberOfTruckDestroy = 0;
                GunScript.BulletCount = 10;
                WeaponsScript.health = 100f;
            }
        if (Application.loadedLevelName == "Highway2")
            if (GUI.Button(new Rect(676, 10, 206, 65), "", Home))
            {
                Application.LoadLevel(Application.loadedLevel);
                Hit_Head.HeadShotCount = 0;
                New_AIScript.NumberZombieKilled = 0;
                VehicleScript.NumberOfTruckDestroy = 0;
                GunScript.BulletCount = 10;
                WeaponsScript.health = 100f;
            }
        // From here on, the branches reset only headshots, kills, bullets and health; the
        // truck-destroy count is left as it was.
        if (Application.loadedLevelName == "Highway3")
            if (GUI.Button(new Rect(676, 10, 206, 65), "", Home))
            {
                Application.LoadLevel(Application.loadedLevel);
                Hit_Head.HeadShotCount = 0;
                New_AIScript.NumberZombieKilled = 0;
                GunScript.BulletCount = 10;
                WeaponsScript.health = 100f;
            }
        if (Application.loadedLevelName == "Highway2Scene3")
            if (GUI.Button(new Rect(676, 10, 206, 65), "", Home))
            {
                Application.LoadLevel(Application.loadedLevel);
                Hit_Head.HeadShotCount = 0;
                New_AIScript.NumberZombieKilled = 0;
                GunScript.BulletCount = 10;
                WeaponsScript.health = 100f;
            }
        if (Application.loadedLevelName == "Level4")
            if (GUI.Button(new Rect(676, 10, 206, 65), "", Home))
            {
                Application.LoadLevel(Application.loadedLevel);
                Hit_Head.HeadShotCount = 0;
                New_AIScript.NumberZombieKilled = 0;
                GunScript.BulletCount = 10;
                WeaponsScript.health = 100f;
            }
        if (Application.loadedLevelName == "Level5")
            if (GUI.Button(new Rect(676, 10, 206, 65), "", Home))
            {
                Application.LoadLevel(Application.loadedLevel);
                Hit_Head.HeadShotCount = 0;
                New_AIScript.NumberZombieKilled = 0;
                GunScript.BulletCount = 10;
                WeaponsScript.health = 100f;
            }
        if (Application.loadedLevelName == "Level6")
            if (GUI.Button(new Rect(676, 10, 206, 65), "", Home))
            {
                Application.LoadLevel(Application.loadedLevel);
                Hit_Head.HeadShotCount = 0;
                New_AIScript.NumberZombieKilled = 0;
                GunScript.BulletCount = 10;
                WeaponsScript.health = 100f;
            }
    }
}
