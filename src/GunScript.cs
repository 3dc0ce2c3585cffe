/*
 * Drives a first-person weapon through a small state machine and draws its in-game HUD. Update
 * moves gunState between ready (0), cooldown (1) and rechambering (2), using ammoin and the timing
 * fields; it also eases the sniper zoom and sets mouse sensitivity. The fire methods each check
 * the PlayerPrefs key "WhichGunSelected" and one of the static magazine counters. They spawn the
 * bullet and muzzle effect, count the magazine down and, unless SemiAuto is set, hand control to
 * Update's cooldown. OnGUI draws the ammo counter, a reload button that refills the counters and
 * locks itself for two seconds, and either the crosshair or the sniper scope overlay. Start caches
 * the scene objects and the base field of view that these methods read later.
 */
using UnityEngine;

/// <summary>
/// Makes sure an AudioSource exists, so Start can cache it for every PlayOneShot call.
/// </summary>
[RequireComponent(typeof(AudioSource))]
public class GunScript : MonoBehaviour {

	/// <summary>
	/// Prefab spawned once per shot by every fire method except GrenadeShoot.
	/// </summary>
	public GameObject Bullets;
	public GameObject Shell;
	/// <summary>
	/// Used as the muzzle effect for every gun, not only the sniper; each instance is destroyed one
	/// second after it spawns.
	/// </summary>
	public GameObject MuzzleFireSniper;
	public Transform muzzlepoint;
	public Transform ShellSpawn;
	public GameObject NormalCamera;
	/// <summary>
	/// Target fields of view for the sniper zoom; IndexZoom selects the entry that Update eases
	/// toward while Zooming is set.
	/// </summary>
	public float[] ZoomFOVLists;
	public int IndexZoom;
	public Texture2D CrosshairZoom;
	/// <summary>
	/// Minimum gap between shots, but only Shoot tests it (timefire + FireRate &lt; Time.time).
	/// </summary>
	public float FireRate = 0.2f;
	/// <summary>
	/// Seconds spent in state 1 before the gun returns to ready.
	/// </summary>
	public float CooldownTime = 2f;
	/// <summary>
	/// Seconds spent in state 2 before a round is chambered again.
	/// </summary>
	public float BoltTime = 2f;
	public float MouseSensitive = 4f;
	public AudioClip SoundGunFire;
	public  AudioClip ShotGunFire;
	public AudioClip SoundBoltEnd;
	public AudioClip SoundBoltStart;
	public AudioClip ShotGun_Reload_Sound;
	/// <summary>
	/// Static magazines, shared by every GunScript instance, counted down by the fire methods and
	/// reset by reloads. A fire method allows a shot only while its counter is below capacity plus
	/// one (for example BulletCount_Sniper &lt; 13).
	/// </summary>
	public static int BulletCount = 12;
	public static int BulletCount_ShotGun = 10;
	public static int BulletCount_Rifle = 16;
	public static int BulletCount_Sniper = 12;
	public static int BulletCount_Turret = 25;

	/// <summary>
	/// Shoot lowers this by 35 only when infinite ammo is off; the other gun fire methods lower it
	/// on every shot.
	/// </summary>
	public static float bulletBar = 326f;
	/// <summary>
	/// Spawn position of the most recent bullet, overwritten on each shot.
	/// </summary>
	public static Vector3 point;

	/// <summary>
	/// Horizontal sensitivity used while zoomed; Update recomputes it from the current zoom entry.
	/// </summary>
	float MouseSensitiveZoom = 10.5f;
	/// <summary>
	/// Time of the last shot. It starts at 1, so the first sniper shot is possible once Time.time
	/// passes 1 + FireRate.
	/// </summary>
	float timefire = 1f;
	public bool Zooming, SemiAuto;
	/// <summary>
	/// Chambered rounds, either 1 or 0. A non-semi-auto shot drops it to 0, and state 0 then moves
	/// to state 2 once the animation ends.
	/// </summary>
	private int ammoin = 1;
	/// <summary>
	/// Set when a reload button is pressed; it hides the live buttons until EnableGUI clears it.
	/// </summary>
	private bool guiReload;
	/// <summary>
	/// 0 ready, 1 cooldown, 2 rechambering, as read by Update.
	/// </summary>
	int gunState;
	/// <summary>
	/// Start of the cooldown window. Only Shoot refreshes it; the other fire methods enter state 1
	/// without touching it, so state 1 ends once Time.time passes its current value plus
	/// CooldownTime.
	/// </summary>
	float cooldowntime = 2f;
	AudioSource audiosource;
	/// <summary>
	/// Camera field of view captured in Start; the zoom-out code eases back toward it.
	/// </summary>
	float fovTemp;
	/// <summary>
	/// Stamped when cooldown ends; state 2 waits BoltTime after it.
	/// </summary>
	float bolttime;
	/// <summary>
	/// Grenade prefab, thrown by GrenadeShoot with a force of magnitude power.
	/// </summary>
	public Rigidbody grenades;
	public float power = 1500f;
	public float moveSpeed = 10f;
	/// <summary>
	/// Found by name in Start. In state 2, the first of these that is non-null decides which idle
	/// animation is cross-faded.
	/// </summary>
	private GameObject sniperGun,pistolGun,rifleGun,shotGun,miniGun,grenade;
	private GameObject BulletShotGun;
	private GameObject sniperGunZoomScope;

