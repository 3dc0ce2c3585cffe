/*
 * Builds the fire-effects demo scene inside the test host, drives it with key presses, clicks and
 * drags over a number of frames, and checks what results: clones in the scene, lines in the host
 * log, drawn text, particle counts, audio state and the camera pose. BuildDemo creates every
 * prefab and scene object first and only then wires their fields, because the wiring looks objects
 * up by name. DemoWith adds a key press and a settling run on top of it. Read and Burning reach
 * private tracker state by reflection, and Created counts creation lines in the log.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>The effects demo scene, built as Play/effects.args builds it.</summary>
public class EffectsTests : SceneTest
{
	/// <summary>
	/// xUnit disposes each test's instance after the test, so resetting here keeps the 0.2 s clip
	/// length set by the flamethrower test from reaching later tests.
	/// </summary>
	public override void Dispose() { Host.ClipLength = 1f; }

	// ---- the scene ----

	static T Get<T>(string name) where T : Component { return Host.FindAny(name).GetComponent<T>(); }

	/// <summary>
	/// Only non-public instance fields declared on the component's own runtime type are searched.
	/// </summary>
	static object Read(Component c, string field)
	{
		return c.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(c);
	}

	/// <summary>
	/// The sound fields take arrays, so one loaded clip is wrapped as a one-element array.
	/// </summary>
	static AudioClip[] Clips(string name) { return new[] { Resources.Load<AudioClip>(name) }; }

	/// <summary>
	/// Order and repeats are kept, so ("Flame", "Flame") gives two entries that point at the same
	/// emitter.
	/// </summary>
	static T[] Of<T>(params string[] names) where T : Component { return names.Select(Get<T>).ToArray(); }

	/// <summary>Prefabs Flame, Rubble, Bits, Meteor (+Boom), Ember (+Hiss), FireRain, FireWall (+Match), Fireball,
	/// Flamethrower (+Igniter); scene MainCamera, Managers, Ground, Look, EffectName, EffectLOD and Tester.</summary>
	static void BuildDemo()
	{
		// These statics outlive a test instance, so they are nulled before this test's Managers
		// object is created and a previous test's managers do not linger in them.
		EventManager.Instance = null;
		EffectManager.Instance = null;
		Type pe = typeof(ParticleEmitter), pa = typeof(ParticleAnimator), audio = typeof(AudioSource);
		// A name with a slash puts a child under the named object, as "Meteor/Boom" gives the
		// impact sound its own AudioSource, which is later found as "Boom".
		Host.CreatePrefab("Flame", pe, pa);
		Host.CreatePrefab("Rubble", typeof(EffectExplosion), pe, pa);
		Host.CreatePrefab("Bits", typeof(EffectExplosionBits), pe, pa);
		Host.CreatePrefab("Meteor", typeof(EffectImpactInstantiator), typeof(Rigidbody), typeof(SphereCollider), audio);
		Host.CreatePrefab("Meteor/Boom", audio);
		Host.CreatePrefab("Ember", typeof(EffectImpactInstantiator), typeof(EffectLocationTrigger), typeof(Rigidbody), typeof(SphereCollider), audio);
		Host.CreatePrefab("Ember/Hiss", audio);
		Host.CreatePrefab("FireRain", typeof(FireRainDemo), typeof(EffectRainBehaviour), typeof(EffectTrackerBehaviour), audio);
		Host.CreatePrefab("FireWall", typeof(FireWallDemo), typeof(EffectTrackerBehaviour), audio);
		Host.CreatePrefab("FireWall/Match", audio);
		Host.CreatePrefab("Fireball", typeof(FireballDemo), typeof(EffectProjectileBehaviour));
		Host.CreatePrefab("Flamethrower", typeof(FlamethrowerDemo), typeof(EffectProjectedBehaviour), audio);
		Host.CreatePrefab("Flamethrower/Igniter", audio);
		Host.Create("MainCamera", typeof(Camera)).tag = "MainCamera";
		Host.FindAny("MainCamera").transform.position = new Vector3(0, 8, -12);
		// A culling mask of -1 sets every layer bit, so input raycasts can hit objects on any
		// layer.
		Get<InputManager>(Host.Create("Managers", typeof(EventManager), typeof(EffectManager), typeof(InputManager)).name)._cullingMask = -1;
		// A 1-unit-tall box centred at y = -0.5 has its top face at y = 0, which is where the
		// tests expect burning points to lie.
		Host.Create("Ground", typeof(BoxCollider)).transform.position = new Vector3(0, -0.5f, 0);
		Get<BoxCollider>("Ground").size = new Vector3(40, 1, 40);
		Host.Create("Look").transform.position = new Vector3(0, 0, 4);
		Host.Create("EffectName", typeof(TextMesh));
		Host.Create("EffectLOD", typeof(TextMesh));
		Host.Create("Tester", typeof(EffectTester)).transform.position = new Vector3(0, 1, 0);

		EffectTester tester = Get<EffectTester>("Tester");
		// The effects, zoom levels and look-at targets are parallel arrays in the same order. The
		// tests select FireWall with Alpha2, Fireball with Alpha3 and Flamethrower with Alpha4,
		// and the Flamethrower gets zoom 0.8.
		tester._testEffects = Of<Transform>("FireRain", "FireWall", "Fireball", "Flamethrower");
		tester._effectZoomLevels = new[] { 1f, 1.2f, 1f, 0.8f };
		tester._effectLookAtObjects = Of<Transform>("Look", "Look", "Look", "Look");
		tester._effectName = Get<TextMesh>("EffectName");
		tester._effectLOD = Get<TextMesh>("EffectLOD");
		// The source prefabs are set not to emit on their own.
		foreach (string e in new[] { "Flame", "Rubble", "Bits" }) Get<ParticleEmitter>(e).emit = false;
		EffectExplosionBits bits = Get<EffectExplosionBits>("Bits");
		// Four bits make the bits test expect exactly four burning points.
		bits._numBits = 4;
		bits._bitRange = 3;
		bits._cullingMask = -1;
		bits._is3D = true;
		EffectTrackerBehaviour bitsTracker = Get<EffectTrackerBehaviour>("Bits");
		bitsTracker._highLODEffects = Of<ParticleEmitter>("Flame");
		bitsTracker._emissionDuration = 1;
		bitsTracker._destroyWhenFinsihed = true;
		Get<SphereCollider>("Meteor").radius = 0.25f;
		EffectImpactInstantiator meteor = Get<EffectImpactInstantiator>("Meteor");
		// Low and medium detail burst into Rubble only, while high detail adds Bits, so at high
		// detail the rain test expects one Bits clone per meteor.
		meteor._lowLODEffects = meteor._mediumLODEffects = Of<Transform>("Rubble");
		meteor._highLODEffects = Of<Transform>("Rubble", "Bits");
		meteor._lowQualityImpactSFX = Clips("impact_low");
		meteor._highQualityImpactSFX = Clips("impact_high");
		meteor._ambientAudioSource = Get<AudioSource>("Meteor");
		meteor._impactAudioSource = Get<AudioSource>("Boom");
		meteor._cullingMask = -1;
		meteor._timeOut = 3;
		Get<SphereCollider>("Ember").radius = 0.1f;
		EffectImpactInstantiator ember = Get<EffectImpactInstantiator>("Ember");
		ember._lowQualityImpactSFX = ember._mediumQualityImpactSFX = ember._highQualityImpactSFX = Clips("hiss");
		ember._ambientAudioSource = Get<AudioSource>("Ember");
		ember._impactAudioSource = Get<AudioSource>("Hiss");
		ember._cullingMask = -1;
		ember._timeOut = 3;
		Get<EffectLocationTrigger>("Ember")._cullingMask = -1;
		Get<EffectLocationTrigger>("Ember")._destroySelfOnCollision = false;
		EffectRainBehaviour rain = Get<EffectRainBehaviour>("FireRain");
		// Low detail drops embers only, and medium and high mix in meteors, which is the split the
		// rain theory checks.
		rain._dropLowLOD = Of<Transform>("Ember");
		rain._dropMediumLOD = rain._dropHighLOD = Of<Transform>("Ember", "Meteor");
		// Six drops fall from height 8 inside radius 2. The rain test checks both the count of 6
		// and the 2-unit distance from the click.
		rain._dropCount = 6;
		rain._dropInterval = 0.2f;
		rain._dropHeight = 8;
		rain._rainRadius = 2;
		EffectTrackerBehaviour ground = Get<EffectTrackerBehaviour>("FireRain");
		ground._lowLODEffects = ground._mediumLODEffects = ground._highLODEffects = Of<ParticleEmitter>("Flame");
		ground._emissionDuration = 5;
		ground._ambientAudioSource = Get<AudioSource>("FireRain");
		Get<AudioSource>("FireRain").clip = Resources.Load<AudioClip>("embers");
		EffectProjectileBehaviour fireball = Get<EffectProjectileBehaviour>("Fireball");
		// Every detail level fires the Meteor prefab. The force runs from 5 to 20, and the
		// fireball theory expects the full 20 after a long hold.
		fireball._projectileLowLOD = fireball._projectileMediumLOD = fireball._projectileHighLOD = Of<EffectImpactInstantiator>("Meteor");
		fireball._projectionForceMin = 5;
		fireball._projectionForceMax = 20;
		fireball._projectionForceIncrements = 15;
		EffectTrackerBehaviour wall = Get<EffectTrackerBehaviour>("FireWall");
		wall._lowLODEffects = Of<ParticleEmitter>("Flame");
		wall._emissionDuration = 1;
		wall._activationAudioSource = Get<AudioSource>("Match");
		wall._ambientAudioSource = Get<AudioSource>("FireWall");
		wall._lowQualityActivateSFX = Clips("wall_ignite");
		wall._lowQualityAmbientSFX = Clips("wall_burn");
		EffectProjectedBehaviour thrower = Get<EffectProjectedBehaviour>("Flamethrower");
		thrower._lowLODEffects = Of<ParticleEmitter>("Flame");
		// Medium uses two emitters with matching wave flags, and the first test checks for those
		// two emitters after switching to medium.
		thrower._mediumLODEffects = Of<ParticleEmitter>("Flame", "Flame");
		thrower._useWaveLowLOD = new[] { true };
		thrower._useWaveMediumLOD = new[] { true, false };
		thrower._projectionForce = 8;
		thrower._activationAudioSource = Get<AudioSource>("Igniter");
		thrower._ambientAudioSource = Get<AudioSource>("Flamethrower");
		thrower._lowQualityActivateSFX = Clips("flame_ignite");
		thrower._lowQualityAmbientSFX = Clips("flame_roar");
	}

	/// <summary>The demo with the effect of the key shown, the camera settled on it.</summary>
	static GameObject DemoWith(KeyCode key, string effect)
	{
		BuildDemo();
		// The 40 frames after the key let the camera ease onto the new effect before the caller
		// inspects it.
		Host.Key(key, 2);
		Host.Run(40);
		return Host.FindAny(effect + "(Clone)");
	}

	/// <summary>
	/// Each matching "created" log line counts, so a clone that was later destroyed is still
	/// counted.
	/// </summary>
	static int Created(string name) { return Host.Lines.Count(l => l.EndsWith("created " + name)); }

	/// <summary>The points where a tracker emits.</summary>
	static List<Vector3> Burning(EffectTrackerBehaviour tracker)
	{
		// The private list holds position and float pairs; only the positions are returned,
		// duplicates included.
		return ((System.Collections.IList)Read(tracker, "_emitterPositions")).Cast<KeyValuePair<Vector3, float>>().Select(p => p.Key).ToList();
	}

	// ---- the demo ----

	[Fact]
	public void TesterKeysSwapTheEffectLodReachesEveryEffectAndTheCameraEasesToIt()
	{
		BuildDemo();
		// This FireWall is cloned directly rather than selected, so it shows that the LOD change
		// also reaches trackers the tester does not own.
		EffectTrackerBehaviour other = ((Transform)UnityEngine.Object.Instantiate(Get<Transform>("FireWall"), Vector3.zero, Quaternion.identity)).GetComponent<EffectTrackerBehaviour>();
		Host.Key(KeyCode.Alpha4, 2);
		// M switches the LOD to medium after Alpha4 has selected the flamethrower.
		Host.Key(KeyCode.M, 5);
		Host.Run(40);
		EffectProjectedBehaviour thrower = Get<EffectProjectedBehaviour>("Flamethrower(Clone)");
		// The default FireRain effect is gone once another effect is selected.
		Assert.Null(Host.FindAny("FireRain(Clone)"));
		Assert.Contains(Host.Draws, d => d.Text == "Current Effect = Flamethrower");
		Assert.Contains(Host.Draws, d => d.Text == "Current LOD = Medium");
		Assert.Equal(Effect.EFFECT_LOD.MEDIUM, other._effectLODSetting);
		Assert.Equal(Effect.EFFECT_LOD.MEDIUM, thrower._effectLODSetting);
		Assert.Equal(2, thrower._currentEmitters.Count(e => e != null));
		Transform cam = Camera.main.transform;
		// Zoom 0.8 applied to (0, 7, -12) puts the camera near (0, 5.6, -9.6).
		Assert.True(Vector3.Distance(cam.position, new Vector3(0, 7, -12) * 0.8f) < 0.5f);
		Assert.True(Vector3.Dot(cam.forward, (new Vector3(0, 0, 4) - cam.position).normalized) > 0.99f);
	}

	[Fact]
	public void InputManagerPostsMouseDownAndUpWithItsHit()
	{
		BuildDemo();
		Host.Run(40);
		List<string> events = new List<string>();
		// Each event is logged with the name of the collider hit, or "-" when nothing was hit.
		EventManager.EventCallback log = id => events.Add(id + " " + (InputManager.s_hitInfo.collider == null ? "-" : InputManager.s_hitInfo.collider.name));
		EventManager.Instance.RegisterCallback(EventManager.EventID.MOUSE_DOWN, log);
		EventManager.Instance.RegisterCallback(EventManager.EventID.MOUSE_UP, log);
		Host.Click(480, 320);
		Host.Run(3);
		Assert.Equal(new[] { "MOUSE_DOWN Ground", "MOUSE_UP Ground" }, events);
		// The click at (480, 320) lands near the Look point (0, 0, 4) on the ground.
		Assert.True(Vector3.Distance(InputManager.s_hitInfo.point, new Vector3(0, 0, 4)) < 0.5f);
	}

	[Theory]
	[InlineData(KeyCode.L)]
	[InlineData(KeyCode.H)]
	public void FireRainDropsOneAfterAnotherRoundTheClickAndTheGroundBurnsWhereEmbersLand(KeyCode lod)
	{
		BuildDemo();
		Host.Key(lod, 2);
		Host.Run(40);
		Host.Click(300, 400);
		// One frame after the click only the first drop exists, so the drops come one at a time
		// rather than all at once.
		Host.Step();
		Vector3 target = InputManager.s_hitInfo.point;
		Assert.Equal(1, Created("Ember(Clone)") + Created("Meteor(Clone)"));
		Host.Run(70);
		int embers = Created("Ember(Clone)"), meteors = Created("Meteor(Clone)");
		Assert.Equal(6, embers + meteors);
		List<Vector3> burning = Burning(Get<EffectTrackerBehaviour>("FireRain(Clone)"));
		// Each ember lights one distinct point, and meteors add none, so the distinct count equals
		// the number of embers.
		Assert.Equal(embers, burning.Distinct().Count());
		Assert.All(burning, p => Assert.True(Mathf.Abs(p.y) < 0.2f && new Vector2(p.x - target.x, p.z - target.z).magnitude <= 2f));
		Assert.True(Get<ParticleEmitter>("FireRain(Clone)/Flame(Clone)").particleCount > 0);
		// Low detail drops embers only; high mixes in meteors that impact with their level's sound and bits.
		if (lod == KeyCode.L) Assert.Equal(0, meteors);
		else Assert.True(meteors > 0 && embers > 0 && Printed("sound Boom: impact_high") && Created("Bits(Clone)") == meteors);
	}

	[Fact]
	public void FireRainOnGroundOutsideTheTriggersLayersSetsNothingBurning()
	{
		BuildDemo();
		// With the ground on layer 8 and the trigger masked to layer 0 only, embers still hiss but
		// start no fire.
		Host.FindAny("Ground").layer = 8;
		Get<EffectLocationTrigger>("Ember")._cullingMask = 1;
		Host.Key(KeyCode.L, 2);
		Host.Run(40);
		Host.Click(300, 400);
		Host.Run(70);
		Assert.True(Printed("sound Hiss: hiss"));
		Assert.Empty(Burning(Get<EffectTrackerBehaviour>("FireRain(Clone)")));
	}

	[Theory]
	[InlineData(10, 10.5f)]
	[InlineData(40, 20f)]
	public void FireballChargesWhileHeldAndFiresOnceOnReleaseOrAtFullForce(int holdFrames, float speed)
	{
		BuildDemo();
		Host.Key(KeyCode.Alpha3, 2);
		Host.Run(40);
		// The theory data expects a speed of 10.5 after a 10-frame hold and the full 20 after a
		// 40-frame hold.
		Host.Drag(480, 320, 500, 330, 0, holdFrames);
		Assert.True(Host.RunUntil(() => Host.FindAny("Meteor(Clone)") != null, 60));
		Assert.Equal(speed, Get<Rigidbody>("Meteor(Clone)").velocity.magnitude, 2);
		// Running as many frames again makes sure the release does not fire a second meteor.
		Host.Run(holdFrames);
		Assert.Equal(1, Created("Meteor(Clone)"));
	}

	[Fact]
	public void FireWallDragAddsBurningPointsThatDieOut()
	{
		GameObject wall = DemoWith(KeyCode.Alpha2, "FireWall");
		EffectTrackerBehaviour tracker = wall.GetComponent<EffectTrackerBehaviour>();
		Host.Drag(400, 350, 560, 350);
		Host.Run(11);
		// The 160-pixel drag is expected to leave at least three burning points.
		Assert.True(Burning(tracker).Count >= 3);
		Assert.True(Get<ParticleEmitter>("Flame(Clone)").particleCount > 0);
		Assert.True(Printed("sound Match: wall_ignite"));
		Host.Run(80);
		// After 80 more frames the wall has burned out, and its looping ambient sound has stopped.
		Assert.False(tracker._active);
		Assert.True(Printed("sound FireWall(Clone): wall_burn (loop)"));
		Assert.False(wall.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void FlamethrowerJetsWhileHeldThenFadesItsRoar()
	{
		// Shortened clips let the ignite and fade sequence play out within the frames run below;
		// Dispose restores the clip length.
		Host.ClipLength = 0.2f;
		GameObject thrower = DemoWith(KeyCode.Alpha4, "Flamethrower");
		AudioSource roar = thrower.GetComponent<AudioSource>();
		Host.Drag(480, 320, 500, 330);
		Host.Run(11);
		Assert.True(Get<ParticleEmitter>("Flame(Clone)").particleCount > 0);
		Assert.True(Printed("sound Igniter: flame_ignite"));
		Assert.True(roar.isPlaying);
		Host.Run(10);
		// Ten frames after the jet, the roar is still playing but already fading below 0.8.
		Assert.True(roar.isPlaying && roar.volume < 0.8f);
		Host.Run(30);
		Assert.False(roar.isPlaying);
		// Once it has stopped, the roar's volume is back at 1 for the next use.
		Assert.Equal(1f, roar.volume);
	}

	// ---- the building blocks ----

	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void ImpactorThatHitsNothingOnItsLayersBurstsAtItsTimeout(bool groundOnCulledLayer)
	{
		BuildDemo();
		// The meteor misses the ground in one of two ways: its mask keeps only layer 8 while the
		// ground stays on layer 0, or the ground's collider is disabled.
		if (groundOnCulledLayer) Get<EffectImpactInstantiator>("Meteor")._cullingMask = 1 << 8;
		else Get<BoxCollider>("Ground").enabled = false;
		Host.Key(KeyCode.Alpha3, 2);
		Host.Run(40);
		Host.Click(480, 320);
		Host.Run(85);
		Assert.Null(Host.FindAny("Rubble(Clone)"));
		Host.Run(10);
		Assert.NotNull(Host.FindAny("Rubble(Clone)"));
		// The burst at timeout also removes the meteor's Rigidbody.
		Assert.Null(Get<Rigidbody>("Meteor(Clone)"));
	}

	[Fact]
	public void ExplosionBurstsOnStartAndGoesWhenItsParticlesDie()
	{
		BuildDemo();
		ParticleEmitter rubble = Get<ParticleEmitter>("Rubble");
		rubble.minEmission = 10;
		rubble.maxEmission = 20;
		// A 0.5 s lifetime lets the burst's particles die within the 20 frames run below, after
		// which the explosion removes itself.
		rubble.minEnergy = rubble.maxEnergy = 0.5f;
		GameObject burst = ((Transform)UnityEngine.Object.Instantiate(rubble.transform, Vector3.zero, Quaternion.identity)).gameObject;
		Host.Step();
		Assert.InRange(burst.particleEmitter.particleCount, 10, 19);
		Host.Run(20);
		Assert.Null(Host.FindAny("Rubble(Clone)"));
	}

	[Fact]
	public void ExplosionBitsSetTheirTrackerBurningWhereTheRaysHit()
	{
		BuildDemo();
		Host.Run(2);
		// The global LOD is set to high after two frames, directly on the manager, so the bits
		// take their high-detail path.
		EffectManager.Instance._globalEffectLOD = Effect.EFFECT_LOD.HIGH;
		GameObject bits = ((Transform)UnityEngine.Object.Instantiate(Get<Transform>("Bits"), Vector3.zero, Quaternion.identity)).gameObject;
		Host.Run(3);
		Assert.Equal(4, Burning(bits.GetComponent<EffectTrackerBehaviour>()).Count);
		ParticleEmitter flame = Get<ParticleEmitter>("Bits(Clone)/Flame(Clone)");
		Assert.True(flame.particleCount > 0);
		Host.Run(40);
		Assert.Null(Host.FindAny("Bits(Clone)"));
		// The flame is detached and outlives the Bits object it was under.
		Assert.Null(flame.transform.parent);
	}

	[Fact]
	public void InstantInstantiatorSpawnsTheListOfItsLodAndGoes()
	{
		BuildDemo();
		EffectInstantInstantiator spawner = Make<EffectInstantInstantiator>("Spawner");
		spawner._lowLODEffects = Of<Transform>("Flame");
		spawner._mediumLODEffects = Of<Transform>("Rubble", "Flame");
		Host.Step();
		// Medium selects the two-entry list, so both Rubble and Flame appear, the spawned Flame
		// has no parent, and the spawner removes itself.
		spawner.Init(Effect.EFFECT_LOD.MEDIUM);
		Host.Step();
		Assert.NotNull(Host.FindAny("Rubble(Clone)"));
		Assert.Null(Host.FindAny("Flame(Clone)").transform.parent);
		Assert.Null(Host.FindAny("Spawner"));
	}

	[Fact]
	public void NcDontActiveRemovesItsObjectOnWaking()
	{
		Make<NcDontActive>("Ghost");
		Host.Step();
		Assert.Null(Host.FindAny("Ghost"));
	}

	[Theory]
	[InlineData(true, 1.5f)]
	[InlineData(false, 3f)]
	public void NcDetachObjectPassesRuntimeSpeedChangesToItsLinkedObject(bool runtime, float energy)
	{
		GameObject linked = Host.Create("Sparks", typeof(ParticleEmitter));
		NcDetachObject.Create(Host.Create("Effect"), linked);
		Host.Step();
		// With a rate of 2, a runtime change is expected to halve the linked emitter's max energy
		// from 3 to 1.5, while a non-runtime change leaves it at 3.
		Get<NcDetachObject>("Effect").OnUpdateEffectSpeed(2f, runtime);
		Assert.Equal(energy, linked.particleEmitter.maxEnergy);
	}

	[Fact]
	public void SpriteGuiStepsThroughTheSheetAndStopsOnItsLastCell()
	{
		SpriteGUI sprite = Make<SpriteGUI>("Loading");
		sprite.colCount = 4;
		sprite.rowCount = 2;
		Host.Run(11);
		// Cells are 428 pixels, so the 4-by-2 sheet is drawn at 1712 by 856. After 11 frames it
		// sits at cell 3, column 3 of row 0, with x offset -3 × 428 = -1284.
		Assert.Equal(new Rect(-1284, 0, 1712, 856), Host.Draws.Single().Screen);
		Host.Run(30);
		Assert.Equal(7, sprite.index);
		// The last cell, index 7, is column 3 of row 1, which gives the offset (-1284, -428), and
		// the sheet stays there.
		Assert.Equal(new Rect(-1284, -428, 1712, 856), Host.Draws.Single().Screen);
	}

	[Fact]
	public void ShootMuzzleSpawnsTheFlashAtTheMuzzlePoint()
	{
		Host.CreatePrefab("Flash", typeof(ParticleEmitter));
		ShootMuzzle gun = Make<ShootMuzzle>("Gun");
		gun.MuzzlePoint = Host.Create("Gun/Muzzle");
		gun.transform.position = new Vector3(1, 2, 3);
		gun.MuzzleFire = Host.FindAny("Flash");
		Host.Step();
		Assert.Equal("Flash(Clone)", gun.MuzzleFire1.name);
		// The flash clone is placed at the muzzle point, which sits where the gun is.
		Assert.Equal(new Vector3(1, 2, 3), gun.MuzzleFire1.transform.position);
	}
}
