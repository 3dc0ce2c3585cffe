/*
 * Exercises the highway levels' spawners and enemies on a scene built by Rig. That scene holds a
 * player collider, an optional gun target, range markers at 8 and 16, four spawn points and one
 * prefab per enemy kind, each wired through Wire. Spawner attaches a spawner type, fills its
 * arrays by field type and clears its static enemyCounter. PlayWaves steps frames until a level
 * load is requested, blowing up trucks that linger. The constructor resets the kills, health and
 * power-up flags that are static, and Dispose restores the 1/30 s step that many tests change to
 * 0.5 or 0.1 s.
 */
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The highway levels: spawners and their waves, runners, fast zombies, the dog, the bull
/// and the shooting truck, on the scene that Play/highway.args builds.</summary>
public class HighwayTests : SceneTest
{
	/// <summary>The highway scene of Play/highway.args (without its GUI and road shots): the player
	/// (tag Player) with the gun target the runners chase (tag TargetGun), range markers at 8 and 16,
	/// four spawn points 4 ahead, and the enemy prefabs, each a root with its script and a hit
	/// collider child for the bullets; with the dog, bull and shooting truck that the
	/// README's commands add.</summary>
	static void Rig(bool gunTarget = true)
	{
		Host.Create("Player", typeof(BoxCollider)).tag = "Player";
		if (gunTarget) Host.Create("Player/Gun").tag = "TargetGun";
		Host.Create("ShortRange").transform.position = new Vector3(0, 0, 8);
		Host.Create("MidRange").transform.position = new Vector3(0, 0, 16);
		// The four spawn points sit at x −3, −1, 1 and 3, at y −2 and z 4.
		for (int i = 0; i < 4; i++) Host.Create("Spawn" + i).transform.position = new Vector3(-3 + 2 * i, -2, 4);
		Host.CreatePrefab("Explosion");
		Enemy("Runner", "Zombie", "N_RunningZombie_Legs", typeof(Hit_Body), new Vector3(1.2f, 1.2f, 1.2f), typeof(Running_ZombieScriptH1), typeof(SlowZombie1Script), typeof(NavMeshAgent), typeof(BoxCollider), typeof(Rigidbody));
		// Fast and Shooter pass no hit tag and get no hit child. Fast is hit only through its own
		// collider, made a trigger below.
		Enemy("Fast", "Zombie", null, null, Vector3.one, typeof(AIScript), typeof(FastZombie1Script), typeof(NavMeshAgent), typeof(AudioSource), typeof(SphereCollider));
		Enemy("Dog", "Zombie", "Zombie", typeof(Hit_BodyDog), Vector3.one, typeof(New_AIScriptDog), typeof(NavMeshAgent));
		Enemy("Bull", "Zombie", "Bull", typeof(Hit_Body), new Vector3(2, 2, 2), typeof(BullScript), typeof(NavMeshAgent), typeof(BoxCollider), typeof(Rigidbody));
		Enemy("Truck", "Vehicle", "Zombie", typeof(Hit_Body), new Vector3(4, 2, 5), typeof(VehicleScript), typeof(BoxCollider));
		Enemy("Shooter", "Vehicle", null, null, Vector3.one, typeof(ShootingVehicleScript), typeof(AudioSource), typeof(BoxCollider));
		Host.FindAny("Fast").GetComponent<SphereCollider>().isTrigger = true;
		foreach (string name in new[] { "Runner", "Bull" }) Host.FindAny(name).GetComponent<Rigidbody>().useGravity = false;
	}

	static void Enemy(string name, string tag, string hitTag, Type hitter, Vector3 hitSize, params Type[] types)
	{
		GameObject root = Host.CreatePrefab(name, types);
		root.AddComponent<Animation>();
		root.tag = tag;
		if (hitTag != null)
		{
			// The child exists before Wire runs, so its handler's RootObject is wired too.
			GameObject hit = Host.CreatePrefab(name + "/Hit", hitter, typeof(BoxCollider));
			hit.tag = hitTag;
			hit.GetComponent<BoxCollider>().size = hitSize;
		}
		Wire(root);
	}