	/// <summary>
	/// Reassigned from Resources on every GUI pass to the crosshair of the selected weapon.
	/// </summary>
	Texture2D Point_Close;
	Texture2D Point_Mid;
	Texture2D Point_Long;
	public static bool Gunpoint;
	/// <summary>
	/// Cycles through 1, 2 and 3 in changetexture; it starts at 0, so the first call yields 1.
	/// </summary>
	int textureCounter=0;
	public GUIStyle gunReload;
	public GUIStyle bulletGUIStyle;
	int OnreloadGun_NoPointer;

	void Start()
	{

		// These two clips are loaded from Resources and replace any value assigned in the
		// inspector.
		ShotGunFire = Resources.Load("Sound/Last Stand Sounds/ShotGunFire") as AudioClip;
		ShotGun_Reload_Sound = Resources.Load("Sound/Last Stand Sounds/Shotgun_Reload_Sound") as AudioClip;
		
		bulletGUIStyle.font=Resources.Load("Hagin 3/GAU_cube_R")as Font;	
		gunReload.normal.background=Resources.Load("Textures/InGameGUI/Ingame960pngs/RELOAD_BUTTON")as Texture2D;	
		gunReload.active.background=Resources.Load("Textures/InGameGUI/Ingame960pngs/RELOAD_BUTTON_PRESSED")as Texture2D;
		
		// GameObject.Find returns null for missing or inactive objects, and such fields are then
		// skipped by the state 2 chain.
		sniperGunZoomScope=GameObject.Find("The_Last_Stand_Sniper_V04_The_Last_Stand_Sniper_Body");
		
		sniperGun=GameObject.Find("SniperGun");
		pistolGun=GameObject.Find("Pistol_Animations");
		rifleGun=GameObject.Find("Rifel_Animations");
		shotGun=GameObject.Find("Shotgun_Animations");
		miniGun=GameObject.Find("Mini_gun_Animations");
		grenade=GameObject.Find("Grenade_Animation");
		BulletShotGun=GameObject.Find("Bullet");
		
		// Captured before any zoom, so it holds the unzoomed field of view.
		fovTemp = NormalCamera.camera.fieldOfView;
		Zooming = false;
		if (audio) {
			audiosource = audio;
		}
		gunState = 0;
	}



	void changetexture()
	{
		// Advances the counter 1→2→3→1 while the crosshair flag is set, for example 3 becomes 4
		// and wraps to 1. When the flag is off, the counter is pinned at 1.
		if(TouchScreenVal.Texture_Crosshair)
		{

			textureCounter++;
			if(textureCounter>3)
			{
				textureCounter=1;
			}
		}
		else
		{
			textureCounter=1;
		}
	}

