/*
 * Runs the Last Stand map scene frame by frame through Host and checks what it draws, prints,
 * stores and requests. Each test calls BuildMap, seeds PlayerPrefs with Prefs, then feeds clicks,
 * drags or keys and runs frames before asserting. CameraDrag keeps its screen state and counters
 * in static fields, so BuildMap clears them first and tests can set a screen directly through
 * CameraDrag.enumMAPObject. Taps on mission markers go through MarkerX, which turns a marker's
 * world x into a screen x for the camera at x = 0.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The Last Stand map (CameraDrag): a camera 20 units above the ground looking straight down
/// at the markers Mission_N laid in a row at x = N - 15, and the store prefab StoreGuns.</summary>
public class MapTests : SceneTest
{
	const string Map = "MAP_LASTSTAND_UI";

	/// <summary>
	/// Static fields outlive a test, so the map state, the store popup counters and the desert
	/// mission counter are reset before the scene is made. A splash value of 2 is what the splash
	/// test reaches once the splash and the ad are done, so by default the map starts past both.
	/// </summary>
	static CameraDrag BuildMap(int splash = 2)
	{
		CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.MAP_LASTSTAND_UI;
		CameraDrag.SplashScreenTexture = splash;
		CameraDrag.Store_Gun_POP_Counter = CameraDrag.Store_Gun_Purchase_POP_Counter = 0;
		SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter = 0;
		GameObject cam = Host.Create("Main Camera", typeof(Camera), typeof(CameraDrag), typeof(AudioSource));
		cam.tag = "MainCamera";
		cam.transform.position = new Vector3(0, 20, 0);
		cam.transform.eulerAngles = new Vector3(90, 0, 0);
		// Marker n sits at x = n - 15, so marker 15 is right under the camera at x = 0, and
		// markers 1 and 30 lie 14 and 15 units to either side. Their Animators and MapRotate start
		// disabled so a test can see the map turn them on.
		for (int n = 1; n <= 30; n++)
		{
			GameObject mission = Host.Create("Mission_" + n, typeof(Animator), typeof(MeshRenderer), typeof(BoxCollider));
			mission.transform.position = new Vector3(n - 15, 0, 0);
			mission.GetComponent<Animator>().enabled = false;
			Host.Create("Circle_" + n, typeof(MapRotate), typeof(MeshRenderer)).GetComponent<MapRotate>().enabled = false;
			if (n > 1) Host.Create("RedCircle_" + n, typeof(MeshRenderer));
		}
		CameraDrag map = cam.GetComponent<CameraDrag>();
		map.StoreGuns = Host.CreatePrefab("StoreGuns", typeof(SwipeControl), typeof(SwipeManager));
		SwipeControl swipe = map.StoreGuns.GetComponent<SwipeControl>();
		swipe.NumberOfLevel = 5;
		swipe.tempSpeed = 0.2f;
		swipe.maxSpeed = 20f;
		SwipeManager cards = map.StoreGuns.GetComponent<SwipeManager>();
		// The five cards are separate prefabs, StoreGuns/0 to StoreGuns/4. The store test shows
		// that card 1, reached by one swipe, is the shotgun.
		cards.obj = Enumerable.Range(0, 5).Select(i => Host.CreatePrefab("StoreGuns/" + i, typeof(SwipeSettingGUI), typeof(AudioSource)).transform).ToArray();
		cards.rectManager = new Rect(0, 200, 960, 320);
		map.levelSelection = Host.Create("LevelSelection", typeof(AudioSource));
		map.levelSelection.audio.clip = Resources.Load("Map_Music", typeof(AudioClip)) as AudioClip;
		return map;
	}

	/// <summary>Screen x of marker N while the camera is at x = 0 (27.7 pixels a unit).</summary>
	static float MarkerX(int n) { return 480 + (n - 15) * 480 / (20 * Mathf.Tan(30 * Mathf.Deg2Rad) * 1.5f); }

	/// <summary>
	/// For example, Pick(10) taps x = 480 - 5 * 27.71 ≈ 341.4 at y = 320.
	/// </summary>
	static void Pick(int n) { ClickAndRun(MarkerX(n), 320); }

	static string State() { return CameraDrag.enumMAPObject.ToString(); }

	static bool Drawn(string text) { return Host.Draws.Any(d => d.Text == text); }

	/// <summary>
	/// Takes key and value pairs. A float value goes to SetFloat and any other value is cast to
	/// int, so a string value throws, and an odd count reads past the end of the array.
	/// </summary>
	static void Prefs(params object[] pairs)
	{
		for (int i = 0; i < pairs.Length; i += 2)
			if (pairs[i + 1] is float) PlayerPrefs.SetFloat((string)pairs[i], (float)pairs[i + 1]);
			else PlayerPrefs.SetInt((string)pairs[i], (int)pairs[i + 1]);
	}

	/// <summary>Store button, then a swipe of one card to the left (the shotgun's card).</summary>
	static void OpenStoreAtShotgun()
	{
		// The drag is 240 pixels to the left, and the 60 frames after it let the cards settle
		// before the test looks.
		ClickAndRun(195, 583);
		Host.Drag(700, 350, 460, 350);
		Host.Run(60);
	}

	[Theory]
	[InlineData(0, " /500", "1")]
	[InlineData(4, " /10000", "5")]
	public void HudShowsCoinsXpBarAndLevel(int xpOutOff, string cap, string level)
	{
		// XpOutOff sets the level and its XP cap: 0 gives level 1 out of 500, and 4 gives level 5
		// out of 10000. An Xp_BAR_TEXTURE of 100 draws the bar 100 pixels wide at x = 672.
		BuildMap();
		Prefs("PlayerPref_COINS_GAINED", 1234, "PlayerPref_XP_GAINED", 321, "Xp_BAR_TEXTURE", 100f, "XpOutOff", xpOutOff);
		Host.Run(2);
		Assert.True(Drawn("1234") && Drawn("321") && Drawn(cap) && Drawn(level));
		Assert.Contains(Host.Draws, d => d.Image == "Textures/LastStand_MapGUI/xp bar" && d.Screen.x == 672 && d.Screen.width == 100);
	}

	[Fact]
	public void SplashThenFadeThenTheVideoAdOncePerSession()
	{
		// With splash 0, the first frame draws the splash texture. After 60 frames the value is 1
		// and the fade is drawn, and after 90 more it is 2, with the video ad shown exactly once.
		CameraDrag map = BuildMap(splash: 0);
		Host.Run(1);
		Assert.Contains(Host.Draws, d => d.Image == "Textures/TEX_CALROTRO_SPLASH");
		Host.Run(60);
		Assert.Equal(1, CameraDrag.SplashScreenTexture);
		Assert.Contains(Host.Draws, d => d.Image == "fadeTexture");
		Host.Run(90);
		Assert.True(map.alpha1 < 1f);
		Assert.Equal(2, CameraDrag.SplashScreenTexture);
		Assert.Single(Host.Lines, l => l.Contains("VungleAndroid.displayAdvert()"));
		// Reset clears the scene, but BuildMap gets the 2 left by the first pass. The second map,
		// like a return within one session, therefore shows neither the splash nor a second ad.
		Host.Reset();
		BuildMap(splash: CameraDrag.SplashScreenTexture);
		Host.Run(200);
		Assert.False(Printed("VungleAndroid"));
		Assert.DoesNotContain(Host.Draws, d => d.Image == "Textures/TEX_CALROTRO_SPLASH");
	}

	[Fact]
	public void MarkersFollowLevelSelection()
	{
		BuildMap();
		Prefs("LEVEL_SELECTION", 10);
		Host.Run(10);
		Assert.True(GameObject.Find("Mission_10").GetComponent<Animator>().enabled);
		Assert.False(GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled);
		Assert.NotEqual(0f, GameObject.Find("Circle_10").transform.eulerAngles.y);
		Assert.Equal("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/10", GameObject.Find("Mission_10").renderer.material.mainTexture.name);
		// Locked missions 11 to 16 each turn gray on their own marker; 17 on are left as they are.
		for (int n = 11; n <= 16; n++)
			Assert.Equal("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/" + n + "_gray", GameObject.Find("Mission_" + n).renderer.material.mainTexture.name);
		Assert.Null(GameObject.Find("Mission_17").renderer.material.mainTexture);
	}

	[Fact]
	public void DraggingMovesTheMapAndAMoveOutOfBoundsIsDropped()
	{
		CameraDrag map = BuildMap();
		// A 277-pixel drag to the right is about 10 units at 27.7 pixels a unit, and it moves the
		// camera the other way, to x = -10.
		Host.Drag(480, 320, 757, 320);
		Host.Run(15);
		Assert.Equal(-10f, map.transform.position.x, 1);
		Assert.Equal(Map, State());
		// 30 units to the right in three-unit steps: the steps past x = 10 are dropped.
		Host.Drag(900, 320, 69, 320);
		// From x = -10, the three-unit steps reach -7, -4, -1, 2, 5 and 8. The step to 11 and
		// every step after it are dropped, which leaves 8.
		Host.Run(15);
		Assert.Equal(8f, map.transform.position.x, 1);
	}

	[Theory]
	[InlineData(1, 0, "DesertScene")]
	[InlineData(12, 12, "Mission_2")]
	[InlineData(19, 30, "HeliCopter_Snow")]
	[InlineData(22, 30, "Desert_SnowScene")]
	public void PickingAnUnlockedMissionShowsItsBriefingAndStartLoadsItsScene(int mission, int unlocked, string scene)
	{
		// Mission 1 can be played even with LEVEL_SELECTION at 0, and each other row unlocks at
		// least its own mission. (300, 580) is the briefing's start button, which requests the
		// mission's scene. Only mission 1 sets WhichGunSelected to 1.
		BuildMap();
		Prefs("LEVEL_SELECTION", unlocked);
		Host.Run(1);
		Pick(mission);
		Assert.True(Drawn("MISSION  " + mission));
		ClickAndRun(300, 580);
		Assert.Equal(scene, Host.LevelRequested);
		Assert.Equal(mission == 1 ? 1 : 0, PlayerPrefs.GetInt("WhichGunSelected"));
	}

	[Fact]
	public void ALockedMarkerDoesNothingAndCancelGoesBack()
	{
		// With LEVEL_SELECTION at 3, marker 4 is locked and the map state stays as it is. Marker 3
		// opens its briefing and sets the desert mission counter to 3, and cancel at (650, 580)
		// returns to the map and sets the counter back to 0.
		BuildMap();
		Prefs("LEVEL_SELECTION", 3);
		Host.Run(1);
		Pick(4);
		Assert.Equal(Map, State());
		Pick(3);
		Assert.Equal(3, SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
		ClickAndRun(650, 580);
		Assert.Equal(Map, State());
		Assert.Equal(0, SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
	}

	[Fact]
	public void FreshInstallTurnsUnsetSettingsOnAndTheTogglesWriteOneOrTwo()
	{
		// BGSoundon starts at 2, so the music object stays off. The settings button at (915, 40)
		// shows an interstitial and writes 1 to the two settings that were never set. The toggle
		// at (620, 410) writes 1 and starts the music, the three taps at x = 730 write 2 to all
		// three settings, and (250, 570) goes back to the map.
		CameraDrag map = BuildMap();
		Prefs("BGSoundon", 2);
		ClickAndRun(915, 40);
		Assert.True(Printed("AdMobAndroid.displayInterstital()"));
		Assert.Equal(1, PlayerPrefs.GetInt("IngameSoundon"));
		Assert.Equal(1, PlayerPrefs.GetInt("IngameNotification"));
		Assert.False(map.levelSelection.activeSelf);
		ClickAndRun(620, 410);
		Assert.Equal(1, PlayerPrefs.GetInt("BGSoundon"));
		Assert.True(map.levelSelection.activeSelf && map.levelSelection.audio.isPlaying);
		ClickAndRun(730, 410);
		ClickAndRun(730, 340);
		ClickAndRun(730, 480);
		Assert.Equal(2, PlayerPrefs.GetInt("BGSoundon"));
		Assert.False(map.levelSelection.audio.isPlaying);
		Assert.Equal(2, PlayerPrefs.GetInt("IngameSoundon"));
		Assert.Equal(2, PlayerPrefs.GetInt("IngameNotification"));
		ClickAndRun(250, 570);
		Assert.Equal(Map, State());
	}

	[Fact]
	public void CreditsScrollPauseWhileHeldAndBackResets()
	{
		CameraDrag map = BuildMap();
		// Ten frames after the CREDITS tap leave Ypos1 at 151. A press held in place for 12 frames
		// moves it only one more step, to 150.
		ClickAndRun(880, 580, 10);
		Assert.Equal(151f, map.Ypos1);
		Host.Drag(500, 400, 500, 400);
		Host.Run(12);
		Assert.Equal(150f, map.Ypos1);
		// BACK puts the scroll back at 160, and the rest of that pass scrolls it one step.
		ClickAndRun(300, 580);
		Assert.Equal(Map, State());
		Assert.Equal(159f, map.Ypos1);
	}

	[Theory]
	[InlineData("MAP_LASTSTAND_UI")]
	[InlineData("STORE_GUNS")]
	[InlineData("STORE_GRENADE")]
	[InlineData("STORE_COINS_PURCHASE")]
	public void BackKeyAsksToQuitNoReturnsAndYesQuits(string screen)
	{
		// The screen is set directly in the static state. Escape opens the quit prompt over it,
		// (650, 340) answers no and keeps that screen, and (380, 340) answers yes and makes Host
		// record a quit request.
		BuildMap();
		CameraDrag.enumMAPObject = (CameraDrag.GameState_MAP_LastStand)System.Enum.Parse(typeof(CameraDrag.GameState_MAP_LastStand), screen);
		Host.Run(2);
		Host.Key(KeyCode.Escape);
		Host.Run(2);
		Assert.True(Drawn("ARE YOU SURE YOU WANT TO QUIT ?"));
		ClickAndRun(650, 340);
		Assert.Equal(screen, State());
		Host.Key(KeyCode.Escape);
		Host.Run(2);
		ClickAndRun(380, 340);
		Assert.True(Host.QuitRequested);
	}

	[Fact]
	public void StoreTabsMakeOneSetOfCardsThatSwipe()
	{
		CameraDrag map = BuildMap();
		OpenStoreAtShotgun();
		Assert.Equal("STORE_GUNS", State());
		Assert.Equal(0f, map.transform.position.x); // the swipe leaves the hidden map alone
		Assert.Equal(1, SwipeControl.currentValue);
		Assert.Contains(Host.Draws, d => d.Text == "Shot Gun" && Mathf.Abs(d.Screen.x - 400) < 1);
		// The tabs sit at y = 150. Tapping x = 480 opens grenades and destroys the card clone, 140
		// goes back to the guns, and 800 opens the coin packs.
		ClickAndRun(480, 150);
		Assert.Equal("STORE_GRENADE", State());
		Assert.Null(Host.FindAny("StoreGuns(Clone)"));
		ClickAndRun(140, 150);
		ClickAndRun(800, 150);
		Assert.Equal("STORE_COINS_PURCHASE", State());
		// Leaving the coins tab by CREDITS must still let the next store visit make its cards.
		ClickAndRun(880, 580);
		ClickAndRun(300, 580);
		ClickAndRun(195, 583, 4);
		Assert.NotNull(Host.FindAny("StoreGuns(Clone)"));
		Assert.Contains(Host.Draws, d => d.Text == "Pistol ");
		ClickAndRun(880, 580);
		Assert.Null(Host.FindAny("StoreGuns(Clone)"));
	}

	[Fact]
	public void BuyingAGunTakesItsPriceAndUnlocksIt()
	{
		// XpOutOff 1 is level 2. (640, 460) asks to buy the shotgun, and (380, 380) confirms,
		// which writes ShotGun as 1 and takes 1000 of the 1500 coins.
		BuildMap();
		Prefs("XpOutOff", 1, "PlayerPref_COINS_GAINED", 1500);
		OpenStoreAtShotgun();
		ClickAndRun(640, 460);
		Assert.True(Drawn("\t\tDo You Want To\n\nMake This Purchase"));
		ClickAndRun(380, 380);
		Assert.Equal(1, PlayerPrefs.GetInt("ShotGun"));
		Assert.Equal(500, PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"));
		Assert.True(Printed("FlurryAndroid.logEvent(ShotGun Purchased)"));
		Assert.Equal("STORE_GUNS", State());
		Assert.True(Drawn("EQUIPPED"));
	}

	[Theory]
	[InlineData(1, 1000, "Not Enough Coins To\n\nMake This Purchase")]
	[InlineData(0, 5000, "You Need Level 2 To \n\nMake This Purchase")]
	public void AGunRefusedShowsWhyAndOkReturnsToTheGuns(int xpOutOff, int coins, string why)
	{
		// In the first row, 1000 coins at level 2 are refused for coins. In the second, 5000 coins
		// at level 1 are refused for level. OK at (500, 380) changes neither the gun nor the
		// coins.
		BuildMap();
		Prefs("XpOutOff", xpOutOff, "PlayerPref_COINS_GAINED", coins);
		OpenStoreAtShotgun();
		ClickAndRun(640, 460);
		Assert.True(Drawn(why));
		ClickAndRun(500, 380);
		Assert.Equal("STORE_GUNS", State());
		Assert.Equal(0, PlayerPrefs.GetInt("ShotGun"));
		Assert.Equal(coins, PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"));
	}

	[Fact]
	public void GrenadesAreBoughtUpToTheCapOfFive()
	{
		// Four of the five grenades are owned. One buy costs 150, which makes 5 grenades and
		// leaves 850 coins. Tapping buy again after that stays on the grenade screen because the
		// cap is reached.
		BuildMap();
		Prefs("Grenade_1", 4, "grenadeFinalCounter", 4, "PlayerPref_COINS_GAINED", 1000);
		CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.STORE_GRENADE;
		ClickAndRun(600, 460);
		ClickAndRun(380, 380);
		Assert.Equal(5, PlayerPrefs.GetInt("Grenade_1"));
		Assert.Equal(5, PlayerPrefs.GetInt("grenadeFinalCounter"));
		Assert.Equal(850, PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"));
		Assert.True(Printed("FlurryAndroid.logEvent(Grenade Purchased)"));
		Assert.True(Drawn("5/5") && Drawn("\tMax Cap\n\tReached"));
		ClickAndRun(600, 460);
		Assert.Equal("STORE_GRENADE", State());
	}

	[Fact]
	public void TooFewCoinsForAGrenadeAndOkReturnsToTheGrenades()
	{
		BuildMap();
		// 149 coins is one short of the 150 a grenade costs in the test above.
		Prefs("PlayerPref_COINS_GAINED", 149);
		CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.STORE_GRENADE;
		ClickAndRun(600, 460);
		Assert.True(Drawn("Not Enough Coins To\n\nMake This Purchase"));
		ClickAndRun(500, 380);
		Assert.Equal("STORE_GRENADE", State());
		Assert.Equal(0, PlayerPrefs.GetInt("Grenade_1"));
	}

	[Fact]
	public void CoinPacksAskTheBillingAndGrantNothing()
	{
		BuildMap();
		Prefs("PlayerPref_COINS_GAINED", 10);
		CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.STORE_COINS_PURCHASE;
		// Each button at y = 490 prints a purchase request for its pack, and the coin count stays
		// at 10.
		ClickAndRun(300, 490);
		ClickAndRun(470, 490);
		ClickAndRun(640, 490);
		foreach (string sku in new[] { "20000_coins.", "45000_coins.", "100000_coins." })
			Assert.True(Printed("GoogleIAB.purchaseProduct(" + sku + "): billing stand-in, nothing was bought"));
		Assert.Equal(10, PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"));
	}

	[Fact]
	public void TheMapResetsTheRound()
	{
		// These statics are set away from their round-start values before the map exists. A single
		// map frame restores them along with a time scale of 1.
		WeaponsScript.health = 5f;
		VehicleScript.NumberOfTruck = 2;
		GunScript.BulletCount_Turret = 1;
		New_AIScript.NumberZombieKilled = 9;
		Hit_Head.HeadShotCount = 3;
		BuildMap();
		Time.timeScale = 0f;
		Host.Run(1);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(100f, WeaponsScript.health);
		Assert.Equal(18, VehicleScript.NumberOfTruck);
		Assert.Equal(25, GunScript.BulletCount_Turret);
		Assert.Equal(0, New_AIScript.NumberZombieKilled);
		Assert.Equal(0, Hit_Head.HeadShotCount);
	}

	[Fact]
	public void DemoStartsTheAdSdkAndStopsAndResumesItWithThePause()
	{
		Make<Demo>();
		Host.Run(1);
		Host.Pause(true);
		// Pausing sends activityStop. Resuming two frames later repeats the three calls that
		// followed start.
		Host.Pause(false, Host.Frame + 2);
		Host.Run(3);
		string[] calls = Host.Lines.Where(l => l.Contains("AdSdk.")).Select(l => l.Substring(l.IndexOf("AdSdk."))).ToArray();
		Assert.Equal(new[] { "AdSdk.start()", "AdSdk.setLocationQuantity(7)", "AdSdk.activityStart()", "AdSdk.setTimeChestAnimation(true)",
			"AdSdk.activityStop()", "AdSdk.setLocationQuantity(7)", "AdSdk.activityStart()", "AdSdk.setTimeChestAnimation(true)" }, calls);
	}
}
