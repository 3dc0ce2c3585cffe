/*
 * Drives one zombie: a NavMeshAgent walks it toward a target picked by scene and mission, contact
 * with that target schedules attacks, and hits reported from outside become damage, reaction clips
 * and, at zero hp, a delayed self-destruction. Hit entry points such as HurtAnimationPlay only set
 * a pending flag and a zombieState code. The next Update consumes that flag, picks damage from the
 * gun index stored in PlayerPrefs and the range band from DesideRange, plays the clip and clears
 * the flag. DamageHealthZombie and DamageHealthZombie_Head subtract hp and then either switch to
 * the death state or schedule a return to running. Kills, coins, XP, combo counts and the health
 * of the player or objective live in static fields of WeaponsScript, TaxiHealthBarScript and this
 * class, so every zombie instance writes to the same counters. OnGUI draws the coin popup and the
 * blood overlays that WaitToMsg and the attack path switch on.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Sits on each zombie and relies on the legacy Animation and AudioSource components and a
/// NavMeshAgent on the same GameObject, all reached through the animation, audio and GetComponent
/// calls below.
/// </summary>
public class New_AIScript : MonoBehaviour {

	/// <summary>
	/// Clips are started by name through the legacy Animation component, so each clip used here
	/// must also be in that component's clip list.
	/// </summary>
	public AnimationClip			DeathAnimation;
	public AnimationClip			HurtAnimation;
	public AnimationClip			AttackAnimation;
	public AnimationClip			RunAnimation;
	public AnimationClip			R_Hand_Hurt_Animation;
	public AnimationClip			L_Hand_Hurt_Animation;
	public AnimationClip			Body_Hurt_Animation;
	public AnimationClip			Leg_Hurt_Animation;
	
	/// <summary>
	/// In DesertScene, Mission_2 and HeliCopter_Snow this is replaced every Update by a tag lookup.
	/// In other scenes the Inspector value stays. While it is null the agent keeps its previous
	/// destination.
	/// </summary>
	public GameObject				TargetPlayer;
	
	/// <summary>
	/// Shared by all zombies and never reset in this class; it rises by one each time the death
	/// branch of Update runs.
	/// </summary>
	public static int				NumberZombieKilled = 0;
	
	/// <summary>
	/// Selects the Update branch: 1 run, 2 body hit, 3 death, 4 attack, 5 right hand, 6 left hand,
	/// 7 leg, 8 head hit. It starts at 0, which no case handles, and keeps its value until another
	/// entry point changes it. Each branch acts only while its own pending flag is set, so one
	/// request acts once.
	/// </summary>
	private int						zombieState;
	/// <summary>
	/// Pending flags, set by the entry points below and cleared by Update once the matching clip
	/// has started, so each request plays its clip at most once.
	/// </summary>
	private bool					isPlayRunAnimation;
	private bool					isPlayHurtAnimation;
	private bool					isPlayDeathAnimation;
	private bool					isPlayAttackAnimation;
	/// <summary>
	/// Pending flag for the head-hit path, zombieState 8.
	/// </summary>
	private bool					isPlayHurtAnimation1;
	private bool					isR_Hand_HurtAnimation;
	private bool					isL_Hand_HurtAnimation;
	private bool					isLeg_HurtAnimation;
	/// <summary>
	/// True from Start until the death branch runs. While it is false, Update pins the agent's
	/// destination to the zombie's own position, so the zombie stops moving.
	/// </summary>
	private bool					isActiveTarget;
	
	/// <summary>
	/// Set by every hit and death entry point. Update clears it when it applies the hit, and
	/// AttackAnimationPlay clears it when an attack fires. While it is true, OnCollisionStay
	/// schedules no new attack.
	/// </summary>
	public bool						isbulletFire;
	/// <summary>
	/// Set once the death clip starts. After that, the run, attack and all hurt branches of Update
	/// are skipped.
	/// </summary>
	public bool						isDeath;
	private bool					onlyonce;
	
	public Texture2D				lightBlood;
		
	/// <summary>
	/// Turns on the blood overlay in OnGUI. It is set one second into an attack and cleared half a
	/// second after the overlay is first drawn.
	/// </summary>
	public bool						isPlayerBlood;
	
	/// <summary>
	/// DesideRange recomputes both values every frame, so any Inspector value is overwritten.
	/// </summary>
	public float					shortRange;
	public float					MidRange;
	
	public Transform				player2;
	public Transform				ShortRangeObj1;
	public Transform				MidRangeObj;
	
	/// <summary>
	/// When MidRange is at least shortRange, exactly one of these is true after each DesideRange
	/// call. The damage tables in Update pick their row from them.
	/// </summary>
	public bool						isShortRangeEnable;
	public bool						isMidRangeEnable;
	public bool						isLongRangeEnable;
	public bool						waitForTime;
	
	public static bool				OnlyonceGunseclected;
	public static bool				OnlyonceGunseclected1;
	public static bool				OnlyonceGunseclected2;
	public static bool				OnlyonceGunseclected3;
	public static bool				OnlyonceGunseclected4;

	private bool					loopOnce;
	/// <summary>
	/// isGUIShot shows the coin popup. loopOnce makes LeanTweens run only once per popup.
	/// </summary>
	private bool					isGUIShot;
	
	public GUIStyle					LeanTweanGUIStyle;
	public AudioClip				ZombieHit_PlayerSound;
	public AudioClip				ZombieDie_SoundPlay;
	public AudioClip				Zombies_GroaningSound;
	
	/// <summary>
	/// Shared count of claw marks already drawn. It climbs from 0 to 3 across all zombies, and from
	/// 3 on the fourth mark is redrawn each time.
	/// </summary>
	public static int				BloodClaw_Counter;
	
	/// <summary>
	/// The default of 100 stays only when the mission counter is outside 1 to 30; otherwise Start
	/// replaces it.
	/// </summary>
	public int						hp = 100;
	
	void Start () {
		
		// Paths are relative to a Resources folder. A missing asset leaves the field null.
		ZombieHit_PlayerSound				= Resources.Load("Sound/Last Stand Sounds/ZombieHit_Player") as AudioClip;
		ZombieDie_SoundPlay					= Resources.Load("Sound/Last Stand Sounds/ZombieDie_Sound") as AudioClip;
		Zombies_GroaningSound				= Resources.Load("Sound/Last Stand Sounds/Zombies_GroaningSound") as AudioClip;
		
		// LeanTweanGUIStyle must already be assigned, because its font is set here.
		LeanTweanGUIStyle.font				= Resources.Load("Hagin 3/GAU_cube_R") as Font;
		
		isActiveTarget						= true;
		
		// Starting hp by mission: 13 for missions 1 to 6, 12 and 13. Missions 7 to 11 give 110 to
		// 126 in steps of 4, missions 14 to 20 give 139 to 169 in steps of 5, missions 21 to 23
		// give 180, 185 and 190, and missions 24 to 30 give 200 to 230 in steps of 5. Example:
		// mission 9 gives 118, and a short-range rifle body hit of 40 leaves 78.
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1)
		{
			hp = 13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2)
		{
			hp = 13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3)
		{
			hp = 13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4)
		{
			hp = 13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5)
		{
			hp = 13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6)
		{
			hp = 13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7)
		{
			hp = 110;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8)
		{
			hp = 114;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9)
		{
			hp = 118;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10)
		{
			hp = 122;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 11)
		{
			hp = 126;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
		{
			hp = 13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
		{
			hp = 13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
		{
			hp = 139;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15)
		{
			hp = 144;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16)
		{
			hp = 149;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17)
		{
			hp = 154;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18)
		{
			hp = 159;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
		{
			hp = 164;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20)
		{
			hp = 169;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 21)
		{
			hp = 180;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 22)
		{
			hp = 185;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
		{
			hp = 190;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 24)
		{
			hp = 200;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 25)
		{
			hp = 205;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 26)
		{
			hp = 210;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 27)
		{
			hp = 215;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 28)
		{
			hp = 220;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 29)
		{
			hp = 225;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 30)
		{
			hp = 230;
		}
	}
	
	/// <summary>
	/// Runs 2.3 s after the death clip starts. It counts the kill toward the combo, with the combo
	/// timer set back to 5, and marks the gun that made the kill using PlayerPrefs
	/// WhichGunSelected. Gun 4 also adds to the mission 13 tally and gun 3 to the mission 14 tally.
	/// </summary>
	void SelfDestroy()
	{
		WeaponsScript.ComboKill_Counter++;
		WeaponsScript.ComboKill_Timer					= 5;
		
		if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				WeaponsScript.L13_M13_SniperOnly++;
			}
			// These per-gun flags are only ever set to true here, never cleared.
			WeaponsScript.L4_M4_SniperGun = true;
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
		{
			WeaponsScript.L4_M4_Pistol = true;
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
			{
				WeaponsScript.L14_M14_RifleOnly++;
			}
			WeaponsScript.L4_M4_Rifle = true;
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
		{
			WeaponsScript.L4_M4_ShotGun = true;
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
		{
			WeaponsScript.L4_M4_MiniGun = true;
		}
		// Destroy takes effect at the end of the frame, so the lines after it still run on this
		// object.
		Destroy(gameObject);
		CancelInvoke("AttackAnimationPlay");
		isPlayAttackAnimation	= false;
		isbulletFire			= true;
		animation.Stop(AttackAnimation.name);
		waitForTime				= true;
	}
	
	void OnCollisionEnter(Collision other)
	{
	}
	
	/// <summary>
	/// Runs on every physics step while the bodies touch. The IsInvoking check allows only one
	/// pending attack at a time, so steady contact gives one attack about every 1.5 s, or every 1 s
	/// against the mission 12 obstacle.
	/// </summary>
	void OnCollisionStay(Collision other)
	{
		// Each scene and mission names the one tag this zombie attacks. Contact with anything else
		// does nothing.
		if(Application.loadedLevelName == "DesertScene" || Application.loadedLevelName == "Desert_SnowScene")
		{
			if(other.collider.gameObject.tag == "Player" && !isbulletFire)
			{	
				if(hp > 0 && !IsInvoking("AttackAnimationPlay"))
				{
					Invoke("AttackAnimationPlay",1.5f);
				}
			}
			else
			{
				
			}
		}
		else if(Application.loadedLevelName == "Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				if(other.collider.gameObject.tag == "Obstacle" && !isbulletFire)
				{	
					if(hp > 0 && !IsInvoking("AttackAnimationPlay"))
					{
						Invoke("AttackAnimationPlay",1);
					}
				}
				else
				{
					
				}
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				// Unlike the desert and mission 12 branches, this branch and the two
				// HeliCopter_Snow branches have no hp > 0 test, so only isbulletFire gates the
				// attack.
				if(other.collider.gameObject.tag == "SurviverTag" && !isbulletFire)
				{	
					if(!IsInvoking("AttackAnimationPlay"))
					{
						Invoke("AttackAnimationPlay",1.5f);
					}
				}
				else
				{
					
				}
			}
		}
		else if(Application.loadedLevelName == "HeliCopter_Snow")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				if(other.collider.gameObject.tag == "Electric_Fence" && !isbulletFire)
				{	
					if(!IsInvoking("AttackAnimationPlay"))
					{
						Invoke("AttackAnimationPlay",1.5f);
					}
				}
				else
				{
					
				}
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				if(other.collider.gameObject.tag == "Level16_Survivor" && !isbulletFire)
				{	
					if(!IsInvoking("AttackAnimationPlay"))
					{
						Invoke("AttackAnimationPlay",1.5f);
					}
				}
				else
				{
					
				}
			}
		}
	}
	
	/// <summary>
	/// Invoked 0.5 s after a non-lethal hit. Update case 1 then plays the run clip unless the
	/// zombie is dead.
	/// </summary>
	void RunAnimationPlay()
	{
		isPlayRunAnimation	= true;
		isPlayAttackAnimation		= false;
		
		zombieState					= 1;
	}
	
	/// <summary>
	/// Invoked by OnCollisionStay after its delay. It plays the hit sound when PlayerPrefs
	/// IngameSoundon is 1, clears any pending limb reaction and isbulletFire, and hands off to
	/// Update case 4. That case plays the clip and schedules the loss of health.
	/// </summary>
	void AttackAnimationPlay()
	{
		if(PlayerPrefs.GetInt("IngameSoundon")== 1)
		{
			audio.PlayOneShot(ZombieHit_PlayerSound);
		}
		isPlayAttackAnimation		= true;
		isPlayRunAnimation			= false;
		isPlayDeathAnimation		= false;
		
		isLeg_HurtAnimation			= false;
		isR_Hand_HurtAnimation		= false;
		isL_Hand_HurtAnimation		= false;
		isbulletFire				= false;
		
		
		zombieState					= 4;
	}
	
	/// <summary>
	/// Public entry point for a body hit. No damage is applied here. The next Update applies it in
	/// case 2, and any pending attack is cancelled now.
	/// </summary>
	public void HurtAnimationPlay()
	{
		isPlayHurtAnimation			= true;
		isPlayRunAnimation			= false;
		
		isR_Hand_HurtAnimation		= false;
		isLeg_HurtAnimation			= false;
		isL_Hand_HurtAnimation		= false;
		
		isPlayAttackAnimation		= false;
		isbulletFire				= true;
		
		CancelInvoke("AttackAnimationPlay");
		zombieState					= 2;
	}
	
	/// <summary>
	/// Reached from the damage methods once hp falls to zero or below. On the next Update,
	/// zombieState 3 starts the death clip, stops navigation and schedules SelfDestroy.
	/// </summary>
	public void DeathAnimationPlay()
	{
		if(PlayerPrefs.GetInt("IngameSoundon")== 1)
		{
			audio.PlayOneShot(ZombieDie_SoundPlay);
		}
		isPlayDeathAnimation		= true;
		isPlayAttackAnimation		= false;
		isPlayRunAnimation			= false;
		
		isLeg_HurtAnimation			= false;
		isL_Hand_HurtAnimation		= false;
		isR_Hand_HurtAnimation		= false;
		isbulletFire				= true;
		
		CancelInvoke("AttackAnimationPlay");
		zombieState					= 3;
	}
	
	/// <summary>
	/// Head-hit entry point. It plays the death sound at once, but it only queues zombieState 8.
	/// Damage is applied there, and death follows only if hp then drops to zero or below.
	/// </summary>
	public void HeadShot_DeathAnimationPlay()
	{
		if(PlayerPrefs.GetInt("IngameSoundon")== 1)
		{
			audio.PlayOneShot(ZombieDie_SoundPlay);
		}
		isPlayHurtAnimation1		= true;
		isPlayDeathAnimation		= false;
		isPlayAttackAnimation		= false;
		isPlayRunAnimation			= false;
		
		isLeg_HurtAnimation			= false;
		isL_Hand_HurtAnimation		= false;
		isR_Hand_HurtAnimation		= false;
		isbulletFire				= true;
		

		
		CancelInvoke("AttackAnimationPlay");
		zombieState					= 8;
	}
	
	/// <summary>
	/// Limb-hit entry points set zombieState 5, 6 or 7. Unlike the body hit, they leave
	/// isPlayRunAnimation and isPlayHurtAnimation as they are.
	/// </summary>
	public void R_Hand_HurtAnimationPlay()
	{
		isR_Hand_HurtAnimation		= true;
		isLeg_HurtAnimation			= false;
		isL_Hand_HurtAnimation		= false;
		isPlayAttackAnimation		= false;
		isbulletFire				= true;
		
		CancelInvoke("AttackAnimationPlay");
		zombieState					= 5;
	}
	
	public void L_Hand_HurtAnimationPlay()
	{
		isL_Hand_HurtAnimation		= true;
		isR_Hand_HurtAnimation		= false;
		isLeg_HurtAnimation			= false;
		isPlayAttackAnimation		= false;
		isbulletFire				= true;
		
		CancelInvoke("AttackAnimationPlay");
		zombieState					= 6;
	}
	
	public void Leg_HurtAnimationPlay()
	{
		isLeg_HurtAnimation			= true;
		isL_Hand_HurtAnimation		= false;
		isR_Hand_HurtAnimation		= false;
		isPlayDeathAnimation		= false;
		isPlayAttackAnimation		= false;
		isbulletFire				= true;
		
		CancelInvoke("AttackAnimationPlay");
		zombieState					= 7;
	}
	
	/// <summary>
	/// Subtracts damage with no floor, so hp can go negative. At zero or below it counts the kill,
	/// queues death, disables the collider of any direct child named SlowZombieHead, adds 10 coins,
	/// starts the coin popup and, in the listed missions, adds 5 XP. Example: hp 13 and a mid-range
	/// pistol body hit of 20 leave -7, so the kill branch runs.
	/// </summary>
	public void DamageHealthZombie(int damage)
	{
		hp -= damage;
		if(hp <= 0)
		{
			WeaponsScript.L1_M1_KillallZombie++;
			DeathAnimationPlay();
			// Only direct children are searched; a child of a child with that name is not matched.
			for(int i=0;i<transform.childCount;i++)
			{
				if(transform.GetChild(i).name == "SlowZombieHead")
				{
					transform.GetChild(i).collider.enabled = false;
				}
			}
			WeaponsScript.COINS_GAINED += 10;
			StartCoroutine(WaitToMsg());
			// XP is granted in missions 1 to 8, 12 to 15, 17 to 19 and 23.
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4 
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13 
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				WeaponsScript.XP_GAINED += 5;
			}
		}
		// Checked after the kill branch, so a lethal hit never schedules RunAnimationPlay.
		if(hp > 0)
		{
			Invoke("RunAnimationPlay",0.5f);
		}
	}
	
	/// <summary>
	/// Works like DamageHealthZombie, but a kill also disables this object's own collider and
	/// awards 10 XP instead of 5.
	/// </summary>
	public void DamageHealthZombie_Head(int damage)
	{
		hp -= damage;
		if(hp <= 0)
		{
			WeaponsScript.L1_M1_KillallZombie++;
			DeathAnimationPlay();
			for(int i=0;i<transform.childCount;i++)
			{
				if(transform.GetChild(i).name == "SlowZombieHead")
				{
					transform.GetChild(i).collider.enabled = false;
				}
			}
			// With this collider disabled, OnCollisionStay no longer receives contacts for this
			// object.
			gameObject.GetComponent<Collider>().enabled = false;
			WeaponsScript.COINS_GAINED += 10;
			StartCoroutine(WaitToMsg());
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4 
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13 
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18
			|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				WeaponsScript.XP_GAINED += 10;
			}
		}
		if(hp > 0)
		{
			Invoke("RunAnimationPlay",0.5f);
		}
	}
	
	/// <summary>
	/// Works out which distance band the zombie is in, measured from player2. The distances from
	/// player2 to ShortRangeObj1 and to MidRangeObj become the band limits. Example: with markers
	/// 10 and 25 away, a zombie at 18 is mid range and one at 30 is long range.
	/// </summary>
	void DesideRange()
	{
		shortRange						= Vector3.Distance(player2.position, ShortRangeObj1.position);
		MidRange						= Vector3.Distance(player2.position, MidRangeObj.position);
		
		float dist						= Vector3.Distance(player2.position, transform.position);
		
		if(dist <= shortRange)
		{
			isShortRangeEnable			= true;
			isMidRangeEnable			= false;
			isLongRangeEnable			= false;
		}
		if(dist > shortRange && dist <= MidRange)
		{
			isMidRangeEnable			= true;
			isShortRangeEnable			= false;
			isLongRangeEnable			= false;
		}
		// The three tests run in order. If MidRange were below shortRange, a close zombie could
		// pass both the first test and this one, and this later assignment would leave long range
		// set.
		if(dist > MidRange)
		{
			isLongRangeEnable			= true;
			isShortRangeEnable			= false;
			isMidRangeEnable			= false;
		}
	}
	
	/// <summary>
	/// Shows the coin popup by setting isGUIShot and enabling LeanTweenManager on the object named
	/// Main Camera. Nothing runs after the 0.4 s wait. WaitToNoMsg, started from OnGUI, undoes both
	/// steps.
	/// </summary>
	IEnumerator WaitToMsg (){
		isGUIShot						= true;
		GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = true;
		yield return new WaitForSeconds(0.4f);
	
	}
	
	/// <summary>
	/// Each frame it sets the stopping distance and target for the current scene and mission,
	/// refreshes the range band, steers the agent and then acts on zombieState.
	/// </summary>
	void Update () {

		if(Application.loadedLevelName == "DesertScene")
		{
			// The stopping distance is 2.5 for the mission 12 and 23 targets and 1.2 otherwise. In
			// scenes not listed here the agent keeps its own setting.
			GetComponent<NavMeshAgent>().stoppingDistance		= 1.2f;
		}
		else if(Application.loadedLevelName == "Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				GetComponent<NavMeshAgent>().stoppingDistance		= 2.5f;
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				GetComponent<NavMeshAgent>().stoppingDistance		= 1.2f;
			}
		}
		else if(Application.loadedLevelName == "HeliCopter_Snow")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				GetComponent<NavMeshAgent>().stoppingDistance		= 2.5f;
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				GetComponent<NavMeshAgent>().stoppingDistance		= 1.2f;
			}
		}
		// Runs before the switch, so the damage chosen below uses this frame's distance.
		DesideRange();
		if(Application.loadedLevelName == "DesertScene")
		{
			// A tag lookup each frame gives one active object with that tag, or null when there is
			// none.
			TargetPlayer						= GameObject.FindGameObjectWithTag("TargetGun");
		}
		else if(Application.loadedLevelName == "Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				TargetPlayer						= GameObject.FindGameObjectWithTag("Obstacle");
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				TargetPlayer						= GameObject.FindGameObjectWithTag("SurviverTag");
			}
		}
		else if(Application.loadedLevelName == "HeliCopter_Snow")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				TargetPlayer						= GameObject.FindGameObjectWithTag("Electric_Fence");
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				TargetPlayer						= GameObject.FindGameObjectWithTag("Level16_Survivor");
			}
		}
		if(isActiveTarget && TargetPlayer != null)
		{
			// Re-sent every frame, so the agent follows a moving target.
			GetComponent<NavMeshAgent>().destination =TargetPlayer.transform.position;
		}
		if(!isActiveTarget)
		{
			GetComponent<NavMeshAgent>().destination = transform.position;
		}
		
		switch(zombieState)
		{
			case 1:
				if(isPlayRunAnimation && !isDeath)
				{
					
					// PlayMode.StopAll stops whatever clip is playing, so each state's clip
					// replaces the one before it.
					animation.Play(RunAnimation.name,PlayMode.StopAll);
					isPlayRunAnimation	= false;
				}
				break;
			
			case 2:
				if(isPlayHurtAnimation && !isDeath)
				{
					// Body-hit damage by gun index and range. Gun 4 always deals 102. Gun 1 deals
					// 28 short and 20 mid, with no long-range row. Gun 3 deals 40, 39 and 29. Gun
					// 2 deals 125, 5 and 5. Gun 5 deals 200, 190 and 180.
					if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
					{
						
						// Damage is applied before the clip starts. A lethal hit sets zombieState
						// to 3, so the death clip replaces this hurt clip on the next Update.
						DamageHealthZombie(102);
					
						animation.Play(HurtAnimation.name,PlayMode.StopAll);
						isPlayHurtAnimation = false;
						isbulletFire 		= false;
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
					{
						// For gun 1 at long range nothing matches, so the pending flag stays set.
						// The hit then lands on a later frame once the zombie is within mid range,
						// as long as zombieState is still 2.
						if(isShortRangeEnable)
						{
							DamageHealthZombie(28);
							
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation 	= false;
							isbulletFire 			= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(20);
							
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(40);
							
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(39);
							
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(29);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(125);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(5);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(5);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
					}else if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(200);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(190);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(180);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation = false;
							isbulletFire = false;
						}
					}
				}
				break;
			
			case 3:
				// No isDeath check here. Clearing the flag means each DeathAnimationPlay call
				// counts the kill and schedules SelfDestroy only once.
				if(isPlayDeathAnimation)
				{
					animation.Play(DeathAnimation.name,PlayMode.StopAll);
					// From here on, the isDeath checks block every other branch for this zombie.
					isDeath 			= true;
					isActiveTarget		= false;
					
					NumberZombieKilled++;
					
					// SelfDestroy runs 2.3 s after the death clip starts.
					Invoke("SelfDestroy",2.3f);
					
					isPlayDeathAnimation = false;
					isbulletFire 		= false;
				}
				break;
			
			case 4:
				// The player takes damage only if neither WeaponsScript.ShieldFlag nor StopFlag is
				// set when the clip starts. The blood overlay appears 1 s later and
				// DecreaseHealthbar runs 1.5 s later. Later hits cancel only AttackAnimationPlay,
				// so these two calls still run.
				if(isPlayAttackAnimation && !isDeath)
				{
					animation.Play(AttackAnimation.name,PlayMode.StopAll);
					isPlayAttackAnimation = false;
					// A static flag, so it is shared with every other zombie.
					WeaponsScript.PlayerHitSound = true;
					if(!WeaponsScript.ShieldFlag && !WeaponsScript.StopFlag)
					{
						Invoke("isPlayerHealthActive",1f);
						Invoke("DecreaseHealthbar",1.5f);
					}
				}
				break;
			
			case 5:
				if(isR_Hand_HurtAnimation && !isDeath)
				{
					// Hand-hit damage by range, the same for cases 5 and 6 except gun 2. Gun 4
					// deals 80, 79 and 78. Gun 1 deals 22 and 16, with no long-range row. Gun 3
					// deals 40, 31 and 29. Gun 5 deals 190, 180 and 170. Gun 2 deals 115 at short
					// range to the right hand but 155 to the left, and 5 at mid or long range.
					if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(80);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(79);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(78);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else
						{
							
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(22);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(16);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else
						{
							
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(40);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(31);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(29);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else
						{
							
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(115);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(5);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(5);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
					}else if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(190);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(180);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(170);
							animation.Play(R_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isR_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
					}
				}
				break;
			
			case 6:
				if(isL_Hand_HurtAnimation && !isDeath)
				{
					if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(80);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(79);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(78);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else
						{
							
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(22);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(16);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else
						{
							
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(40);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(31);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(29);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else
						{
							
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(155);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(5);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(5);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
					}else if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(190);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(180);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(170);
							animation.Play(L_Hand_Hurt_Animation.name,PlayMode.StopAll);
							isL_Hand_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
					}
				}
				break;
			
			case 7:
				if(isLeg_HurtAnimation && !isDeath)
				{
					// Leg-hit damage: gun 4 deals 80 at every range, gun 1 deals 22 and 16, gun 3
					// deals 32, 31 and 29, gun 2 deals 125, 5 and 5, and gun 5 deals 190, 180 and
					// 170.
					if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(80);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(80);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(80);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else
						{
							
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(22);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(16);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else
						{
							
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(32);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(31);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(29);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(125);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(5);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(5);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
					}else if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie(190);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie(180);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie(170);
							animation.Play(Leg_Hurt_Animation.name,PlayMode.StopAll);
							isLeg_HurtAnimation 		= false;
							isbulletFire 				= false;
						}
					}
				}
				break;
			
			case 8:
				if(isPlayHurtAnimation1 && !isDeath)
				{
					// Head-hit damage, applied through DamageHealthZombie_Head: gun 4 deals 160 at
					// any range, gun 1 deals 90 and 65, gun 3 deals 115, 113 and 110, gun 2 deals
					// 115, 5 and 5, and gun 5 deals 250, 240 and 230. Example: hp 164 in mission
					// 19 and a mid-range rifle head hit leave 51.
					if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
					{
						
						DamageHealthZombie_Head(160);
					    
						animation.Play(HurtAnimation.name,PlayMode.StopAll);
						isPlayHurtAnimation1 = false;
						isbulletFire = false;
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie_Head(90);
							
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 		= false;
							isbulletFire 				= false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie_Head(65);
							
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie_Head(115);
							
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie_Head(113);
							
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie_Head(110);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie_Head(115);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie_Head(5);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie_Head(5);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
					}else if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
					{
						if(isShortRangeEnable)
						{
							DamageHealthZombie_Head(250);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthZombie_Head(240);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthZombie_Head(230);
							animation.Play(HurtAnimation.name,PlayMode.StopAll);
							isPlayHurtAnimation1 = false;
							isbulletFire = false;
						}
					}
				}
				break;
		}
	}
	
	/// <summary>
	/// Invoked 1.5 s after an attack clip starts. In the desert scenes it takes 15 from
	/// WeaponsScript.health while that is positive and clamps at 0 with FAILED_MISSION. Example:
	/// from 20 it goes to 5, and the next hit gives -10, which is set to 0. Other missions shrink a
	/// named bar's x scale, lower a TaxiHealthBarScript value and fail at zero or below.
	/// </summary>
	void DecreaseHealthbar()
	{
		if(Application.loadedLevelName == "DesertScene" || Application.loadedLevelName == "Desert_SnowScene")
		{
			if(WeaponsScript.health > 0)
			{
				WeaponsScript.health		-=15;
			}
			
			if(WeaponsScript.health <= 0)
			{
				WeaponsScript.health		=0;
				WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
			}
		}
		else if(Application.loadedLevelName == "Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				// The bar loses 0.01 of x scale for every 5 points. GameObject.Find needs an
				// active object with exactly this name.
				GameObject.Find("CarHealthLeft").transform.localScale -= new Vector3(0.01f,0,0);
				TaxiHealthBarScript.CarHealth							-= 5;
				if(TaxiHealthBarScript.CarHealth <= 0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				GameObject.Find("SurviverHealth").transform.localScale -= new Vector3(0.01f,0,0);
				TaxiHealthBarScript.SurviverHealth							-= 5;
				// Only mission 13 also lowers WeaponsScript.healthPlayerTexture.
				WeaponsScript.healthPlayerTexture							-=40;
				if(TaxiHealthBarScript.SurviverHealth <= 0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
		}
		else if(Application.loadedLevelName == "HeliCopter_Snow")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				// Missions 23 and 19 use hits four times as large: 0.04 of scale and 20 points.
				GameObject.Find("ElectricFence_HealthLeft").transform.localScale -= new Vector3(0.04f,0,0);
				TaxiHealthBarScript.CarHealth							-= 20;
				if(TaxiHealthBarScript.CarHealth <= 0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				GameObject.Find("SurviverHealth").transform.localScale -= new Vector3(0.04f,0,0);
				TaxiHealthBarScript.SurviverHealth							-= 20;
				if(TaxiHealthBarScript.SurviverHealth <= 0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
		}
	}
	
	/// <summary>
	/// Called by Invoke from the attack branch. Invoke passes method names as strings, so renaming
	/// these methods stops the calls without a compile error.
	/// </summary>
	public void isPlayerHealthActive()
	{
		isPlayerBlood			= true;
	}
	
	public void isPlayerHealthDeactive()
	{
		isPlayerBlood			= false;
	}
	
	/// <summary>
	/// Unity can call OnGUI several times per frame, once for each GUI event, so the counter and
	/// Invoke calls below may advance more than once in a frame.
	/// </summary>
	void OnGUI()
	{
		// The rects below are in the coordinates set by InGameGuiScript.setGUIScale, for example
		// the 960 by 640 overlay that starts at the top-left corner.
		InGameGuiScript.setGUIScale();
		LeanTweanGUIStyle.fontSize			= 30;
		LeanTweanGUIStyle.fontStyle			= FontStyle.Normal;
		LeanTweanGUIStyle.normal.textColor	= Color.black;
		if(isGUIShot)
		{
			if(!loopOnce)
			{
				LeanTweenManager.SharedInstance.LeanTweens("FIRSTSCENE");
				loopOnce = true;
			}
			
			// Draws a coin icon and a fixed label of 10, the same as the coins added per kill.
			// Positions come from btnRect entries 1 to 4 of the shared LeanTweenManager, and both
			// textures are loaded from Resources on every pass.
			GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[1].x,LeanTweenManager.SharedInstance.btnRect[2].y,44,43), Resources.Load("Textures/LastStand_MapGUI/coin") as Texture2D);
			GUI.Label(new Rect(LeanTweenManager.SharedInstance.btnRect[3].x,LeanTweenManager.SharedInstance.btnRect[4].y,166,74), "10", LeanTweanGUIStyle);
			
			// A new WaitToNoMsg starts on every OnGUI pass while isGUIShot is true. The first one
			// to finish, 1.4 s after the popup first drew, hides it.
			StartCoroutine(WaitToNoMsg());
		}
		
		if(isPlayerBlood)
		{
			// The blood overlay is drawn in all scenes; only the claw marks depend on the scene.
			GUI.DrawTexture(new Rect(0,0,960,640), Resources.Load("Textures/Blood_Img/light") as Texture2D);
			
			if(Application.loadedLevelName == "DesertScene" || Application.loadedLevelName == "Desert_SnowScene")
			{		
				// Each draw in the desert scenes advances the shared counter, so successive
				// attacks from any zombie show marks 1, 2 and 3 in turn, and mark 4 from then on.
				if(BloodClaw_Counter == 0)
				{
					GUI.DrawTexture(new Rect(100,300,306,350), Resources.Load("Textures/Blood_Img/Claws_Mark_01") as Texture2D);
					BloodClaw_Counter++;
				}
				else if(BloodClaw_Counter == 1)
				{
					GUI.DrawTexture(new Rect(10,20,293,329), Resources.Load("Textures/Blood_Img/Claws_Mark_02") as Texture2D);
					BloodClaw_Counter++;
				}
				else if(BloodClaw_Counter == 2)
				{
					GUI.DrawTexture(new Rect(450,100,272,318), Resources.Load("Textures/Blood_Img/Claws_Mark_03") as Texture2D);
					BloodClaw_Counter++;
				}
				else if(BloodClaw_Counter == 3)
				{
					GUI.DrawTexture(new Rect(600,20,293,399), Resources.Load("Textures/Blood_Img/Claws_Mark_04") as Texture2D);
				}
			}
			
			// Each pass schedules another reset. The earliest pending call, 0.5 s after the first
			// draw, hides the overlay, and the later calls find it already off.
			Invoke("isPlayerHealthDeactive",0.5f);
		}
	}
	
	/// <summary>
	/// Ends the coin popup. It clears isGUIShot and loopOnce so the next kill replays LeanTweens,
	/// and it disables LeanTweenManager again.
	/// </summary>
	IEnumerator WaitToNoMsg (){
		yield return new WaitForSeconds(1.4f);
		loopOnce						= false;
		isGUIShot						= false;
		GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = false;
	}
}