	/// <summary>What the scenes' inspectors hold: the player, the range markers, the explosion and
	/// muzzle prefab, and the object's own transform for its model, gun and explosion points.</summary>
	static void Wire(GameObject root)
	{
		// Every MonoBehaviour on the root and its children is checked. Each public instance field
		// with a listed name gets the named object as a GameObject or Transform; fields of any
		// other type are skipped, and continue skips unlisted names. For example, a
		// VehicleScript's targetPosition1 becomes the Player transform, and a hit handler's
		// RootObject becomes its own root.
		foreach (MonoBehaviour mb in root.GetComponentsInChildren<MonoBehaviour>())
			foreach (FieldInfo f in mb.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				string to;
				switch (f.Name)
				{
					case "player2": case "Target": case "TargetPlayer": case "targetPosition1": to = "Player"; break;
					case "ShortRangeObj1": to = "ShortRange"; break;
					case "MidRangeObj": to = "MidRange"; break;
					case "Explosion": case "MuzzleFireZombieGun": to = "Explosion"; break;
					case "RootObject": case "Myself": case "Bull": case "Truck": case "TruckObject": case "ExplodePoint": case "muzzlepointZombie": to = root.name; break;
					default: continue;
				}
				GameObject go = Host.FindAny(to);
				if (f.FieldType == typeof(GameObject)) f.SetValue(mb, go);
				else if (f.FieldType == typeof(Transform)) f.SetValue(mb, go.transform);
			}
	}

	static GameObject Spawn(string prefab, float z)
	{
		// The clone is named with the "(Clone)" suffix that Find and Count look for, and it starts
		// at x 0 on the player's axis.
		return (GameObject)UnityEngine.Object.Instantiate(Host.FindAny(prefab), new Vector3(0, 0, z), Quaternion.identity);
	}

