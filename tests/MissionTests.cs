/*
 * Builds a mission scene by hand in Rig, drives it frame by frame with Host.Run, clicks, touches
 * and keys, and checks static counters, PlayerPrefs, printed lines and recorded GUI draws. Much of
 * the game state lives in static fields on WeaponsScript, GunScript, New_AIScript, Hit_Head and
 * others, which persist from one test to the next, so Rig clears them before it builds the scene.
 * Each test calls Rig first and then runs frames, and Fire waits 40 frames before it clicks.
 * Dispose then fails any test whose log holds an error line.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Mission play: the player rig of a Last Stand scene with WeaponsScript, its five guns and a
/// zombie 10 units ahead (the objects of Play/mission.args, less its spawner with held waves).</summary>
public class MissionTests : SceneTest
{
	// Gun objects by the key WhichGunSelected - 1.
	static readonly string[] Guns = { "Pistol_Animations", "Shotgun_Animations", "Rifel_Animations", "SniperGun", "Mini_gun_Animations" };
	// Pistol, shotgun, rifle, sniper and turret: a full magazine, and what each holds now.
	static readonly int[] Full = { 12, 10, 16, 12, 25 };

	/// <summary>
	/// Reads the five static magazine counters in the same order as Guns and Full, so index gun - 1
	/// picks the selected gun's count; for example, gun 3 reads BulletCount_Rifle, whose full value
	/// is Full[2] = 16.
	/// </summary>
	static int[] Magazines()
	{
		return new[] { GunScript.BulletCount, GunScript.BulletCount_ShotGun, GunScript.BulletCount_Rifle, GunScript.BulletCount_Sniper, GunScript.BulletCount_Turret };
	}
	/// <summary>
	/// The rig from the latest Rig call; the credits and sniper-camera tests read or turn it after
	/// Rig.
	/// </summary>
	WeaponsScript ws;

	/// <summary>The scene of a mission, started with the gun of key WhichGunSelected.</summary>
	WeaponsScript Rig(int gun = 1, int mission = 1)
	{
		// The level name and index are set before Host.Reset builds a fresh host.
		Host.LevelName = "DesertScene";
		Host.LevelIndex = 14;
		Host.Reset();
		// PlayerPrefs are written after the reset, so the scene start sees them; with key 3, the
		// first test expects Rifel_Animations to be active and Pistol_Animations inactive.
		PlayerPrefs.SetInt("WhichGunSelected", gun);
		PlayerPrefs.SetInt("IngameSoundon", 1);
		// These statics outlive a test, so a power-up, combo, head-shot or follow-camera state
		// left by one test would leak into the next without these resets.
		SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter = mission;
		WeaponsScript.Combokill_On = WeaponsScript.infiniteammo = WeaponsScript.SpeedBulletFlag = WeaponsScript.StopFlag = WeaponsScript.ShieldFlag = false;
		WeaponsScript.ComboKill_Counter = WeaponsScript.ComboKill_Timer = 0;
		WeaponsScript.backkeypress = Hit_Head.isHeadShot = FollowCamBehaviour.isFollow = false;
		FollowCamBehaviour._followcam = null;
		// One bullet prefab is shared by every gun, and the flash serves both as each gun's muzzle
		// flash and as the grenade's blast particle.
		GameObject bullets = Host.CreatePrefab("Bullets", typeof(AS_Bullet)), flash = Host.CreatePrefab("Flash");
		GameObject grenade = Host.CreatePrefab("Grenade", typeof(Grenade), typeof(AudioSource));
		grenade.GetComponent<Grenade>().blastParticle = flash;
		ws = Host.Create("Player", typeof(WeaponsScript), typeof(CameraControllerScript), typeof(AudioSource), typeof(BoxCollider)).GetComponent<WeaponsScript>();
		ws.tag = "Player";
		ws.GetComponent<BoxCollider>().center = new Vector3(0, 0, -2); // behind the camera
		// The slash path nests the camera under Player, the same form that is used for the guns
		// and the zombie parts.
		GameObject cam = Host.Create("Player/Main Camera", typeof(Camera), typeof(LeanTweenManager), typeof(NsRenderManager));
		cam.tag = "MainCamera";
		// Each gun starts inactive and fires from its own transform; the first test checks that
		// the scene start activates just the chosen one.
		foreach (string name in Guns)
		{
			GunScript g = Host.Create("Player/" + name, typeof(GunScript), typeof(Animation)).GetComponent<GunScript>();
			g.Bullets = bullets;
			g.MuzzleFireSniper = flash;
			g.muzzlepoint = g.transform;
			g.NormalCamera = cam;
			g.gameObject.SetActive(false);
		}
		// The sniper body gets a renderer, which the scope test expects to be disabled while
		// zoomed.
		Host.Create("SniperGun/The_Last_Stand_Sniper_V04_The_Last_Stand_Sniper_Body", typeof(MeshRenderer));
		Host.Create("Shotgun_Animations/Bullet");
		// The slots are filled in Guns order, so they line up with Full and Magazines.
		ws.Pistol = Host.FindAny(Guns[0]);
		ws.ShotGun = Host.FindAny(Guns[1]);
		ws.Rifle = Host.FindAny(Guns[2]);
		ws.SniperGun = Host.FindAny(Guns[3]);
		ws.MiniGun = Host.FindAny(Guns[4]);
		ws.NormalCamera = cam;
		ws.levelSelection = Host.Create("Music", typeof(AudioSource));
		ws.grenade = grenade;
		ws.airstrike = Host.CreatePrefab("AirStrike", typeof(AirStrikeScript), typeof(Rigidbody), typeof(SphereCollider));
		Host.Create("LasStandLanteRix_Manager", typeof(LasStandLanteRix_Manager));
		Host.Create("InGameGuiScript", typeof(InGameGuiScript));
		// These are bare objects; the first test expects RainFallSystem on and Directional light01
		// off on mission 9, and the reverse on mission 1.
		foreach (string name in new[] { "RainFallSystem", "RainFallEffect", "Directional light01", "Directional light03" }) Host.Create(name);
		// The box is centred at y -1 with height 1, so its top is at y -0.5, and it spans x -50 to
		// 50 and z -40 to 60 around the rig.
		GameObject road = Host.Create("Road", typeof(BoxCollider));
		road.tag = "Road";
		road.transform.position = new Vector3(0, -1, 10);
		road.GetComponent<BoxCollider>().size = new Vector3(100, 1, 100);
		// Every zombie made by Zombie is handed these two points, at z 20 and z 40.
		Host.Create("ShortRange").transform.position = new Vector3(0, 0, 20);
		Host.Create("MidRange").transform.position = new Vector3(0, 0, 40);
		// This is the zombie at z 10 that the fire tests expect to die from one shot.
		Zombie("Zombie", 10);
		return ws;
	}

	/// <summary>A slow zombie at z with a body collider on the line of fire and a head collider above it.</summary>
	static New_AIScript Zombie(string name, float z)
	{
		New_AIScript ai = Host.Create(name, typeof(New_AIScript), typeof(Animation), typeof(AudioSource), typeof(NavMeshAgent), typeof(BoxCollider)).GetComponent<New_AIScript>();
		ai.transform.position = new Vector3(0, 0.5f, z);
		ai.GetComponent<BoxCollider>().center = new Vector3(0, 0, 1); // behind its body
		ai.player2 = Host.FindAny("Player").transform;
		ai.ShortRangeObj1 = Host.FindAny("ShortRange").transform;
		ai.MidRangeObj = Host.FindAny("MidRange").transform;
		// Both parts carry the zombie as RootObject, so a hit on either is reported against it.
		// The head tests move Zombie/Head to (0, 0, 9), one unit in front of the body, so a
		// straight shot meets the head first.
		Part<Hit_Body>(name + "/Body", "ZombieBody", new Vector3(0, 0.5f, z), ai.gameObject);
		Part<Hit_Head>(name + "/Head", "ZombieHead", new Vector3(0, 1.5f, z), ai.gameObject);
		return ai;
	}

	/// <summary>
	/// The constraint to AS_BulletHiter lets RootObject be set on any hit handler. The tag picks
	/// the reaction, as the limb test shows by retagging Zombie/Body.
	/// </summary>
	static T Part<T>(string path, string tag, Vector3 at, GameObject root) where T : AS_BulletHiter
	{
		GameObject go = Host.Create(path, typeof(BoxCollider), typeof(T));
		go.tag = tag;
		go.transform.position = at;
		T hiter = go.GetComponent<T>();
		hiter.RootObject = root;
		return hiter;
	}

	// No script may throw on the way.
	public override void Dispose()
	{
		// Any logged line containing "error:" fails the test, even when all its assertions passed.
		Assert.DoesNotContain(Host.Lines, l => l.Contains("error:"));
	}

	/// <summary>
	/// Matches a substring of each recorded draw's text, so "image=CrosshairZoom" matches any draw
	/// of that image, whatever its rectangle.
	/// </summary>
	static bool Drawn(string what) { return Host.Draws.Any(d => d.ToString().Contains(what)); }

	/// <summary>
	/// The screen point that every shooting test clicks or touches as the fire button.
	/// </summary>
	const float FireX = 870, FireY = 570;

	[Theory]
	[InlineData(9, true)]
	[InlineData(1, false)]
	public void MissionStartsWithTheChosenGunResetCountersAndRainOnItsMissions(int mission, bool rain)
	{
		// The rifle magazine is emptied and the kill count is set to 7 beforehand, so the
		// assertions show that the start refills it to 16 and zeroes the kills.
		GunScript.BulletCount_Rifle = 0;
		New_AIScript.NumberZombieKilled = 7;
		Rig(3, mission);
		Host.Run(2);
		Assert.True(Host.FindAny("Rifel_Animations").activeSelf);
		Assert.False(Host.FindAny("Pistol_Animations").activeSelf);
		Assert.Equal(16, GunScript.BulletCount_Rifle);
		Assert.Equal(0, New_AIScript.NumberZombieKilled);
		Assert.Equal(rain, Host.FindAny("RainFallSystem").activeSelf);
		Assert.Equal(!rain, Host.FindAny("Directional light01").activeSelf);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.INGameUI, WeaponsScript.enumINGameObject);
	}

	[Theory]
	[InlineData(1, "Pistol_Shoot")]
	[InlineData(2, "ShotGun_Shoot")]
	[InlineData(3, "Rifle_Shoot")]
	[InlineData(4, "Shoot")]
	[InlineData(5, "MiniGun_Shoot")]
	public void FireButtonShootsTheGunItsBulletHitsTheZombieAhead(int gun, string clip)
	{
		Rig(gun);
		Host.Run(40); // the sniper takes its first shot after 1.2 s
		Host.Click(FireX, FireY);
		Host.Run(4);
		int[] now = Magazines();
		// One shot takes one round, for example pistol 12 to 11, and the kill is worth 10 coins.
		Assert.Equal(Full[gun - 1] - 1, now[gun - 1]);
		Assert.True(Printed("animation " + Guns[gun - 1] + ": " + clip));
		Assert.True(Printed("animation Zombie: DeathAnimation"));
		Assert.Equal(10, WeaponsScript.COINS_GAINED);
	}

	[Theory]
	[InlineData(1)]
	[InlineData(2)]
	[InlineData(3)]
	[InlineData(5)]
	public void InfiniteAmmoKeepsTheMagazineFull(int gun)
	{
		Rig(gun);
		// This is set after Rig, because Rig clears infiniteammo.
		WeaponsScript.infiniteammo = true;
		Fire();
		Assert.Equal(Full[gun - 1], Magazines()[gun - 1]);
	}

	[Fact]
	public void TouchInTheFireAreaShootsOnceTheReloadClipHasEnded()
	{
		Rig();
		Host.Run(2);
		// A touch while Pistol_Reload plays leaves the pistol at 12; the same touch 30 frames
		// later drops it to 11.
		Host.FindAny("Pistol_Animations").animation.Play("Pistol_Reload");
		Host.Touch(FireX, FireY);
		Host.Run(2);
		Assert.Equal(12, GunScript.BulletCount);
		Host.Run(30);
		Host.Touch(FireX, FireY);
		Host.Run(2);
		Assert.Equal(11, GunScript.BulletCount);
	}

	/// <summary>Fires the selected gun from the fire button once it can shoot, and runs the given frames.</summary>
	static void Fire(int frames = 4)
	{
		// The 40-frame wait matches the first fire test, where the sniper needs that long before
		// its first shot.
		Host.Run(40);
		Host.Click(FireX, FireY);
		Host.Run(frames);
	}

	[Theory]
	[InlineData("ZombieBody", "HurtAnimation")]
	[InlineData("SlowZombie_Legs", "Leg_Hurt_Animation")]
	[InlineData("SlowZombie_R_Hand", "R_Hand_Hurt_Animation")]
	[InlineData("SlowZombie_L_Hand", "L_Hand_Hurt_Animation")]
	public void BodyAndLimbHitsPlayTheirHurtClip(string tag, string clip)
	{
		Rig(4, 7); // the sniper, on a mission whose zombies survive one shot
		// Retagging the body selects which hurt clip plays, and the zombie must not die.
		Host.FindAny("Zombie/Body").tag = tag;
		Fire();
		Assert.True(Printed("animation Zombie: " + clip));
		Assert.False(Printed("animation Zombie: DeathAnimation"));
		Assert.True(Printed("sound HitSound: HitSound"));
	}

	[Fact]
	public void HeadShotCountsAndShowsTheBannerForAWhile()
	{
		Rig();
		// The head moves in front of the body, and Zombie2 stands at x 20, off the line of fire,
		// until it is needed.
		Host.FindAny("Zombie/Head").transform.position = new Vector3(0, 0, 9);
		Zombie("Zombie2", 30).transform.position = new Vector3(20, 0.5f, 30);
		Fire();
		Assert.Equal(1, Hit_Head.HeadShotCount);
		Assert.Equal(1, AS_Bullet.S2_HeadShotObj_Count2);
		Assert.True(Drawn("image=Textures/headshot"));
		// After 60 more frames the banner is gone.
		Host.Run(60);
		Assert.False(Drawn("image=Textures/headshot"));
		// A head shot on a second zombie, there through the first banner, shows the banner as long.
		Host.FindAny("Zombie/Head").transform.position = new Vector3(50, 0, 9);
		Host.FindAny("Zombie2/Head").transform.position = new Vector3(0, 0, 9);
		Host.Create("Bullet", typeof(AS_Bullet)).transform.position = new Vector3(0, 0, 1.6f);
		Host.Run(30);
		Assert.Equal(2, Hit_Head.HeadShotCount);
		Assert.True(Drawn("image=Textures/headshot"));
	}

	[Fact]
	public void PopupsSlideInFromBelow()
	{
		Rig();
		Host.FindAny("Zombie/Head").transform.position = new Vector3(0, 0, 9);
		Fire(2);
		// Two frames after the shot, the banner is drawn at y 1000. After 36 more frames it lies
		// between y 99 and 110, and x 295 and 300.
		Assert.Equal(1000, Host.Draws.First(d => d.Image == "Textures/headshot").Screen.y);
		Host.Run(36);
		GUIDraw banner = Host.Draws.First(d => d.Image == "Textures/headshot");
		Assert.InRange(banner.Screen.y, 99, 110);
		Assert.InRange(banner.Screen.x, 295, 300);
	}

	[Theory]
	[InlineData(typeof(Hit_BodyBull), "Zombie", typeof(Bull_AIScript), "sound Target: ZombieDie_SoundPlay")]
	[InlineData(typeof(Hit_BodyBull), "ZombieHead", typeof(Status), "destroyed Target")]
	[InlineData(typeof(Hit_BodyDog), "Zombie", typeof(New_AIScriptDog), "animation Target: DeathAnimation")]
	[InlineData(typeof(Hit_Rocket), "Zombie", null, "destroyed Part")]
	[InlineData(typeof(Hit_Normal), "Untagged", null, "sound HitSound: HitSound")]
	public void BullDogRocketAndPlainHits(System.Type handler, string tag, System.Type root, string printed)
	{
		Rig();
		// With no root type the target is an empty object; otherwise it carries that AI script and
		// the components it uses.
		GameObject target = root == null ? Host.Create("Target") : Host.Create("Target", root, typeof(Animation), typeof(AudioSource), typeof(NavMeshAgent));
		GameObject part = Host.Create("Target/Part", typeof(BoxCollider), handler);
		part.tag = tag;
		part.transform.position = new Vector3(0, 0, 5);
		AS_BulletHiter hiter = (AS_BulletHiter)part.GetComponent(handler);
		hiter.RootObject = target;
		// GetField finds only public fields, so only handlers that declare these fields get the
		// player and range transforms.
		foreach (string field in new[] { "player2", "ShortRangeObj1", "MidRangeObj" })
		{
			System.Reflection.FieldInfo f = handler.GetField(field);
			if (f != null) f.SetValue(hiter, Host.FindAny(field == "player2" ? "Player" : field == "ShortRangeObj1" ? "ShortRange" : "MidRange").transform);
		}
		if (root == typeof(Bull_AIScript)) target.GetComponent<Bull_AIScript>().enabled = false;
		if (root == typeof(New_AIScriptDog)) target.GetComponent<New_AIScriptDog>().Target = Host.FindAny("Player").transform;
		// RocketReload is static, so it is cleared before the shot; the last assertion expects
		// only the Hit_Rocket row to set it.
		Hit_Rocket.RocketReload = false;
		Fire();
		Assert.True(Printed(printed), printed);
		Assert.Equal(handler == typeof(Hit_Rocket), Hit_Rocket.RocketReload);
	}

	[Fact]
	public void SniperScopeZoomsTheViewAndBack()
	{
		Rig(4);
		// After one scope click and 40 frames the assertion expects a field of view between 16 and
		// 16.1, and after a second click and 20 frames one between 59.9 and 60.
		Host.FindAny("SniperGun").GetComponent<GunScript>().ZoomFOVLists = new[] { 20f, 10f };
		Camera cam = Host.FindAny("Main Camera").camera;
		Host.Run(2);
		Host.Click(300, 550);
		Host.Run(40);
		Assert.InRange(cam.fieldOfView, 16f, 16.1f);
		Assert.True(Drawn("Texture (224,64 512x512) image=CrosshairZoom"));
		Assert.False(Host.FindAny("The_Last_Stand_Sniper_V04_The_Last_Stand_Sniper_Body").renderer.enabled);
		Host.Click(300, 550);
		Host.Run(20);
		Assert.InRange(cam.fieldOfView, 59.9f, 60f);
		Assert.False(Drawn("image=CrosshairZoom"));
	}

	[Theory]
	[InlineData(1, "Pistol_Reload")]
	[InlineData(2, "ShotGun_Reload")]
	[InlineData(3, "Rifle_Reload")]
	[InlineData(4, "Magazine Reload")]
	[InlineData(5, "MiniGun_Reload")]
	public void ReloadButtonRefillsTheMagazineAfterItsClip(int gun, string clip)
	{
		Rig(gun);
		Fire();
		Host.Click(890, 430);
		Host.Run(2);
		int[] now = Magazines();
		// The count is read two frames after the reload click, and again 40 frames later when it
		// must be full.
		Assert.Equal(gun == 2 ? Full[1] - 1 : Full[gun - 1], now[gun - 1]); // the shotgun loads its shells first
		Host.Run(40);
		now = Magazines();
		Assert.Equal(Full[gun - 1], now[gun - 1]);
		Assert.True(Printed("animation " + Guns[gun - 1] + ": " + clip));
	}

	[Fact]
	public void AmmoCountAndCrosshairShowInPlayNotWhileReloading()
	{
		Rig();
		Fire();
		// After one pistol shot, the ammo labels show "11" and "/12" beside each other.
		Assert.True(Drawn("Label (845,52 35x24) \"11\""));
		Assert.True(Drawn("Label (880,52 35x24) \"/12\""));
		Assert.True(Drawn("image=Textures/point/pistal_2"));
		Host.Click(890, 430);
		Host.Run(2);
		Assert.True(Drawn("\"12\" style=bulletGUIStyle"));
		Assert.False(Drawn("image=Textures/point/pistal_2"));
		Host.Run(40);
		Assert.True(Drawn("image=Textures/point/pistal_2"));
	}

	[Theory]
	[InlineData(1, 2)]
	[InlineData(0, 1)]
	public void GunWindowPicksAGunLockedGunsByTheirKey(int shotGunKey, int picked)
	{
		Rig();
		// The key is set after Rig and before play. At 1 the click picks the shotgun (key 2); at 0
		// the lock texture is drawn and the pistol stays.
		PlayerPrefs.SetInt("ShotGun", shotGunKey);
		Host.Run(2);
		Host.Click(30, 320);
		Host.Run(2);
		Assert.True(Drawn("Window (0,0 2048x1536) \"Guns\""));
		Assert.Equal(shotGunKey == 0, Drawn("Texture (200,215 50x50) image=Textures/InGameGUI/Ingame960pngs/LOCK_TEXTURE"));
		Host.Click(220, 190);
		Host.Run(2);
		Assert.Equal(picked, PlayerPrefs.GetInt("WhichGunSelected"));
		Assert.Equal(picked == 2, Host.FindAny("Shotgun_Animations").activeSelf);
		Assert.Equal(picked == 1, Host.FindAny("Pistol_Animations").activeSelf);
	}

	[Fact]
	public void GrenadeIsThrownAtThePointKillsInItsRadiusAndTheGunComesBack()
	{
		Rig();
		// Both grenade counters start at 2 and must each read 1 after one throw.
		PlayerPrefs.SetInt("grenadeFinalCounter", 2);
		PlayerPrefs.SetInt("Grenade_1", 2);
		Host.Run(2);
		Host.Click(98, 508);
		Host.Run(2);
		Assert.True(Printed("animation Pistol_Animations: Pistol_Down"));
		Assert.Equal(1, PlayerPrefs.GetInt("grenadeFinalCounter"));
		Assert.Equal(1, PlayerPrefs.GetInt("Grenade_1"));
		Host.Run(40);
		Assert.Equal(1, New_AIScript.NumberZombieKilled);
		Assert.True(Printed("destroyed Zombie"));
		Assert.True(Printed("sound Player: Sound/Last Stand Sounds/grenadeexplosion"));
		Assert.True(Printed("animation Pistol_Animations: Pistol_EnterScreen"));
	}

	[Theory]
	[InlineData(80, 140, "SpeedBulletFlag", "SLOW_TIMER_TEXTURE")]
	[InlineData(220, 190, "StopFlag", "Stop_TUXTURE")]
	[InlineData(260, 325, "ShieldFlag", "Shield_TEXTURE")]
	[InlineData(80, 490, "infiniteammo", "Infinity_TEXTURE")]
	public void PowerUpStartsShowsItsTimeAndEnds(float x, float y, string flag, string icon)
	{
		// The flag is a static field, so it is read with GetValue(null).
		System.Reflection.FieldInfo on = typeof(WeaponsScript).GetField(flag);
		Rig();
		Host.Run(2);
		Host.Click(30, 170);
		Host.Run(2);
		Assert.True(Drawn("Window (0,0 2048x1536) \"PowerUps\""));
		Host.Click(x, y);
		Host.Run(2);
		// The flag is set two frames after the pick, the timer shows "  8" after 60 more frames,
		// and after another 250 frames the flag and its icon are gone.
		Assert.True((bool)on.GetValue(null));
		Assert.True(Drawn("Texture (835,85 35x35) image=Textures/InGameGUI/POWERUP_TEXTURE/" + icon));
		Host.Run(60);
		Assert.True(Drawn("\"  8\""));
		Host.Run(250);
		Assert.False((bool)on.GetValue(null));
		Assert.False(Drawn(icon));
	}

	[Fact]
	public void AirStrikeDropsBombsForTenSeconds()
	{
		Rig();
		Host.Run(2);
		Host.Click(30, 170);
		Host.Run(2);
		Host.Click(220, 460);
		Host.Run(2);
		Assert.True(Drawn("image=Textures/InGameGUI/POWERUP_TEXTURE/Air_StrikeTexture"));
		Host.Run(400);
		// Counts the drop lines: 400 frames must yield 15 to 18 drops, and the next 100 frames
		// must add none.
		int drops = Host.Lines.Count(l => l.Contains("created AirStrike(Clone)"));
		Assert.InRange(drops, 15, 18);
		Assert.True(Printed("destroyed AirStrike(Clone)"));
		Host.Run(100);
		Assert.Equal(drops, Host.Lines.Count(l => l.Contains("created AirStrike(Clone)")));
		Assert.False(Drawn("Air_StrikeTexture"));
	}

	[Fact]
	public void TwoKillsInARowMakeAComboAndItsXP()
	{
		Rig();
		WeaponsScript.Combokill_On = true;
		// The second zombie stands at z 15 behind the first. The first shot kills the one at z 10,
		// and a second shot 150 frames later kills this one, so the combo counter reaches 2, drawn
		// as "2 X", and the combo XP reaches 14.
		Zombie("Zombie2", 15);
		Fire();
		Host.Run(150);
		Host.Click(FireX, FireY);
		Host.RunUntil(() => WeaponsScript.ComboKill_Counter == 2, 200);
		Host.Run(1);
		Assert.True(Drawn("\"2 X\""));
		Assert.True(Host.RunUntil(() => WeaponsScript.ComboKill_XPGained == 14, 250));
		Host.Run(2);
		Assert.True(Drawn("\"+ 14 XP\""));
	}

	/// <summary>Starts play, then switches to a screen the way the mission's other scripts do.</summary>
	void Screen(WeaponsScript.GameState_INGame_LastStand state)
	{
		// Lets two frames of play run first, then sets the state and gives the screen three frames
		// to draw.
		Host.Run(2);
		WeaponsScript.enumINGameObject = state;
		Host.Run(3);
	}

	[Theory]
	[InlineData(5, 275, "LastStand_Map", 6, 6, WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION)]
	[InlineData(5, 715, null, 5, 6, WeaponsScript.GameState_INGame_LastStand.NEXT_MISSION)]
	[InlineData(30, 715, null, 5, 30, WeaponsScript.GameState_INGame_LastStand.CREDITS_ON_GAMECOMPLETE)]
	[InlineData(5, 494, "14", 6, 5, WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION)]
	public void MissionCompleteSavesCoinsAndXPOnceThenMapNextOrReplay(int mission, float x, string level, int levelSelection, int counter, WeaponsScript.GameState_INGame_LastStand state)
	{
		// Data columns are mission, button x, expected level, LEVEL_SELECTION, mission counter and
		// state. Mission 5 going on moves the counter to 6, and mission 30 goes to the credits.
		Rig(1, mission);
		PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", 100);
		PlayerPrefs.SetInt("PlayerPref_XP_GAINED", 490);
		PlayerPrefs.SetInt("LEVEL_SELECTION", 5);
		WeaponsScript.OnlyOnceLanteRix = true;
		Host.Run(2);
		WeaponsScript.COINS_GAINED = 30;
		WeaponsScript.XP_GAINED = 20;
		Screen(WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION);
		// The coins are 100 + 30 = 130. The XP 490 + 20 = 510 is expected to be saved as 10, with
		// XpOutOff set to 1.
		Assert.Equal(130, PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"));
		Assert.Equal(10, PlayerPrefs.GetInt("PlayerPref_XP_GAINED"));
		Assert.Equal(1, PlayerPrefs.GetInt("XpOutOff"));
		Assert.True(Drawn("\"COINS GAINED:30\""));
		Host.Click(x, 567);
		Host.Run(2);
		Assert.Equal(level, Host.LevelRequested);
		Assert.Equal(levelSelection, PlayerPrefs.GetInt("LEVEL_SELECTION"));
		Assert.Equal(counter, SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter);
		if (level == null) Assert.Equal(state, WeaponsScript.enumINGameObject);
	}

	[Theory]
	[InlineData(275, "LastStand_Map")]
	[InlineData(715, "14")]
	public void TruckContactFailsTheMissionTimeStopsThenMapOrReplay(float x, string level)
	{
		Rig(1, 4);
		// The truck sits at z -2, inside the player's box, whose centre was moved to z -2 in Rig,
		// so they touch at once.
		GameObject truck = Host.Create("Truck", typeof(BoxCollider), typeof(Rigidbody));
		truck.tag = "Vehicle";
		truck.transform.position = new Vector3(0, 0, -2);
		truck.rigidbody.useGravity = false;
		Host.Run(3);
		Assert.True(Drawn("\"MISSION FAILED\""));
		Host.Run(80);
		Assert.Equal(0f, Time.timeScale);
		// Mission 4 is logged as failed once, even after 80 more frames.
		Assert.Single(Host.Lines, l => l.Contains("logEvent(Mission Failed4)"));
		Host.Click(x, 567);
		Host.Run(2);
		Assert.Equal(level, Host.LevelRequested);
	}

	[Theory]
	[InlineData(2, 300, "DesertScene")]
	[InlineData(12, 300, "Mission_2")]
	[InlineData(19, 300, "HeliCopter_Snow")]
	[InlineData(22, 300, "Desert_SnowScene")]
	[InlineData(22, 675, "LastStand_Map")]
	public void BriefingStartLoadsTheMissionScene(int mission, float x, string level)
	{
		Rig(1, mission);
		PlayerPrefs.SetInt("LEVEL_SELECTION", 1);
		Screen(WeaponsScript.GameState_INGame_LastStand.NEXT_MISSION);
		// With the magazine set to 3, the start button at x 300 must restore 12, and the x 675
		// button must leave 3.
		GunScript.BulletCount = 3;
		Host.Click(x, 580);
		Host.Run(2);
		Assert.Equal(level, Host.LevelRequested);
		Assert.Equal(mission, PlayerPrefs.GetInt("LEVEL_SELECTION"));
		Assert.Equal(x < 500 ? 12 : 3, GunScript.BulletCount);
	}

	[Fact]
	public void PauseResumesAndOpensTheSettings()
	{
		Rig();
		Host.Run(2);
		Host.Click(30, 30);
		Host.Run(2);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.INGamePause, WeaponsScript.enumINGameObject);
		Assert.True(Printed("logEvent(Pause Game)"));
		Host.Click(480, 115);
		Host.Run(2);
		Assert.Equal(1f, Time.timeScale);
		// After Host.Pause(true) and two frames, the state is INGamePause again.
		Host.Pause(true);
		Host.Run(2);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.INGamePause, WeaponsScript.enumINGameObject);
		Host.Click(480, 330);
		Host.Run(2);
		Host.Click(731, 342);
		Host.Run(2);
		// Rig set the sound key to 1; the settings click changes it to 2.
		Assert.Equal(2, PlayerPrefs.GetInt("IngameSoundon"));
		Host.Click(290, 557);
		Host.Run(2);
		Host.Click(480, 540);
		Host.Run(2);
		Assert.Equal("LastStand_Map", Host.LevelRequested);
	}

	[Fact]
	public void BackKeyOpensTheQuitPopup()
	{
		Rig();
		Host.Run(2);
		// Escape opens the quit popup and stops time. One button resumes, and after a second
		// Escape the other loads the map.
		Host.Key(KeyCode.Escape);
		Host.Run(2);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.GAME_QUIT, WeaponsScript.enumINGameObject);
		Assert.Equal(0f, Time.timeScale);
		Host.Click(655, 342);
		Host.Run(2);
		Assert.Equal(1f, Time.timeScale);
		Host.Key(KeyCode.Escape);
		Host.Run(2);
		Host.Click(385, 342);
		Host.Run(2);
		Assert.Equal("LastStand_Map", Host.LevelRequested);
	}

	[Fact]
	public void EndCreditsScrollAndGoBackToTheMap()
	{
		Rig(1, 30);
		Screen(WeaponsScript.GameState_INGame_LastStand.CREDITS_ON_GAMECOMPLETE);
		// The credits scroll upward, so Ypos1 must drop within 10 frames.
		float y = ws.Ypos1;
		Host.Run(10);
		Assert.True(ws.Ypos1 < y);
		Host.Click(310, 587);
		Host.Run(2);
		Assert.Equal("LastStand_Map", Host.LevelRequested);
	}

	[Theory]
	[InlineData(0f)]
	[InlineData(30f)] // the player turned: the camera keeps to the shot's line
	public void SniperShotIsFollowedByTheBulletCameraUpToItsTarget(float yaw)
	{
		Rig(4);
		ws.transform.rotation = Quaternion.Euler(0, yaw, 0);
		// The zombie is turned about the origin by the same yaw, so it stays 10 units away on the
		// rotated line of fire.
		Host.FindAny("Zombie").transform.position = Quaternion.Euler(0, yaw, 0) * new Vector3(0, 0.5f, 10);
		Camera main = Host.FindAny("Main Camera").camera;
		GameObject follow = Host.Create("FollowCam", typeof(Camera), typeof(FollowCamBehaviour));
		follow.GetComponent<FollowCamBehaviour>().MainCam = main;
		Fire(2);
		Assert.True(FollowCamBehaviour.isFollow);
		Assert.False(main.enabled);
		Assert.True(follow.camera.enabled);
		Host.Run(20);
		Vector3 at = follow.transform.position;
		// The follow camera must lie between 5 and 9.5 units from the origin, in the horizontal
		// plane, short of the zombie at 10.
		Assert.InRange(new Vector2(at.x, at.z).magnitude, 5f, 9.5f);
		// On a line turned by yaw, x equals z times tan(yaw). At 30 degrees and z 7, that is 7 ×
		// 0.577 ≈ 4.04; at 0 degrees, x is 0.
		Assert.Equal(at.z * Mathf.Tan(yaw * Mathf.Deg2Rad), at.x, 0.1f);
		// Following must end within 20 frames; one frame later, the main camera is back on and the
		// follow camera is off.
		Assert.True(Host.RunUntil(() => !FollowCamBehaviour.isFollow, 20));
		Host.Run(1);
		Assert.True(main.enabled);
		Assert.False(follow.camera.enabled);
	}
}