	// Update is called once per frame
	void Update () {
		switch (gunState) {
			//ready
		case 0:
			// Waiting for the animation to stop lets the shot animation finish before rechambering
			// begins.
			if (ammoin <= 0 && !animation.isPlaying) {
				gunState = 2;
			}
			break;
			//cooldown
		case 1:
			// Worked timing with CooldownTime 2 and BoltTime 2: a sniper shot at t=10 returns to
			// ready at 12 with bolttime 12, and state 2 can finish no sooner than 14.
			if (Time.time >= cooldowntime + CooldownTime) {
				gunState = 0;
				bolttime = Time.time;
			}
			break;
			//using bolt
		case 2:
			
			// Every branch uses the same timing and differs only in the idle clip. The sniper
			// branch first checks that an "Idle" clip exists, and the pistol branch cross-fades
			// nothing.
			if(sniperGun)
			{
				if(Time.time >= (bolttime + BoltTime))
				{
					gunState = 0;
					ammoin = 1;
					if (animation.GetClip("Idle") != null) {
						animation.CrossFade("Idle");
					}
					// All gun sounds play only when the PlayerPrefs key IngameSoundon equals 1.
					if(SoundBoltEnd && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1)
					{
					audiosource.PlayOneShot(SoundBoltEnd);
					}
				}
			}
			else if(pistolGun)
			{
				if(Time.time >= (bolttime + BoltTime))
				{
					gunState = 0;
					ammoin = 1;
					
					if(SoundBoltEnd && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1)
					{
					audiosource.PlayOneShot(SoundBoltEnd);
					}
				}
				
			}
			else if(rifleGun)
			{
				if(Time.time >= (bolttime + BoltTime))
				{
					gunState = 0;
					ammoin = 1;
					animation.CrossFade("Rifle_Idle");
					
					if(SoundBoltEnd && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1 && PlayerPrefs.GetInt("IngameSoundon")==1)
					{
						audiosource.PlayOneShot(SoundBoltEnd);
					}
				}
				
			}
			else if(shotGun)
			{
				if(Time.time >= (bolttime + BoltTime))
				{
					gunState = 0;
					ammoin = 1;
					animation.CrossFade("ShotGun_Idle");
					
					if(SoundBoltEnd && audiosource != null && PlayerPrefs.GetInt("IngameSoundon")==1)
					{
					audiosource.PlayOneShot(SoundBoltEnd);
					}
				}
				
			}
			else if(miniGun)
			{
				if(Time.time >= (bolttime + BoltTime))
				{
					gunState = 0;
					ammoin = 1;
					animation.CrossFade("MiniGun_Shooting After Settle");
					
					if(SoundBoltEnd && audiosource != null && PlayerPrefs.GetInt("IngameSoundon")==1)
					{
						audiosource.PlayOneShot(SoundBoltEnd);
					}
				}
			}
			else if(grenade)
			{
				if(Time.time >= (bolttime + BoltTime))
				{
					gunState = 0;
					ammoin = 1;
					animation.CrossFade("Grenade_Idle");
					if(SoundBoltEnd && audiosource != null && PlayerPrefs.GetInt("IngameSoundon")==1)
					{
						audiosource.PlayOneShot(SoundBoltEnd);
					}
				}
			}


			break;
		}
		
		// The parent camera controller's horizontal sensitivity is rewritten every frame, so
		// changing it elsewhere has no lasting effect.
		if (transform.parent.GetComponent<CameraControllerScript>()) {
			if (Zooming) {
				transform.parent.GetComponent<CameraControllerScript>().sensitivityX = MouseSensitiveZoom;
			} else {
				transform.parent.GetComponent<CameraControllerScript>().sensitivityX = MouseSensitive;
			}
		}
		
		// Zoom easing applies only to weapon 4; any other weapon has its field of view forced to
		// 50 each frame.
		if (PlayerPrefs.GetInt("WhichGunSelected") == 4) {
			if (Zooming) {
				if (ZoomFOVLists.Length > 0) {
					
					// Sensitivity scales with the zoomed field of view. For example,
					// MouseSensitive 4 and an entry of 20 give 4 × 0.16 / 10 × 20 = 1.28, so
					// narrower zooms turn more slowly.
					MouseSensitiveZoom = (MouseSensitive * 0.16f) / (10f) * ZoomFOVLists[IndexZoom];
					
			// Each frame closes one fifth of the gap to the entry minus 4. From 60 toward an entry
			// of 20, the step is (20 − 60 − 4) / 5 = −8.8, giving 51.2; the view settles at 16.
			NormalCamera.camera.fieldOfView += ((ZoomFOVLists[IndexZoom] - NormalCamera.camera.fieldOfView - 4f) / 5f);
				
				}
			} else {
				// Halves the remaining gap to fovTemp on each frame.
				NormalCamera.camera.fieldOfView += ((fovTemp - NormalCamera.camera.fieldOfView) / 2f);
			}
		} else {
			NormalCamera.camera.fieldOfView = 50f;
		}
		
		// Pitch follows the time scale with a floor of 0.5, so a time scale of 0.2 still plays at
		// pitch 0.5.
		if (audiosource != null) {
			audiosource.pitch = Time.timeScale;
			if (audiosource.pitch < 0.5f) {
				audiosource.pitch = 0.5f;
			}
		}
		
	}

	/// <summary>
	/// Steps IndexZoom while zoomed, where a positive argument raises it to at most
	/// ZoomFOVLists.Length − 2 (2 for four entries). When not zoomed, it eases the view halfway
	/// back to fovTemp.
	/// </summary>
	public void ZoomDelta(int plus) {
		if (Zooming) {
			if (plus > 0) {
				if(IndexZoom<(ZoomFOVLists.Length-2))
				IndexZoom++;
			} else {
				if (IndexZoom > 0)
					IndexZoom--;
			}
		} else {
			NormalCamera.camera.fieldOfView += ((fovTemp - NormalCamera.camera.fieldOfView) / 2f);
		}
	}