	/// <summary>The highway spawner on its own object, with the spawn points, the truck and the
	/// enemy prefab for every enemy list.</summary>
	static MonoBehaviour Spawner(Type type, string enemy)
	{
		MonoBehaviour spawner = (MonoBehaviour)Host.Create("Spawner", type).GetComponent(type);
		Transform[] points = Array.ConvertAll(new[] { 0, 1, 2, 3 }, i => Host.FindAny("Spawn" + i).transform);
		foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			// The VehiclePrefabs name test comes before the general GameObject[] case, so trucks
			// do not receive the enemy prefab. Every other GameObject[] gets the same enemy twice.
			if (f.FieldType == typeof(Transform[])) f.SetValue(spawner, points);
			else if (f.Name == "VehiclePrefabs") f.SetValue(spawner, new[] { Host.FindAny("Truck") });
			else if (f.FieldType == typeof(GameObject[])) f.SetValue(spawner, new[] { Host.FindAny(enemy), Host.FindAny(enemy) });
		}
		// enemyCounter is static, so its value is set on null. It would otherwise carry over from
		// an earlier test of the same spawner type.
		type.GetField("enemyCounter").SetValue(null, 0);
		return spawner;
	}

	/// <summary>
	/// The spawner types share no shown base, so waveNumber is read by reflection.
	/// </summary>
	static int Wave(MonoBehaviour spawner) { return (int)spawner.GetType().GetField("waveNumber").GetValue(spawner); }

	/// <summary>Runs the level with fast zombies, which leave a second after reaching the player, and
	/// blasts each truck once no zombie has come for 8 s (longer than any wait between spawns); gives
	/// the wave in which the first truck came.</summary>
	static int PlayWaves(MonoBehaviour spawner, int maxFrames)
	{
		int made = 0, truckWave = 0;
		float lastMade = 0;
		GameObject blasted = null;
		Host.RunUntil(() =>
		{
			int n = Count("created Fast(Clone)");
			// lastMade keeps the time of the latest new Fast spawn. The truck rule measures its 8
			// s from there.
			if (n != made) { made = n; lastMade = Time.time; }
			GameObject truck = GameObject.Find("Truck(Clone)");
			// The wave is recorded only at the first truck seen, and it stays 0 if none comes.
			if (truck != null && truckWave == 0) truckWave = Wave(spawner);
			// Each truck is blasted once, and only when no Fast zombie has spawned for more than 8
			// s.
			if (truck != null && truck != blasted && Time.time - lastMade > 8)
			{
				truck.GetComponent<VehicleScript>().TruckblastAnimationPlay();
				blasted = truck;
			}
			// The loop ends when the level asks to load another scene, or after maxFrames.
			return Host.LevelRequested != null;
		}, maxFrames);
		return truckWave;
	}

	/// <summary>A bullet fired from a point at the target: it flies there and hits what is in the way.</summary>
	static void Shoot(float fromZ, GameObject target)
	{
		GameObject bullet = Host.Create("Bullet", typeof(AS_Bullet));
		bullet.transform.position = new Vector3(0, 0, fromZ);
		// The bullet starts on the player's axis at fromZ and turns to face the target, so it hits
		// whatever collider lies between.
		bullet.transform.LookAt(target.transform.position);
	}

	static bool Drawn(string text) { return Host.Draws.Exists(d => d.Text == text); }

	/// <summary>
	/// xUnit makes a new instance for each test, so these resets run before every test.
	/// </summary>
	public HighwayTests()
	{
		New_AIScript.NumberZombieKilled = 0;
		WeaponsScript.health = 100f;
		WeaponsScript.ShieldFlag = WeaponsScript.StopFlag = WeaponsScript.SpeedBulletFlag = false;
	}

	public override void Dispose()
	{
		Host.FrameStep = 1f / 30f;
	}

	// ---- waves and objectives ----

	[Theory]
	[InlineData(typeof(SpawnPositionScript), 3)]
	[InlineData(typeof(SpawnPositionScriptLevel2), 1)]
	[InlineData(typeof(SpawnPositionScriptLevel3), 1)]
	public void WavesFollowEachOtherWithTrucksAndEndInGameOver(Type type, int firstTruckWave)
	{
		Rig();
		MonoBehaviour spawner = Spawner(type, "Fast");
		Host.FrameStep = 0.5f;
		Host.Step();
		Assert.True(Drawn("WaveNumber : 1"));
		// At 0.5 s a frame, 2000 frames allow 1000 s. The first truck comes in wave 3 for the
		// first spawner and in wave 1 for the others, and all end at wave 6 with GameOver.
		Assert.Equal(firstTruckWave, PlayWaves(spawner, 2000));
		Assert.Equal("GameOver", Host.LevelRequested);
		Assert.Equal(6, Wave(spawner));
	}

	[Fact]
	public void NextWaveWaitsUntilNoEnemyIsLeft()
	{
		Rig(gunTarget: false);
		MonoBehaviour spawner = Spawner(typeof(SpawnPositionScript), "Runner");
		Host.FrameStep = 0.5f;
		Host.Run(20);
		Assert.Equal(1, Wave(spawner));
		for (int i = 0; i < 3; i++)
		{
			GameObject runner = GameObject.Find("Runner(Clone)");
			// Destroy is deferred, so renaming makes the next Find pick a different runner. Two go
			// at once and the third lives 5 s more.
			runner.name = "Shot";
			UnityEngine.Object.Destroy(runner, i < 2 ? 0f : 5f);
		}
		// 4.5 s later the wave holds because one runner still lives. By 6 s, shortly after it
		// dies, wave 2 has started.
		Host.Run(9);
		Assert.Equal(1, Wave(spawner));
		Host.Run(3);
		Assert.Equal(2, Wave(spawner));
	}

	[Theory]
	[InlineData(typeof(SpawnPositionScript), 2)]
	[InlineData(typeof(SpawnPositionScriptLevel2), 0)]
	[InlineData(typeof(SpawnPositionScriptLevel3), 0)]
	public void FieldClearedDuringAWavesPausesDoesNotStartTheNextWave(Type type, int wavesDone)
	{
		Rig();
		MonoBehaviour spawner = Spawner(type, "Fast");
		// Starting from wavesDone, the field is emptied every frame. After 6 s the wave must have
		// advanced exactly once, with no level load.
		type.GetField("waveNumber").SetValue(spawner, wavesDone);
		Host.FrameStep = 0.5f;
		Host.RunUntil(() =>
		{
			foreach (string name in new[] { "Fast(Clone)", "Truck(Clone)" })
				if (GameObject.Find(name) != null) UnityEngine.Object.Destroy(GameObject.Find(name));
			return false;
		}, 12);
		Assert.Equal(wavesDone + 1, Wave(spawner));
		Assert.Null(Host.LevelRequested);
	}

	[Fact]
	public void Level3Wave4SpawnsAllEightFromAThreeIdPool()
	{
		Rig();
		MonoBehaviour spawner = Spawner(typeof(SpawnPositionScriptLevel3), "Fast");
		// With waveNumber set to 3 the spawner runs wave 4. Its eight spawns must all appear, with
		// no error logged.
		typeof(SpawnPositionScriptLevel3).GetField("waveNumber").SetValue(spawner, 3);
		Host.FrameStep = 0.5f;
		Host.Run(100);
		Assert.Equal(4, Wave(spawner));
		Assert.DoesNotContain(Host.Lines, l => l.Contains("] error: "));
		Assert.Equal(8, Count("created Fast(Clone)"));
	}

	[Fact]
	public void Highway3Scene2RunsElevenWavesThenHolds()
	{
		Rig();
		MonoBehaviour spawner = Spawner(typeof(SpawnPositionHighway3Scene2), "Fast");
		Host.FrameStep = 0.5f;
		// Wave 11 must be reached within 2000 frames. It then holds for 50 s with one enemy
		// counted and no level load.
		Assert.True(Host.RunUntil(() => Wave(spawner) == 11, 2000));
		Host.Run(100);
		Assert.Equal(11, Wave(spawner));
		Assert.Equal(1, SpawnPositionHighway3Scene2.enemyCounter);
		Assert.True(Drawn("WaveNumber : 11"));
		Assert.Null(Host.LevelRequested);
	}

	[Theory]
	[InlineData(typeof(SpawnPositionScriptLevel2), 75f, 300f, true, 5f)]
	[InlineData(typeof(SpawnPositionScriptLevel2), 74f, 300f, false, 5f)]
	[InlineData(typeof(SpawnPositionScriptLevel3), 100f, 1f, true, 15f)]
	[InlineData(typeof(SpawnPositionScriptLevel3), 100f, 0f, false, 15f)]
	public void LastWaveSetsTheObjectiveAndLoadsGameOverAfterItsDelay(Type type, float health, float timeLeft, bool achieved, float delay)
	{
		// Level 2's objective is met at health 75 but not at 74. Level 3's is met with any time
		// left but not at 0. The flags are cleared first because they are static.
		WeaponsScript.health = health;
		WeaponsScript.TimeLeft = timeLeft;
		WeaponsScript.S2_ObjectFlagPlayerHealth = SpawnPositionScriptLevel3.S3_ObjectGameTimer = false;
		Rig();
		MonoBehaviour spawner = Spawner(type, "Runner");
		type.GetField("waveNumber").SetValue(spawner, 5);
		Host.FrameStep = 0.5f;
		// Nothing loads for the whole delay (5 s or 15 s). GameOver is requested within one more
		// second.
		Host.Run((int)(delay / 0.5f));
		Assert.Null(Host.LevelRequested);
		Host.Run(2);
		Assert.Equal("GameOver", Host.LevelRequested);
		Assert.Equal(achieved, type == typeof(SpawnPositionScriptLevel2) ? WeaponsScript.S2_ObjectFlagPlayerHealth : SpawnPositionScriptLevel3.S3_ObjectGameTimer);
	}

	// ---- runners and fast zombies ----

	[Fact]
	public void RunnerChasesBitesForTwentyFiveAndEndsTheGameAtZero()
	{
		WeaponsScript.health = 30f;
		Rig();
		GameObject runner = Spawn("Runner", 4);
		// Tenth-second frames time the bites finely.
		Host.FrameStep = 0.1f;
		Assert.True(Host.RunUntil(() => WeaponsScript.health < 30f, 200));
		Assert.True(runner.transform.position.z < 1.1f);
		// One bite costs 25, taking 30 to 5 once the runner is within 1.1 of the player. The next
		// bite leaves 0, not −20, and ends the game.
		Assert.Equal(5f, WeaponsScript.health);
		Host.RunUntil(() => false, 200);
		Assert.Equal("GameOver", Host.LevelRequested);
		Assert.Equal(0f, WeaponsScript.health);
	}

	/// <summary>
	/// With markers at 8 and 16, z 5 is short range, 12 mid and 20 beyond. From 100, gun 4 at short
	/// costs 80, gun 1 at mid costs 16, and gun 1 far or gun 2 at mid cost nothing. Gun 5 far costs
	/// 180.
	/// </summary>
	[Theory]
	[InlineData(4, 5f, 20)]
	[InlineData(1, 12f, 84)]
	[InlineData(1, 20f, 100)]
	[InlineData(2, 12f, 100)]
	[InlineData(5, 20f, -80)]
	public void RunnerHurtDamageDependsOnGunAndRange(int gun, float z, int hp)
	{
		PlayerPrefs.SetInt("WhichGunSelected", gun);
		Rig(gunTarget: false);
		Running_ZombieScriptH1 runner = Spawn("Runner", z).GetComponent<Running_ZombieScriptH1>();
		Host.Step();
		runner.HurtAnimationPlay();
		Host.Step();
		Assert.Equal(hp, runner.hp);
	}

	[Fact]
	public void RunnerShotTwiceInTheLegsBySniperDiesAndCountsAKill()
	{
		PlayerPrefs.SetInt("WhichGunSelected", 4);
		Rig(gunTarget: false);
		GameObject runner = Spawn("Runner", 6);
		Shoot(3, runner);
		Host.Run(20);
		// The first sniper shot at short range leaves 20.
		Assert.Equal(20, runner.GetComponent<Running_ZombieScriptH1>().hp);
		Shoot(3, runner);
		Host.Run(3);
		// Three frames after the second shot the kill is not counted yet. It counts once the
		// runner is removed.
		Assert.Equal(0, New_AIScript.NumberZombieKilled);
		Host.Run(60);
		Assert.True(runner == null);
		Assert.Equal(1, New_AIScript.NumberZombieKilled);
	}

	[Fact]
	public void FastZombieRunsToThePlayerAndLeavesASecondAfterTouchingIt()
	{
		Rig();
		GameObject fast = Spawn("Fast", 3);
		Host.Step();
		Assert.Equal(1f, fast.GetComponent<NavMeshAgent>().speed);
		Assert.True(Host.RunUntil(() => fast == null, 150));
		// Starting at z 3, the fast zombie is gone between 2.9 s and 3.3 s.
		Assert.InRange(Time.time, 2.9f, 3.3f);
	}

	// ---- dog ----

	[Fact]
	public void DogShotDiesAndCountsInTheSharedKillCounter()
	{
		Rig(gunTarget: false);
		GameObject dog = Spawn("Dog", 10);
		Shoot(3, dog);
		Host.Run(90);
		Assert.True(dog == null);
		// The dog's kill goes into the same New_AIScript counter as the zombies'.
		Assert.Equal(1, New_AIScript.NumberZombieKilled);
	}

	[Fact]
	public void DogBitesShortenTheTargetBarAndEndTheGame()
	{
		Rig();
		Host.Create("Bar", typeof(HeathBarTarget));
		New_AIScriptDog dog = Spawn("Dog", 1.2f).GetComponent<New_AIScriptDog>();
		dog.HealthBar = 40;
		Host.Run(1);
		// The player is moved aside, and the dog must follow it to bite.
		Host.FindAny("Player").transform.position = new Vector3(8, 0, 0); // the dog follows the player
		Assert.True(Host.RunUntil(() => dog.HealthBar < 40, 200));
		// One bite costs 20 of the 40 bar points, and the bar is then drawn 107 wide.
		Assert.Equal(20, dog.HealthBar);
		Assert.Contains(Host.Draws, d => d.Image == "BridgeTargetHealth" && d.Screen.width == 107);
		Host.RunUntil(() => false, 200);
		Assert.Equal("GameOver", Host.LevelRequested);
	}

	// ---- bull ----

	[Fact]
	public void BullDiesOnTheSecondHurtGoesAndCountsAKill()
	{
		Rig();
		GameObject bull = Spawn("Bull", 10);
		// With in-game sound on, exactly one HitSound is logged for the first hit.
		PlayerPrefs.SetInt("IngameSoundon", 1);
		Shoot(3, bull);
		Host.Run(30);
		Assert.Equal(30, bull.GetComponent<BullScript>().hp);
		Assert.Single(Host.Lines, l => l.Contains("sound HitSound"));
		Shoot(3, bull);
		Host.Run(3);
		// Each hit costs 70: 100, then 30, then −40.
		Assert.Equal(-40, bull.GetComponent<BullScript>().hp);
		Assert.True(Host.RunUntil(() => bull == null, 90));
		Assert.Equal(1, New_AIScript.NumberZombieKilled);
	}

	[Fact]
	public void BullKilledWhileItsRunAndAttackArePendingNeitherRunsNorAttacks()
	{
		Rig();
		GameObject bull = Spawn("Bull", 3);
		// Killing the bull during those pending timers must not start a run or attack clip
		// afterward.
		Host.Run(40); // touching the player since frame 20: an attack is pending
		Shoot(1.5f, bull);
		Host.Run(3);
		Shoot(1.5f, bull);
		Host.Run(3);
		Assert.Equal(-40, bull.GetComponent<BullScript>().hp);
		Assert.True(Host.RunUntil(() => bull == null, 90));
		Assert.DoesNotContain(Host.Lines, l => l.EndsWith("Bull(Clone): Run_Animation") || l.EndsWith("Bull(Clone): Attack_Animtion"));
	}

	[Fact]
	public void BullAttackTakesFifteenHealthAndEndsTheGameAtZero()
	{
		WeaponsScript.health = 20f;
		Rig();
		Spawn("Bull", 3);
		Host.FrameStep = 0.1f;
		Host.Run(1);
		Host.FindAny("Player").transform.position = new Vector3(8, 0, 0); // the bull follows the player
		Assert.True(Host.RunUntil(() => WeaponsScript.health < 20f, 100));
		// One attack costs 15, taking 20 to 5. The next attack ends the game.
		Assert.Equal(5f, WeaponsScript.health);
		Host.RunUntil(() => false, 100);
		Assert.Equal("GameOver", Host.LevelRequested);
	}

	// ---- shooting truck ----

	[Fact]
	public void ShootingTruckEntersThenShootsOneHealthAShotUntilGameOver()
	{
		WeaponsScript.health = 3f;
		Rig();
		Spawn("Shooter", 20);
		Host.Run(2);
		Assert.True(Printed("animation Shooter(Clone): EnterAndStop"));
		Assert.True(Host.RunUntil(() => WeaponsScript.health < 3f, 200));
		// The first shot lands between 6 s and 6.2 s, costs one health and shows an Explosion
		// clone, which is the muzzle fire wired to that prefab.
		Assert.InRange(Time.time, 6f, 6.2f);
		Assert.Equal(2f, WeaponsScript.health);
		Assert.True(Printed("created Explosion(Clone)"));
		Host.Run(30);
		// No second shot lands within the next 30 frames (1 s).
		Assert.Equal(2f, WeaponsScript.health);
		Assert.True(Host.RunUntil(() => Host.LevelRequested == "GameOver", 200));
		// Health runs out and GameOver is requested between 9 s and 9.3 s, with the light blood
		// image drawn.
		Assert.InRange(Time.time, 9f, 9.3f);
		Assert.Contains(Host.Draws, d => d.Image == "lightBlood");
	}
}
