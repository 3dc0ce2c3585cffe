/*
 * Exercises the mission-level enemies on a simulated host. Each test builds a scene with Mission
 * (camera, player collider, target child and two range markers) and adds enemies through Enemy,
 * which fills their public reference fields by reflection. Desert adds the wave spawner for desert
 * missions. The tests then step frames with Host.Run and check positions, shared static counters,
 * the game state, the host's log lines and GUI draws. Mission resets every static counter, health
 * value, state and flag the scripts share, so every test calls it (directly or through Desert)
 * before building anything else.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class EnemyTests : SceneTest
{
	/// <summary>
	/// Only the helicopter test changes the step, to 0.5 s. Restoring 1/30 s keeps the frame counts
	/// in the other tests meaning the same seconds, for example 60 frames for two seconds.
	/// </summary>
	public override void Dispose() { Host.FrameStep = 1f / 30f; }

	/// <summary>A mission scene: the popup camera, the player (tag Player, the attack contact) with the
	/// target the enemies chase (tag by scene and mission), range markers at 5 and 12, gun 4 (sniper) chosen.</summary>
	static GameObject Mission(string level, int mission, string targetTag = "TargetGun")
	{
		// The level name and the mission counter decide which objective and target the scripts
		// use. The attack test varies both: DesertScene, Mission_2 and HeliCopter_Snow, with
		// different mission numbers.
		Host.LevelName = level;
		Host.Reset();
		SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter = mission;
		// Static fields outlive each test's scene. Zeroing the enemy counters, kills, coins, XP
		// and destroyed trucks here keeps one test's results out of the next.
		SpawnPositionScript_DesertLevel1.enemyCounter = SpawnPositionScript_HelicopterLevel1.enemyCounter = 0;
		New_AIScript.NumberZombieKilled = New_AIScript.BloodClaw_Counter = WeaponsScript.COINS_GAINED = WeaponsScript.XP_GAINED = 0;
		VehicleScript.NumberOfTruckDestroy = 0;
		WeaponsScript.health = 100f;
		WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.INGameUI;
		// The game state goes back to INGameUI, and the speed, stop and shield power-ups are all
		// switched off. A test that leaves StopFlag set would otherwise freeze every enemy in the
		// next test.
		WeaponsScript.SpeedBulletFlag = WeaponsScript.StopFlag = WeaponsScript.ShieldFlag = false;
		// Gun 4 is the default. The damage tests set WhichGunSelected again after calling Mission.
		PlayerPrefs.SetInt("WhichGunSelected", 4);
		Host.Create("Main Camera", typeof(Camera), typeof(LeanTweenManager), typeof(NsRenderManager)).tag = "MainCamera";
		GameObject player = Host.Create("Player", typeof(BoxCollider), typeof(Rigidbody));
		player.tag = "Player";
		// A box of size 3 centred on the origin spans z −1.5 to 1.5. A bullet fired from z 1.6
		// therefore starts just outside the player's own collider.
		player.GetComponent<BoxCollider>().size = new Vector3(3, 3, 3);
		player.GetComponent<Rigidbody>().useGravity = false;
		// The path creates Target as a child of Player. Enemy wires it into the TargetPlayer and
		// Target fields, and its tag tells the scripts what kind of target they are protecting.
		Host.Create("Player/Target").tag = targetTag;
		// These z positions are the ranges the scripts measure against. Enemy wires Short into
		// ShortRangeObj1 and Mid into MidRangeObj.
		Host.Create("Short").transform.position = new Vector3(0, 0, 5);
		Host.Create("Mid").transform.position = new Vector3(0, 0, 12);
		return player;
	}

	/// <summary>A blank enemy (prefab when at is null) with its AI script, Animation, NavMeshAgent, AudioSource,
	/// a root collider tagged Zombie (trucks: Vehicle) and a child hit collider with the tag its handler expects.</summary>
	static GameObject Enemy(Type ai, string hitTag, Vector3? at = null, Type handler = null, string name = null, string hitName = "Body")
	{
		// The name defaults to the AI type's name. The death test relies on this when it looks for
		// "animation " plus ai.Name in the log.
		name = name ?? ai.Name;
		Type[] parts = { ai, typeof(Animation), typeof(NavMeshAgent), typeof(AudioSource), typeof(BoxCollider) };
		// With no position the enemy is made as a prefab, for a spawner to clone. With a position
		// it is a live object placed there.
		GameObject go = at == null ? Host.CreatePrefab(name, parts) : Host.Create(name, parts);
		go.tag = ai == typeof(VehicleScript) ? "Vehicle" : "Zombie";
		if (at != null) go.transform.position = at.Value;
		// The handler defaults to Hit_Body and must be reachable as AS_BulletHiter, or the
		// RootObject assignment below throws. RootObject links the hit collider back to the enemy
		// root.
		GameObject hit = Host.Create(name + "/" + hitName, handler ?? typeof(Hit_Body), typeof(BoxCollider));
		hit.tag = hitTag;
		hit.GetComponent<BoxCollider>().size = new Vector3(1.5f, 1.5f, 1.5f);
		hit.GetComponent<AS_BulletHiter>().RootObject = go;
		// The inspector references: range markers, the target (Bull), the animated model (the root itself).
		string[][] refs = { new[] { "player2", "Player" }, new[] { "ShortRangeObj1", "Short" }, new[] { "MidRangeObj", "Mid" }, new[] { "TargetPlayer", "Player/Target" }, new[] { "Target", "Player/Target" } };
		// For the AI script and the hit handler, any public field named in refs gets that scene
		// object. Fields named Dog, CrallingZombie or Truck get the enemy's own transform as its
		// model. A GameObject field gets the object and any other field type gets the transform;
		// unlisted fields are left as they are. For example, ShortRangeObj1 receives the Short
		// marker at z 5.
		foreach (Component c in new[] { go.GetComponent(ai), hit.GetComponent<AS_BulletHiter>() })
			foreach (System.Reflection.FieldInfo f in c.GetType().GetFields())
			{
				string[] r = refs.FirstOrDefault(x => x[0] == f.Name);
				Transform t = r != null ? Host.FindAny(r[1]).transform : new[] { "Dog", "CrallingZombie", "Truck" }.Contains(f.Name) ? go.transform : null;
				if (t != null) f.SetValue(c, f.FieldType == typeof(GameObject) ? (object)t.gameObject : t);
			}
		return go;
	}

	/// <summary>A bullet from the player along +z (what a gun fires).</summary>
	static void Shoot(float x = 0) { Host.Create("Bullet", typeof(AS_Bullet)).transform.position = new Vector3(x, 0, 1.6f); }

	/// <summary>The desert spawner of a mission: five spawn points 10 apart at z 40, six slow-zombie prefabs, x offset 1.</summary>
	static SpawnPositionScript_DesertLevel1 Desert(int mission)
	{
		Mission("DesertScene", mission);
		// Six prefabs named Zombie0 to Zombie5 serve both the short-range and the mid-range lists.
		GameObject[] prefabs = Enumerable.Range(0, 6).Select(i => Enemy(typeof(New_AIScript), "ZombieBody", name: "Zombie" + i)).ToArray();
		SpawnPositionScript_DesertLevel1 spawner = Make<SpawnPositionScript_DesertLevel1>();
		spawner.spawnPoints_ShortRange = Enumerable.Range(0, 5).Select(i => Host.Create("Spawn" + i).transform).ToArray();
		// The spawn points sit at x 0, 10, 20, 30 and 40, all at z 40.
		for (int i = 0; i < 5; i++) spawner.spawnPoints_ShortRange[i].position = new Vector3(i * 10, 0, 40);
		spawner.enemyPrefabs_ShortRange = spawner.enemyPrefabs_MidRange = prefabs;
		// With minimum and maximum both 1 the x offset is fixed. The first test finds the first
		// clone at a spawn point's x minus 1: −1, 9 or 19.
		spawner.spawnXOffsetMin = spawner.spawnXOffsetMax = 1;
		return spawner;
	}

	[Fact]
	public void DesertWavePlacesItsEnemiesAtTheSpawnPointsEveryTwoSecondsAndTheNextWaitsForTheKills()
	{
		SpawnPositionScript_DesertLevel1 spawner = Desert(1);
		// Mission 1 spawns only Zombie0, so counting its clones counts every spawn. At 1/30 s a
		// frame, 60 frames are two seconds, one spawn interval.
		Host.Run(3);
		Assert.Equal(1, Count("created Zombie0(Clone)"));
		GameObject first = GameObject.Find("Zombie0(Clone)");
		Assert.Contains(new[] { -1f, 9f, 19f }, x => Math.Abs(first.transform.position.x - x) < 0.1f);
		Host.Run(60);
		Assert.Equal(2, Count("created Zombie0(Clone)"));
		Host.Run(300);
		Assert.Equal(5, Count("created Zombie0(Clone)"));
		// After five spawns, enemyCounter and the spawner's SpawanPoint list both hold five, and
		// the wave has not moved on while the zombies live.
		Assert.Equal(5, SpawnPositionScript_DesertLevel1.enemyCounter);
		Assert.Equal(5, spawner.SpawanPoint.Count);
		Assert.Equal(1, spawner.waveNumber);
		// Destroy takes effect only at the end of the frame, so the loop's step retags each
		// object. Without it, FindGameObjectWithTag would return the same zombie forever.
		for (GameObject z; (z = GameObject.FindGameObjectWithTag("Zombie")) != null; z.tag = "Untagged") UnityEngine.Object.Destroy(z);
		Host.Run(3);
		Assert.Equal(2, spawner.waveNumber);
	}

	[Fact]
	public void DesertWaveCountsEveryEnemyItSpawns()
	{
		SpawnPositionScript_DesertLevel1 spawner = Desert(17);
		// 7 × 120 + 30 = 870 frames, or 29 s: seven 4 s intervals plus a margin. The counter must
		// match the seven spawns exactly, and the wave must stay at 1.
		Host.Run(7 * 120 + 30);
		Assert.Equal(7, SpawnPositionScript_DesertLevel1.enemyCounter);
		Assert.Equal(1, spawner.waveNumber);
	}

	[Theory]
	[InlineData(1, 10)]
	[InlineData(10, 30)]
	[InlineData(25, 50)]
	[InlineData(25, 50, 1)] // a grenade or a blast can count past the target in one frame
	public void KillTargetCompletesTheMissionThenStopsTime(int mission, int target, int over = 0)
	{
		Desert(mission);
		// One kill short of the target must leave the game running for two seconds.
		New_AIScript.NumberZombieKilled = target - 1;
		Host.Run(60);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.INGameUI, WeaponsScript.enumINGameObject);
		// The over case puts the count past the target in one step, and the mission must still
		// complete.
		New_AIScript.NumberZombieKilled = target + over;
		Host.Run(60);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION, WeaponsScript.enumINGameObject);
		// Time is still running 60 frames after completion, and stopped 90 frames later. The
		// freeze therefore falls between 2 s and 5 s after the target is reached.
		Assert.Equal(1f, Time.timeScale);
		Host.Run(90);
		Assert.Equal(0f, Time.timeScale);
	}

	[Theory]
	[InlineData(typeof(New_AIScript), "ZombieBody", null, "Body", 10, "DeathAnimation")]
	[InlineData(typeof(LadyZombie_AIScript), "LadyZombieBody", null, "Body", 12, "LadyZombie_Death")]
	[InlineData(typeof(Cralloing_Zombie), "Cralloing_Zombie_Body", null, "Body", 16, "Death_Cralloing_ZombieAnimation")]
	[InlineData(typeof(Dog_Script), "Dog", null, "Body", 18, "Die_DogAnimation")]
	[InlineData(typeof(Bull_AIScript), "Untagged", typeof(Hit_BodyBull), "pCube1", 22, "DeathAnimation")]
	public void EnemyChasesItsTargetAndDiesToAShotWithCoinsAndAKill(Type ai, string hitTag, Type handler, string hitName, int coins, string deathClip)
	{
		Mission("DesertScene", 1);
		// The enemy starts on the Mid marker at z 12, and must have moved toward the player after
		// 10 frames.
		GameObject enemy = Enemy(ai, hitTag, new Vector3(0, 0, 12), handler, hitName: hitName);
		Host.Run(10);
		Assert.True(enemy.transform.position.z < 12f);
		Shoot();
		Host.Run(3);
		// Every type, including the dog and the bull, adds to New_AIScript.NumberZombieKilled.
		// Coins differ per type, from 10 to 22, and are drawn as the coin image plus the number.
		Assert.Equal(1, New_AIScript.NumberZombieKilled);
		Assert.Equal(coins, WeaponsScript.COINS_GAINED);
		Assert.True(Printed("animation " + ai.Name + ": " + deathClip));
		Assert.Contains(Host.Draws, d => d.Image == "Textures/LastStand_MapGUI/coin");
		Assert.Contains(Host.Draws, d => d.Text == coins.ToString());
		Host.Run(75);
		// 75 frames after the kill (2.5 s) the enemy must be gone, with no error logged.
		Assert.True(enemy == null);
		Assert.False(Printed("error"));
	}

	[Theory]
	[InlineData("DesertScene", 1, "TargetGun", "Player", null)]
	[InlineData("Mission_2", 12, "Obstacle", "Obstacle", "CarHealthLeft")]
	[InlineData("Mission_2", 13, "SurviverTag", "SurviverTag", "SurviverHealth")]
	[InlineData("HeliCopter_Snow", 23, "Electric_Fence", "Electric_Fence", "ElectricFence_HealthLeft")]
	[InlineData("HeliCopter_Snow", 19, "Level16_Survivor", "Level16_Survivor", "SurviverHealth")]
	public void ZombieAtTheTargetAttacksUntilItsHealthIsGoneAndTheMissionFails(string level, int mission, string target, string contact, string bar)
	{
		GameObject player = Mission(level, mission, target);
		// The player takes the tag the zombie must touch for this level and mission. The wider 5
		// box spans z −2.5 to 2.5, so the zombie starting at z 4 reaches it within the 150 frames
		// (5 s).
		player.tag = contact;
		player.GetComponent<BoxCollider>().size = new Vector3(5, 5, 5);
		WeaponsScript.health = 15f;
		// Small healths of 15 and 5 let a few attacks fail the mission. Only the target of the
		// chosen level decides which one drops.
		TaxiHealthBarScript.CarHealth = TaxiHealthBarScript.SurviverHealth = 5;
		if (bar != null) Host.Create(bar);
		Enemy(typeof(New_AIScript), "ZombieBody", new Vector3(0, 0, 4));
		Host.Run(150);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION, WeaponsScript.enumINGameObject);
		// On the desert target it is the player's health that hits zero, and the blood and claw
		// images are printed. Otherwise the named health bar shrinks below full scale.
		if (bar == null)
		{
			Assert.Equal(0f, WeaponsScript.health);
			Assert.True(Printed("image=Textures/Blood_Img/light") && Printed("image=Textures/Blood_Img/Claws_Mark_01"));
		}
		else Assert.True(GameObject.Find(bar).transform.localScale.x < 1f);
	}

	[Fact]
	public void CrawlerTurnsAroundOnceWhenItBumpsIntoAnotherZombie()
	{
		Mission("DesertScene", 1);
		GameObject crawler = Walker("Crawler", new Vector3(0, 0, 20), typeof(CrallingZombie_Rotation));
		crawler.tag = "Zombie";
		// An untagged collider half a unit ahead overlaps the crawler but must not turn it; the
		// yaw stays 0 to one decimal.
		GameObject wall = Marker("Wall", "Untagged", new Vector3(0, 0, 20.5f));
		Host.Run(2);
		Assert.Equal(0f, crawler.transform.eulerAngles.y, 1);
		UnityEngine.Object.Destroy(wall);
		// A Zombie-tagged collider at the same spot turns it to exactly 180 within two frames, not
		// 360. So the crawler turns once, not once per frame of contact.
		Marker("Other", "Zombie", new Vector3(0, 0, 20.5f));
		Host.Run(2);
		Assert.Equal(180f, crawler.transform.eulerAngles.y, 1);
	}

	[Fact]
	public void ShotgunHurtsTheBullAtShortRange()
	{
		Mission("DesertScene", 7);
		PlayerPrefs.SetInt("WhichGunSelected", 2);
		// Mission 7 with gun 2, and the bull at z 4, inside the Short marker at 5.
		GameObject bull = Enemy(typeof(Bull_AIScript), "Untagged", new Vector3(0, 0, 4), typeof(Hit_BodyBull), hitName: "pCube1");
		Host.Run(2);
		Assert.Equal(110, bull.GetComponent<Bull_AIScript>().hp);
		Shoot();
		Host.Run(3);
		// The shot takes the bull from 110 to −70, a 180-point hit at short range.
		Assert.Equal(-70, bull.GetComponent<Bull_AIScript>().hp);
	}

	[Fact]
	public void EachLegShotOnTheLadyZombieCostsOneHit()
	{
		Mission("DesertScene", 30);
		PlayerPrefs.SetInt("WhichGunSelected", 1);
		LadyZombie_AIScript lady = Enemy(typeof(LadyZombie_AIScript), "LadyZombieLegs", new Vector3(0, 0, 4)).GetComponent<LadyZombie_AIScript>();
		Host.Run(2);
		int hp = lady.hp;
		Shoot();
		Host.Run(5);
		// The two shots together must remove 44. The second shot counts even though the first
		// hit's clip is still playing.
		Shoot(); // while the first hit's clip plays
		Host.Run(10);
		Assert.Equal(hp - 44, lady.hp);
	}

	[Fact]
	public void BullRunningIntoThePlayerCostsFiftyHealth()
	{
		Mission("DesertScene", 1);
		Enemy(typeof(Bull_AIScript), "Untagged", new Vector3(0, 0, 4), typeof(Hit_BodyBull), hitName: "pCube1");
		Host.Run(60);
		// 60 frames (2 s) from z 4 is enough for the bull to reach the player, and one charge
		// takes health from 100 to 50.
		Assert.Equal(50f, WeaponsScript.health);
	}

	[Theory]
	[InlineData("Model")]
	[InlineData("Truck")] // the idle clip plays on the truck's own Animation
	public void TruckDrivesInGoesBackToIdleAfterAHitAndBlowsUpWhenItsBodyIsGone(string model)
	{
		Mission("DesertScene", 1);
		Host.Create("Stop").transform.position = new Vector3(0, 0, 9);
		GameObject truck = Enemy(typeof(VehicleScript), "Zombie", new Vector3(0, 0, 40), name: "Truck");
		VehicleScript script = truck.GetComponent<VehicleScript>();
		script.targetPosition1 = GameObject.Find("Stop").transform;
		// With "Truck" the model is the truck root itself, so the clips are logged under the
		// truck's name rather than under Model.
		script.TruckObject = model == "Truck" ? truck.transform : Host.Create("Truck/Model", typeof(Animation)).transform;
		script.Explosion = Host.CreatePrefab("Explosion");
		PlayerPrefs.SetInt("WhichGunSelected", 1);
		Host.Run(90);
		// After 90 frames the truck has stopped at z 6, three units past the Stop marker at z 9.
		Assert.Equal(6f, truck.transform.position.z, 2);
		Shoot();
		Host.Run(20);
		// With gun 1 the first shot costs 100 body points, leaving 400. TruckIdle has been played
		// twice by then, the second time after the hit.
		Assert.Equal(400, script.hp_truckbody);
		Assert.Equal(2, Count("animation " + model + ": TruckIdle"));
		Shoot(); // while the idle clip plays: still one hit
		Host.Run(20);
		// The shot fired while the idle clip plays still costs exactly 100, leaving 300.
		Assert.Equal(300, script.hp_truckbody);
		Host.Run(30);
		// The sniper shot finishes the body. The blast clip plays, an Explosion clone appears, and
		// the truck counts as a kill.
		PlayerPrefs.SetInt("WhichGunSelected", 4);
		Shoot();
		Host.Run(4);
		Assert.True(Printed("animation " + model + ": TruckBlastAnimation") && Printed("created Explosion(Clone)"));
		Assert.Equal(1, New_AIScript.NumberZombieKilled);
		Host.Run(80);
		// The truck is gone 80 frames later, and only then, with it destroyed, is
		// NumberOfTruckDestroy checked.
		Assert.True(truck == null);
		Assert.Equal(1, VehicleScript.NumberOfTruckDestroy);
		Assert.False(Printed("error"));
	}

	[Theory]
	[InlineData(typeof(SlowZombie1Script), 1f)]
	[InlineData(typeof(FastZombie1Script), 1f)]
	[InlineData(typeof(CreepingPowerupScript), 4.5f)]
	[InlineData(typeof(CrollingPowerupScript), 4.5f)]
	[InlineData(typeof(Dog_PowerUpScript), 1f)]
	[InlineData(typeof(Male_ZombiePowerUpScript), 3f)]
	[InlineData(typeof(FemaleZombieScript), 2f)]
	public void SlowAndStopPowerUpsSetTheEnemySpeedAndAStrikeKillsIt(Type script, float normal)
	{
		Mission("DesertScene", 1);
		// The power-up scripts are added bare, without Enemy's wiring, since only the NavMeshAgent
		// speed is checked.
		GameObject enemy = Host.Create("Enemy", script, typeof(Animation), typeof(NavMeshAgent), typeof(BoxCollider));
		NavMeshAgent agent = enemy.GetComponent<NavMeshAgent>();
		enemy.transform.position = new Vector3(0, 0, 20);
		Host.Run(2);
		// Each script has its own normal speed: 1, 4.5, 3 or 2. The slow bullet always sets 0.5
		// and the stop flag always sets 0.
		Assert.Equal(normal, agent.speed);
		WeaponsScript.SpeedBulletFlag = true;
		Host.Run(2);
		Assert.Equal(0.5f, agent.speed);
		WeaponsScript.SpeedBulletFlag = false;
		WeaponsScript.StopFlag = true;
		Host.Run(2);
		Assert.Equal(0f, agent.speed);
		// A trigger sphere tagged Strike, placed where the frozen enemy stands, destroys it within
		// two frames.
		GameObject strike = Host.Create("AirStrike", typeof(SphereCollider));
		strike.tag = "Strike";
		strike.GetComponent<SphereCollider>().isTrigger = true;
		strike.transform.position = enemy.transform.position;
		Host.Run(2);
		Assert.True(enemy == null);
		WeaponsScript.StopFlag = false;
	}

	[Theory]
	[InlineData(typeof(SlowZombie1Script))]
	[InlineData(typeof(FastZombie1Script))]
	[InlineData(typeof(CreepingPowerupScript))]
	[InlineData(typeof(CrollingPowerupScript))]
	[InlineData(typeof(Dog_PowerUpScript))]
	[InlineData(typeof(Male_ZombiePowerUpScript))]
	public void EachTenSecondFreezeRestartsTheAnimationOnceAtItsEnd(Type script)
	{
		Mission("DesertScene", 1);
		GameObject enemy = Host.Create("Enemy", script, typeof(Animation), typeof(NavMeshAgent), typeof(BoxCollider));
		// Walk is made the default clip, so each restart is logged as "animation Enemy: Walk".
		enemy.animation.clip = enemy.animation.GetClip("Walk");
		for (int freeze = 1; freeze <= 2; freeze++)
		{
			WeaponsScript.StopFlag = true;
			// 300 frames at 1/30 s make a ten-second freeze. After release the Walk count must
			// rise by exactly one per freeze, so two freezes give two restarts, not more.
			Host.Run(300);
			WeaponsScript.StopFlag = false;
			Host.Run(20);
			Assert.Equal(freeze, Count("animation Enemy: Walk"));
		}
	}

	[Fact]
	public void AirStrikeDropsBombsThatKillTheZombiesAroundWhereTheyLand()
	{
		Mission("DesertScene", 1);
		PlayerPrefs.SetInt("WhichGunSelected", 0);
		Host.Create("LasStandLanteRix_Manager", typeof(LasStandLanteRix_Manager));
		foreach (string name in new[] { "RainFallSystem", "RainFallEffect", "Directional light01", "Directional light03" }) Host.Create(name);
		// The weapon rig drops the bomb prefab once AirStrikeflag is set.
		WeaponsScript weapons = Host.Create("Rig", typeof(WeaponsScript), typeof(AudioSource), typeof(CameraControllerScript)).GetComponent<WeaponsScript>();
		GameObject bomb = Host.CreatePrefab("Bomb", typeof(AirStrikeScript), typeof(BoxCollider), typeof(Rigidbody));
		weapons.airstrike = bomb;
		Host.Create("Road", typeof(BoxCollider)).tag = "Road";
		// The road is 100 × 1 × 100 at y −1, so its top face lies at y −0.5 under both zombies.
		GameObject.Find("Road").GetComponent<BoxCollider>().size = new Vector3(100, 1, 100);
		GameObject.Find("Road").transform.position = new Vector3(0, -1, 0);
		GameObject[] zombies = { Enemy(typeof(New_AIScript), "ZombieBody", new Vector3(0, 0, 6), name: "Z1"), Enemy(typeof(New_AIScript), "ZombieBody", new Vector3(0, 0, 16), name: "Z2") };
		// Speed 0 keeps the zombies at z 6 and 16, so the bombs must find them where they stand.
		foreach (GameObject z in zombies) z.GetComponent<NavMeshAgent>().speed = 0;
		Host.Run(1);
		weapons.AirStrikeflag = true;
		Host.Run(400);
		Assert.True(Printed("created Bomb(Clone)"));
		Assert.True(zombies.All(z => z == null));
		// Both zombies die from the strike, which adds two kills.
		Assert.Equal(2, New_AIScript.NumberZombieKilled);
	}

	[Fact]
	public void ShotOilDrumBlowsUpAndKillsTheZombiesNearIt()
	{
		Mission("DesertScene", 1);
		GameObject drum = Host.Create("Oil_Drum", typeof(Hit_Body), typeof(BoxCollider));
		// The drum stands at z 8 on the bullet's line along x 0. Its Hit_Body takes the Explosion
		// prefab, and barrel is its own transform.
		drum.transform.position = new Vector3(0, 0, 8);
		drum.GetComponent<Hit_Body>().Explosion = Host.CreatePrefab("Explosion");
		drum.GetComponent<Hit_Body>().barrel = drum.transform;
		GameObject near = Enemy(typeof(New_AIScript), "ZombieBody", new Vector3(3, 0, 10), name: "Near");
		// Near stands about 3.6 from the drum and Far about 12.2. The blast must reach the first
		// and spare the second.
		GameObject far = Enemy(typeof(New_AIScript), "ZombieBody", new Vector3(12, 0, 10), name: "Far");
		near.GetComponent<NavMeshAgent>().speed = far.GetComponent<NavMeshAgent>().speed = 0;
		Shoot();
		Host.Run(3);
		Assert.True(drum == null && near == null && far != null);
		Assert.True(Printed("created Explosion(Clone)"));
		Assert.Equal(1, New_AIScript.NumberZombieKilled);
	}

	static GameObject Walker(string name, Vector3 at, params Type[] scripts)
	{
		// Animation, NavMeshAgent, BoxCollider and Rigidbody are added after the given scripts.
		// The Rigidbody lets the collider report contacts, and gravity is off so the object keeps
		// its height.
		GameObject go = Host.Create(name, scripts.Concat(new[] { typeof(Animation), typeof(NavMeshAgent), typeof(BoxCollider), typeof(Rigidbody) }).ToArray());
		go.GetComponent<Rigidbody>().useGravity = false;
		go.transform.position = at;
		return go;
	}

	static GameObject Marker(string name, string tag, Vector3 at)
	{
		GameObject go = Host.Create(name, typeof(BoxCollider));
		go.tag = tag;
		go.transform.position = at;
		return go;
	}

	[Fact]
	public void HelicopterMissionShowsItsObjectsAndMovesTheSurvivorOnAfterEachClearedWave()
	{
		Mission("Mission_2", 13, "SurviverTag");
		// Half-second frames make Run(70) 35 s and Run(12) 6 s.
		Host.FrameStep = 0.5f;
		foreach (string name in new[] { "Taxi", "CarHealthLeft", "RescueHeliCopter", "SurviverHealth" }) Host.Create(name);
		GameObject effect = Host.CreatePrefab("Effect");
		// The survivor starts at x 30 and walks toward the markers. The one tagged Obstacle, at x
		// 20, is where it must halt.
		GameObject runner = Walker("idle_run_Surviver", new Vector3(30, 0, 0), typeof(MoveTowardTarget));
		runner.GetComponent<MoveTowardTarget>().Effect = effect;
		Marker("Obstracle_1", "Obstacle", new Vector3(20, 0, 0));
		Marker("Obstracle_2", "Untagged", new Vector3(8, 0, 0));
		Marker("Obstracle_3", "Untagged", new Vector3(0, 0, 0));
		GameObject[] prefabs = Enumerable.Range(0, 3).Select(i => Enemy(typeof(New_AIScript), "ZombieBody", name: "Zombie" + i)).ToArray();
		foreach (GameObject z in prefabs) z.GetComponent<NavMeshAgent>().speed = 0;
		SpawnPositionScript_HelicopterLevel1 spawner = Make<SpawnPositionScript_HelicopterLevel1>();
		spawner.spawnPoints_ShortRange = Enumerable.Range(0, 5).Select(i => Marker("Spawn" + i, "Untagged", new Vector3(i * 10, 0, 60)).transform).ToArray();
		spawner.enemyPrefabs_ShortRange = prefabs;
		spawner.Effect = effect;
		Host.Run(2);
		// Two frames in, the taxi and its health bar are gone while the rescue helicopter remains.
		Assert.False(GameObject.Find("Taxi") || GameObject.Find("CarHealthLeft"));
		Assert.True(GameObject.Find("RescueHeliCopter"));
		Host.Run(70);
		// Seven spawns from any of the three frozen prefabs must appear in the first wave.
		Assert.Equal(7, Host.Lines.Count(l => l.Contains("created Zombie") && l.EndsWith("(Clone)")));
		Assert.Equal(20f, runner.transform.position.x, 1);
		for (GameObject z; (z = GameObject.FindGameObjectWithTag("Zombie")) != null; z.tag = "Untagged") UnityEngine.Object.Destroy(z);
		Host.Run(12);
		Assert.Equal(2, spawner.waveNumber);
		// Clearing the wave moves to wave 2 and retags Obstracle_2 as Obstacle. The survivor moves
		// on from x 20 to x 8, with at least two effect clones shown along the way.
		Assert.Equal("Obstacle", GameObject.Find("Obstracle_2").tag);
		Assert.Equal(8f, runner.transform.position.x, 1);
		Assert.True(Count("created Effect(Clone)") >= 2);
		// 31 kills complete this mission within 16 frames (8 s).
		New_AIScript.NumberZombieKilled = 31;
		Host.Run(16);
		Assert.Equal(WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION, WeaponsScript.enumINGameObject);
		Assert.False(Printed("error"));
	}

	[Fact]
	public void SurvivorsFollowTheirMarkersTakeTheirHealthAndTheRotorSpins()
	{
		Mission("HeliCopter_Snow", 19, "Level16_Survivor");
		Host.Create("Taxi", typeof(TaxiHealthBarScript));
		GameObject rotor = Host.Create("Rotor", typeof(RotateHeli), typeof(AudioSource));
		GameObject runner = Walker("Runner", new Vector3(50, 0, 8), typeof(MoveTowardTarget));
		runner.GetComponent<MoveTowardTarget>().Effect = Host.CreatePrefab("Effect");
		Marker("RescueHeliCopter", "Obstacle", new Vector3(50, 0, 0));
		Marker("RescueHeliCopter/Door", "Helicopter", new Vector3(50, 0, 0));
		GameObject group = Walker("Survivors_Animations", new Vector3(0, 0, 20), typeof(HeliCopter_SurvivorScript));
		Marker("Heli_Obstracle_4", "Heli_Obstracle", new Vector3(0, 0, 10));
		Marker("Heli_Obstracle_5", "Untagged", new Vector3(0, 0, -50));
		GameObject medic = Walker("Medic", new Vector3(-50, 0, 20), typeof(MedicalSurvivour_Script));
		Marker("Medical", "MedicalSurvivour", new Vector3(-50, 0, 0));
		Host.Run(1);
		// One frame is enough for the taxi health script to set the car, survivor and medic
		// healths to 500.
		Assert.Equal(new[] { 500, 500, 500 }, new[] { TaxiHealthBarScript.CarHealth, TaxiHealthBarScript.SurviverHealth, TaxiHealthBarScript.MedicalSurvivourHealthCounter });
		group.GetComponent<HeliCopter_SurvivorScript>().RunAnimationPlay();
		Host.Run(29);
		// After 30 frames in all, the rotor's yaw reads 180 to whole degrees, and its audio loops.
		Assert.Equal(180f, rotor.transform.eulerAngles.y, 0);
		Assert.True(rotor.GetComponent<AudioSource>().loop);
		Assert.True(medic.transform.position.z < 20f);
		Host.Run(120);
		// By then the runner has reached the helicopter door and gone idle. The group has run
		// toward the Heli_Obstracle marker and switched to its sitting pose.
		Assert.True(Printed("animation Runner: idle"));
		Assert.True(Printed("animation Survivors_Animations: Run") && Printed("animation Survivors_Animations: Run_pose_to_Sitting_pose"));
		// Setting the medic's health counter to zero removes the medic within two frames.
		TaxiHealthBarScript.MedicalSurvivourHealthCounter = 0;
		Host.Run(2);
		Assert.True(medic == null);
	}
}