	/// <summary>
	/// Update reads the toggled flag for sensitivity and field of view, and OnGUI reads it for the
	/// scope overlay.
	/// </summary>
	public void Zoom() {
		Zooming = !Zooming;
	}

	/// <summary>
	/// Sniper fire for weapon 4. A shot needs a count below 13, the FireRate gap, the ready state
	/// and a chambered round. When the magazine is empty after the attempt, it reloads on the spot.
	/// </summary>
	public void Shoot() {


			if (PlayerPrefs.GetInt("WhichGunSelected") == 4)
			{
				if(BulletCount_Sniper<13)
				{
					if (timefire + FireRate < Time.time && gunState == 0 && ammoin > 0)
					{
				
						if (transform.parent.GetComponent<CameraControllerScript>())
						{
							// Calls Stun(2f) on the parent camera controller with each shot.
							transform.parent.GetComponent<CameraControllerScript>().Stun(2f);
						}
						if (SoundGunFire && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1)
						{
							audiosource.PlayOneShot(SoundGunFire);
						}
						
						if (Bullets)
						{
							// The screen point has zero depth, so the bullet starts at the camera
							// itself and takes the camera's rotation as its direction.
							point = NormalCamera.camera.ScreenToWorldPoint(new Vector3(//
							0f, 0f, 0f//
							)//
							);
							Instantiate(Bullets, point,NormalCamera.gameObject.transform.rotation);
							
							GameObject smoke = Instantiate(MuzzleFireSniper, muzzlepoint.position,muzzlepoint.rotation) as GameObject;
							Destroy(smoke,1f);
						}
						
						animation.Stop();
						animation.Play("Shoot", PlayMode.StopAll);
						
						// With infinite ammo, neither the counter nor the bar changes.
						if(!WeaponsScript.infiniteammo)
						{
							BulletCount_Sniper--;
							bulletBar-=35f;
						}
						
						timefire = Time.time;
						cooldowntime = Time.time;
				
						// In semi-auto mode the gun stays ready and loaded, so only FireRate
						// limits how fast it fires.
						if (!SemiAuto)
						{
							gunState = 1;
							ammoin--;
						}
				
					}
				}
				
				// The refill to 12 happens whenever the count reaches 0, even when the time test
				// skips the reload animation and sound.
				if(BulletCount_Sniper<=0)
				{
					// Compares Time.time with a tenth of bolttime + BoltTime; with bolttime 12 and
					// BoltTime 2, that threshold is 1.4 seconds.
					if (Time.time >= ((bolttime + BoltTime) * 0.1f)) {
						animation.Stop();
						animation.Play("Magazine Reload", PlayMode.StopAll);
						
							if (SoundBoltStart && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1)
							{
							audiosource.PlayOneShot(SoundBoltStart);
							}
					}
					BulletCount_Sniper=12;
				}// reloading started
			
			}

	}

	/// <summary>
	/// Throws a grenade with no weapon selection check and no ammo counter. It leaves gunState and
	/// ammoin unchanged, so repeated calls keep throwing while the gun is ready.
	/// </summary>
	public void GrenadeShoot()
	{
		Debug.Log("i m Grenade");
		if (gunState == 0 && ammoin > 0) {
			if (SoundGunFire && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1) {
				audiosource.PlayOneShot(SoundGunFire);
			}

			if (grenades) {
				Rigidbody g =Instantiate(grenades,transform.position,Quaternion.identity) as Rigidbody;
				// Converts local −X into world space, so the force pushes the grenade along this
				// object's left axis; with the default power it is 1500 units.
				Vector3 fwd = transform.TransformDirection(-1, 0, 0);
				g.rigidbody.AddForce(fwd * power);
			}
			animation.Stop();
			animation.Play("Grenade_Throw", PlayMode.StopAll);
			// Returns to the grenade idle animation 2.8 seconds after the throw.
			Invoke("idle",2.8f);
		}
	}
	void idle()
	{
		animation.Stop();
		animation.Play("Grenade_Idle", PlayMode.StopAll);
	}
	/// <summary>
	/// Minigun fire for weapon 5. It follows Shoot but has no FireRate test and does not refresh
	/// cooldowntime.
	/// </summary>
	public void MiniGunShoot()
	{
		if (PlayerPrefs.GetInt("WhichGunSelected") == 5)
		{
			if(BulletCount_Turret<26)
			{
				if (gunState == 0 && ammoin > 0) {
					if (transform.parent.GetComponent<CameraControllerScript>()) {
						transform.parent.GetComponent<CameraControllerScript>().Stun(2f);
					}
					if (SoundGunFire && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1) {
						audiosource.PlayOneShot(SoundGunFire);
					}
					
					if (Bullets) {
						point = NormalCamera.camera.ScreenToWorldPoint(new Vector3(//
						0f, 0f, 0f//
						)//
						);
						Instantiate(Bullets, point,NormalCamera.gameObject.transform.rotation);
						GameObject smoke = Instantiate(MuzzleFireSniper, muzzlepoint.position,muzzlepoint.rotation) as GameObject;
						Destroy(smoke,1f);
					}
					
					animation.Stop();
					animation.Play("MiniGun_Shoot", PlayMode.StopAll);
					if(!WeaponsScript.infiniteammo) BulletCount_Turret--;
					bulletBar-=35f;
					timefire = Time.time;
					if (!SemiAuto) {
						gunState = 1;
						ammoin--;
					}
				}
			}

			if(BulletCount_Turret<=0)
			{
				if (Time.time >= ((bolttime + BoltTime) * 0.1f)) {
					animation.Stop();
					animation.Play("MiniGun_Reload", PlayMode.StopAll);
					// Plays the reload clip at double speed.
					animation["MiniGun_Reload"].speed=2f;
					if (SoundBoltStart && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1) {
						audiosource.PlayOneShot(SoundBoltStart);
					}
				}
				// Refills to 25 whenever the count reaches 0, whether or not the animation played.
				BulletCount_Turret=25;
			}
		
		}
	}

	/// <summary>
	/// Shotgun fire for weapon 2. It never reloads by itself; refilling comes only from the reload
	/// button's Invoke chain.
	/// </summary>
	public void ShotGunShoot()
	{
		if (PlayerPrefs.GetInt("WhichGunSelected") == 2 && BulletCount_ShotGun < 11) {
			if (gunState == 0 && ammoin > 0) {
				if (transform.parent.GetComponent<CameraControllerScript>()) {
					transform.parent.GetComponent<CameraControllerScript>().Stun(2f);
				}
				if (ShotGunFire && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1) {
					audiosource.PlayOneShot(ShotGunFire);
				}
				
				if (Bullets) {
					point = NormalCamera.camera.ScreenToWorldPoint(new Vector3(//
					0f, 0f, 0f//
					)//
					);
					Instantiate(Bullets, point,NormalCamera.gameObject.transform.rotation);
					GameObject smoke = Instantiate(MuzzleFireSniper, muzzlepoint.position,muzzlepoint.rotation) as GameObject;
					Destroy(smoke,1f);
				}
				animation.Stop();
				animation.Play("ShotGun_Shoot", PlayMode.StopAll);
				if(!WeaponsScript.infiniteammo) BulletCount_ShotGun--;
				bulletBar-=35f;
				timefire = Time.time;
				if (!SemiAuto) {
					gunState = 1;
					ammoin--;
				}
			}
		}
	}
	/// <summary>
	/// Second step of the shotgun reload, run 0.3 seconds after the button press. It plays the
	/// shell-insert clip at double speed and schedules ie 0.7 seconds later.
	/// </summary>
	void re()
	{
		animation.Stop();
		if (ShotGun_Reload_Sound && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1) {
			audiosource.PlayOneShot(ShotGun_Reload_Sound);
		}
		animation.Play("ShotGun_BULLET_Reload", PlayMode.StopAll);
		animation ["ShotGun_BULLET_Reload"].speed = 2f;
		Invoke ("ie",0.7f);
	}
	/// <summary>
	/// Final step of the shotgun reload, about one second after the press. It refills the magazine
	/// to 10, plays the pump clip and hides the shell object that the button shows.
	/// </summary>
	void ie()
	{
		animation.Stop();
		BulletCount_ShotGun = 10;
		animation.Play("ShotGun_Reload", PlayMode.StopAll);
		
		if (SoundBoltStart && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1) {
			audiosource.PlayOneShot(SoundBoltStart);
		}
		BulletShotGun.SetActive(false);
	}
	
	/// <summary>
	/// Pistol fire for weapon 1, with a cap of 12; it has no automatic reload.
	/// </summary>
	public void PistolShoot()
	{
		if (PlayerPrefs.GetInt("WhichGunSelected") == 1 && BulletCount < 13) {
			if (gunState == 0 && ammoin > 0) {
				if (transform.parent.GetComponent<CameraControllerScript>()) {
					transform.parent.GetComponent<CameraControllerScript>().Stun(2f);
				}
				if (SoundGunFire && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1) {
					audiosource.PlayOneShot(SoundGunFire);
				}
				
				if (Bullets) {
					point = NormalCamera.camera.ScreenToWorldPoint(new Vector3(//
					0f, 0f, 0f//
					)//
					);
					Instantiate(Bullets, point,NormalCamera.gameObject.transform.rotation);
					GameObject smoke = Instantiate(MuzzleFireSniper, muzzlepoint.position,muzzlepoint.rotation) as GameObject;
					Destroy(smoke,1f);
				}
				animation.Stop();
				animation.Play("Pistol_Shoot", PlayMode.StopAll);
				if(!WeaponsScript.infiniteammo) BulletCount--;
				bulletBar-=35f;
				timefire = Time.time;
				if (!SemiAuto) {
					gunState = 1;
					ammoin--;
				}
			}
		}
	}
	/// <summary>
	/// Rifle fire for weapon 3, with a cap of 16; it has no automatic reload.
	/// </summary>
	public void RifleShoot()
	{
		if (PlayerPrefs.GetInt("WhichGunSelected") == 3 && BulletCount_Rifle < 17) {
			if (gunState == 0 && ammoin > 0) {
				if (transform.parent.GetComponent<CameraControllerScript>()) {
					transform.parent.GetComponent<CameraControllerScript>().Stun(2f);
				}
				if (SoundGunFire && audiosource != null	&& PlayerPrefs.GetInt("IngameSoundon")==1) {
					audiosource.PlayOneShot(SoundGunFire);
				}
				
				if (Bullets) {
					point = NormalCamera.camera.ScreenToWorldPoint(new Vector3(//
					0f, 0f, 0f//
					)//
					);
					Instantiate(Bullets, point,NormalCamera.gameObject.transform.rotation);
					GameObject smoke = Instantiate(MuzzleFireSniper, muzzlepoint.position,muzzlepoint.rotation) as GameObject;
					Destroy(smoke,1f);
				}
				animation.Stop();
				animation.Play("Rifle_Shoot", PlayMode.StopAll);
				if(!WeaponsScript.infiniteammo) BulletCount_Rifle--;
				bulletBar-=35f;
				timefire = Time.time;
				if (!SemiAuto) {
					gunState = 1;
					ammoin--;
				}
			}
		}
	}
	
	/// <summary>
	/// Invoked two seconds after a reload press to bring the live buttons back.
	/// </summary>
	void EnableGUI()
	{
	guiReload=false;
	GUI.enabled = true;
	}
	
	
	void OnGUI()
	{
		// Rectangles below use fixed coordinates; the scale call runs first on every GUI pass.
		InGameGuiScript.setGUIScale();
		
		// Ammo counters and reload buttons are drawn only in the INGameUI state.
		if(WeaponsScript.enumINGameObject==WeaponsScript.GameState_INGame_LastStand.INGameUI)
		{

		bulletGUIStyle.fontSize=25;
		bulletGUIStyle.fontStyle=FontStyle.Normal;
		bulletGUIStyle.normal.textColor=Color.black;

		if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
		{
			bulletGUIStyle.alignment=TextAnchor.UpperRight;
			// The count is right-aligned in a 35-wide box that ends at x=880, and the capacity
			// text starts at 880, so the two meet at the slash.
			GUI.Label(new Rect(845, 52, 35, 24), BulletCount+"",bulletGUIStyle);
			bulletGUIStyle.alignment=TextAnchor.UpperLeft;
			GUI.Label(new Rect(880, 52, 35, 24), "/12",bulletGUIStyle);
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
		{
			bulletGUIStyle.alignment=TextAnchor.UpperRight;
			GUI.Label(new Rect(845, 52, 35, 24), BulletCount_ShotGun+"",bulletGUIStyle);
			bulletGUIStyle.alignment=TextAnchor.UpperLeft;
			GUI.Label(new Rect(880, 52, 35, 24), "/10",bulletGUIStyle);
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
		{
			bulletGUIStyle.alignment=TextAnchor.UpperRight;
			GUI.Label(new Rect(845, 52, 35, 24), BulletCount_Rifle+"",bulletGUIStyle);
			bulletGUIStyle.alignment=TextAnchor.UpperLeft;
			GUI.Label(new Rect(880, 52, 35, 24), "/16",bulletGUIStyle);
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
		{
			bulletGUIStyle.alignment=TextAnchor.UpperRight;
			GUI.Label(new Rect(845, 52, 35, 24), BulletCount_Sniper+"",bulletGUIStyle);
			bulletGUIStyle.alignment=TextAnchor.UpperLeft;
			GUI.Label(new Rect(880, 52, 35, 24), "/12",bulletGUIStyle);
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
		{
			bulletGUIStyle.alignment=TextAnchor.UpperRight;
			GUI.Label(new Rect(845, 52, 35, 24), BulletCount_Turret+"",bulletGUIStyle);
			bulletGUIStyle.alignment=TextAnchor.UpperLeft;
			GUI.Label(new Rect(880, 52, 35, 24), "/25",bulletGUIStyle);
		}

		// Draw the Box
		GUI.DrawTexture(new Rect(830, 47, 112, 34), Resources.Load("Textures/InGameGUI/Ingame960pngs/BULLET_COUNT_WINDOW")as Texture2D);
			
		// The button appears only while the magazine is short and no press is pending. Pressing it
		// refills the count at once, while the animation still depends on the time test.
		if((PlayerPrefs.GetInt("WhichGunSelected") == 1) && BulletCount < 12 && guiReload==false)
		{
			if(GUI.Button(new Rect(850, 390, 79, 78), "", gunReload)){
			
			guiReload = true;
			
			if(BulletCount <= 12)
				{
			
					if (PlayerPrefs.GetInt("WhichGunSelected") == 1) {
						if (Time.time >= ((bolttime + BoltTime) * 0.1f)) {
							animation.Stop();
							animation.Play("Pistol_Reload", PlayMode.StopAll);
							animation ["Pistol_Reload"].speed = 1.5f;
							if (SoundBoltStart && audiosource != null && PlayerPrefs.GetInt("IngameSoundon") == 1) {
								audiosource.PlayOneShot (SoundBoltStart);
							}
						}
					}

					BulletCount =12;
				}
				
			}
		}
			
		// Unlike the other buttons, this one does not refill; it shows the shell object and starts
		// the re → ie chain that refills later.
		if((PlayerPrefs.GetInt("WhichGunSelected") == 2) && BulletCount_ShotGun < 10 && guiReload==false)
		{
			if(GUI.Button(new Rect(850, 390, 79, 78), "", gunReload)){
			
			guiReload = true;
			
			if(BulletCount_ShotGun <= 10)
				{
					if(PlayerPrefs.GetInt("WhichGunSelected") == 2) {
						BulletShotGun.SetActive(true);
						animation.Stop();
						animation.Play("ShotGun_BULLET_Reload Position", PlayMode.StopAll);
						animation ["ShotGun_BULLET_Reload Position"].speed = 2f;
						Invoke("re",0.3f);
					}
				}
				
			}
		}
			
		if((PlayerPrefs.GetInt("WhichGunSelected") == 3) && BulletCount_Rifle < 16 && guiReload==false)
		{
			if(GUI.Button(new Rect(850, 390, 79, 78), "", gunReload)){
			
			guiReload = true;
			
			if(BulletCount_Rifle <= 16)
				{
					if (PlayerPrefs.GetInt("WhichGunSelected") == 3) {
						if (Time.time >= ((bolttime + BoltTime) * 0.1f)) {
							animation.Stop();
							animation.Play("Rifle_Reload", PlayMode.StopAll);
							if (SoundBoltStart && audiosource != null && PlayerPrefs.GetInt("IngameSoundon") == 1) {
								audiosource.PlayOneShot (SoundBoltStart);
							}
						}
					}

					BulletCount_Rifle = 16;
				}
				
			}
		}
			
		if((PlayerPrefs.GetInt("WhichGunSelected") == 4) && BulletCount_Sniper < 12 && guiReload==false)
		{
			if(GUI.Button(new Rect(850, 390, 79, 78), "", gunReload)){
			
			guiReload = true;
			
			if(BulletCount_Sniper <= 12)
				{
					if (PlayerPrefs.GetInt("WhichGunSelected") == 4) {
						if (Time.time >= ((bolttime + BoltTime) * 0.1f)) {
							animation.Stop();
							animation.Play("Magazine Reload", PlayMode.StopAll);
							if (SoundBoltStart && audiosource != null && PlayerPrefs.GetInt("IngameSoundon") == 1) {
								audiosource.PlayOneShot (SoundBoltStart);
							}
						}
					}

					BulletCount_Sniper = 12;
				}
				
			}
		}
			
		if((PlayerPrefs.GetInt("WhichGunSelected") == 5) && BulletCount_Turret < 25 && guiReload==false)
		{
			if(GUI.Button(new Rect(850, 390, 79, 78), "", gunReload)){
			
			guiReload = true;
			
			if(BulletCount_Turret <= 25)
				{
					if (PlayerPrefs.GetInt("WhichGunSelected") == 5) {
						if (Time.time >= ((bolttime + BoltTime) * 0.1f)) {
							animation.Stop();
							animation.Play("MiniGun_Reload", PlayMode.StopAll);
							animation["MiniGun_Reload"].speed=2f;
							if (SoundBoltStart && audiosource != null) {
								audiosource.PlayOneShot(SoundBoltStart);
							}
						}
					}
					BulletCount_Turret = 25;
				}
				
			}
		}
		}
			
		// While a press is pending, a disabled copy of the button takes its place. Each pass also
		// schedules another EnableGUI, and the earliest one, two seconds after the press, clears
		// the flag.
		if (guiReload == true)
			{
				GUI.enabled = false;
				if (GUI.Button(new Rect(850,390,79,78),"",gunReload)) {
				}
				Invoke("EnableGUI",2.0f);
			}
		
		// The crosshair and scope are drawn only while the main camera is enabled.
		if(NormalCamera.camera.enabled == true)
		{
			if(Gunpoint==true)
			{
			}
			// Unzoomed: the sniper body stays visible, and each weapon's crosshair is loaded and
			// hidden while that weapon's reload clip plays.
			if(Zooming==false)
			{
						if(PlayerPrefs.GetInt("WhichGunSelected")==4)
						{
							sniperGunZoomScope.renderer.enabled = true;
						}
					if(PlayerPrefs.GetInt("WhichGunSelected")==1)
					{
					Point_Close=Resources.Load("Textures/point/pistal_2")as Texture2D;
					if(WeaponsScript.enumINGameObject==WeaponsScript.GameState_INGame_LastStand.INGameUI)
					{
					if(GameObject.Find("Pistol_Animations").animation.IsPlaying("Pistol_Reload")==false)
					{
					GUI.DrawTexture(new Rect(438, 274,85,85), Point_Close);
					}
					}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected")==2)
					{
					Point_Close=Resources.Load("Textures/point/shotgun_2")as Texture2D;
					if(WeaponsScript.enumINGameObject==WeaponsScript.GameState_INGame_LastStand.INGameUI)
					{
					if(GameObject.Find("Shotgun_Animations").animation.IsPlaying("ShotGun_BULLET_Reload Position")==false
	&& GameObject.Find("Shotgun_Animations").animation.IsPlaying("ShotGun_BULLET_Reload")==false
	&& GameObject.Find("Shotgun_Animations").animation.IsPlaying("ShotGun_Reload")==false){
					GUI.DrawTexture(new Rect(438, 274,85,85), Point_Close);
					}
					}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected")==3)
					{
					Point_Close=Resources.Load("Textures/point/rifle_2")as Texture2D;
					if(WeaponsScript.enumINGameObject==WeaponsScript.GameState_INGame_LastStand.INGameUI)
					{
					if(GameObject.Find("Rifel_Animations").animation.IsPlaying("Rifle_Reload")==false){
					GUI.DrawTexture(new Rect(438, 274,85,85), Point_Close);
					}
					}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected")==4)
					{
					Point_Close=Resources.Load("Textures/point/Sniper_ 1")as Texture2D;
					if(WeaponsScript.enumINGameObject==WeaponsScript.GameState_INGame_LastStand.INGameUI)
					{
					if(GameObject.Find("SniperGun").animation.IsPlaying("Magazine Reload")==false){
					GUI.DrawTexture(new Rect(438, 274,85,85), Point_Close);
					}
					}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected")==5)
					{
					Point_Close=Resources.Load("Textures/point/turret_2")as Texture2D;
					if(WeaponsScript.enumINGameObject==WeaponsScript.GameState_INGame_LastStand.INGameUI)
					{
					if(GameObject.Find("Mini_gun_Animations").animation.IsPlaying("MiniGun_Reload")==false){
					GUI.DrawTexture(new Rect(438, 274,85,85), Point_Close);
					}
					}
					}
				GUI.color = Color.white;
			}
			else
			{
						// Zoomed with the sniper, its body is hidden and a 512×512 scope texture
						// covers the center of the screen.
						if(PlayerPrefs.GetInt("WhichGunSelected")==4)
						{
							sniperGunZoomScope.renderer.enabled = false;
						}
					if(PlayerPrefs.GetInt("WhichGunSelected")==4)
					{
						if(CrosshairZoom)
						{
						GUI.DrawTexture(new Rect(224,64,512,512), CrosshairZoom);
						}
					}
					else
					{
						Debug.Log("INZoom");
					}
							
				}
		// In this state, zoom is switched off and the view eases back toward fovTemp on every GUI
		// pass.
		if(WeaponsScript.enumINGameObject==WeaponsScript.GameState_INGame_LastStand.LANTERIX_LASTSTAND)
		{
			NormalCamera.camera.fieldOfView += ((fovTemp - NormalCamera.camera.fieldOfView) / 2f);
			Zooming =false;
		}
		}
	}

	/// <summary>
	/// When this object hits something tagged Zombie or Vehicle, Destroy receives the Bullets
	/// field, not this object or the other collider.
	/// </summary>
	void OnCollisionEnter(Collision other) {
		if (other.collider.gameObject.tag == "Zombie" || other.collider.gameObject.tag == "Vehicle") {
			Destroy(Bullets);
		}
	}

}
