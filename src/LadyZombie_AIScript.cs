/*
 * Drives one zombie enemy: it walks a NavMeshAgent toward a target chosen by scene and mission
 * number, takes hits, attacks what it touches, and reports kills and damage to shared static game
 * state. Other code starts each reaction by calling one of the public play methods, which only set
 * a request flag and a zombieState number. Update then, each frame, updates the range band, steers
 * the agent and runs the one case that zombieState selects. That case applies damage scaled by the
 * "WhichGunSelected" preference and the range band, plays a clip and clears the flag. A death
 * request leads to a delayed SelfDestroy that books the kill before the object is removed.
 */
using System.Collections;
using UnityEngine;
 
public class LadyZombie_AIScript : MonoBehaviour
{
	
	#region AnimController
	
	//*****************LadyZombie_Animation*****************//
	
	bool isLadyZombie_Walk;
	/// <summary>
	/// Request flags, each set by a public play method and read by its case in Update; a flag stays
	/// true until that case runs its branch and clears it, so a request that matches no branch is
	/// retried on every later frame.
	/// </summary>
	bool isLadyZombie_Death;
	bool isLadyZombie_Hurt1;
	bool isLadyZombie_Hurt2;
	bool isLadyZombie_Attack;
	bool isLadyZombie_Hurt11;
	bool isLadyZombie_R_Hand_Hurt;
	bool isLadyZombie_L_Hand_Hurt;
	bool isLadyZombie_Leg_Hurt;
	bool isZombieDeath;

	
	#endregion
	
	//Animation assigning of zombie
	public AnimationClip LadyZombie_LegAnimation;
	/// <summary>
	/// Clips whose names are passed to animation.Play; the walk, leg and death cases play fixed
	/// clip names instead, so changing those fields does not change what those cases play.
	/// </summary>
	public AnimationClip LadyZombie_R_Hand_HurtAnimation;
	public AnimationClip LadyZombie_L_Hand_HurtAnimation;
	public AnimationClip LadyZombie_Attack_Animation;
	public AnimationClip LadyZombie_Hurt1Animation;
	public AnimationClip LadyZombie_DeathAnimation;
	
	//*****************ReferenceOfTarget*****************//
	public GameObject TargetPlayer;
	
	//----------------------------------------------------//

	private int zombieState;
	/// <summary>
	/// While true, Update keeps pointing the agent at TargetPlayer; case 4 sets it false on death,
	/// after which the agent's destination is held at the zombie's own position.
	/// </summary>
	private bool isActiveTarget;
	
	/// <summary>
	/// While true, OnCollisionStay starts no attacks. Every processed hit or attack clears it;
	/// SelfDestroy sets it.
	/// </summary>
	public bool isbulletFire;
	public bool isDeath;
	/// <summary>
	/// Starting health, replaced in Start for mission counters 1 to 30; any other counter keeps
	/// this value, 100 unless set in the inspector.
	/// </summary>
	public int hp = 100;
	
	//Player affect //
	public bool PlayerBlood;
	/// <summary>
	/// Full-screen overlay that OnGUI draws while PlayerBlood is true.
	/// </summary>
	public Texture2D lightBlood;
	/// <summary>
	/// Both thresholds are recomputed on every frame by DesideRange, so values set in the inspector
	/// are overwritten.
	/// </summary>
	public float shortRange;
	public float MidRange;
	/// <summary>
	/// player2, ShortRangeObj1 and MidRangeObj must all be assigned, because DesideRange reads
	/// their positions on every frame.
	/// </summary>
	public Transform player2;
	public Transform ShortRangeObj1;
	public Transform MidRangeObj;
	/// <summary>
	/// Exactly one of these three is true after each DesideRange call; the damage branches in
	/// Update choose the amount from them.
	/// </summary>
	public bool isShortRangeEnable;
	public bool isMidRangeEnable;
	public bool isLongRangeEnable;
	/// <summary>
	/// Static counters and flags shared by every instance of this class; SelfDestroy raises them by
	/// the gun selection that was active when each zombie was removed.
	/// </summary>
	public static int S1_Zombie1Countobj2;
	public static int S1_Zombie2Countobj2;
	public static int S1_ZombieCountobj2 = 0;
	public static bool S1_GunSniperobj2;
	public static bool S1_GunPistolobj2;
	public static bool S1_GunRifleobj2;
	
	//----leanTween---//
	bool loopOnce;
	/// <summary>
	/// isGUIShot shows the coin popup in OnGUI; loopOnce makes the tween start only once per popup,
	/// until WaitToNoMsg clears both.
	/// </summary>
	bool isGUIShot;
	public GUIStyle LeanTweanGUIStyle;
	
	/// <summary>
	/// Static, so the claw-mark sequence in OnGUI is shared by all zombies: 0 through 2 each show
	/// one mark and advance, and 3 shows the last mark with no further advance.
	/// </summary>
	public static int BloodClaw_Counter1;
	

	//---------------//
	//-----------Sound playing-------//
	public AudioClip ZombieHit_PlayerSound;
	public AudioClip ZombieDie_SoundPlay;
	public AudioClip Zombies_GroaningSound;
	
	
	// Use this for initialization
	void Start()
	{
		
		//----Sound initialization----//
		ZombieHit_PlayerSound = Resources.Load("Sound/Last Stand Sounds/ZombieHit_Player") as AudioClip;
		// The sound clips are loaded from Resources, replacing any inspector values; with the as
		// cast, a missing asset leaves the field null.
		ZombieDie_SoundPlay = Resources.Load("Sound/Last Stand Sounds/ZombieDie_Sound") as AudioClip;
		Zombies_GroaningSound = Resources.Load("Sound/Last Stand Sounds/Zombies_GroaningLadySound") as AudioClip;
		
		//---LeanTweenGUi Font Style---//
		LeanTweanGUIStyle.font = Resources.Load("Hagin 3/GAU_cube_R") as Font;
		
		// Set before the target lookup so that Start can send the agent off at once if a target is
		// found.
		isActiveTarget = true;
		
		// The target is picked from the scene name and, in two scenes, the mission counter. A
		// scene or counter not listed here leaves TargetPlayer at its inspector value, and
		// FindGameObjectWithTag returns null when no object has the tag; Update then does not
		// steer the agent.
		if(Application.loadedLevelName == "DesertScene")
		{
			//*****************FindGun*****************//
			TargetPlayer = GameObject.FindGameObjectWithTag("TargetGun");
		}
		
		if(Application.loadedLevelName == "Mission_2")
		{
			// Mission 12 goes for the object tagged "Obstacle" and mission 13 for "SurviverTag";
			// OnCollisionStay and DecreaseHealthbar use the same mission split for this scene.
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				TargetPlayer = GameObject.FindGameObjectWithTag("Obstacle");
				
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				TargetPlayer = GameObject.FindGameObjectWithTag("SurviverTag");
			}
		}
		
		
		if(Application.loadedLevelName == "HeliCopter_Snow")
		{
			// Mission 23 targets "Electric_Fence" and mission 19 "Level16_Survivor", matching the
			// tags OnCollisionStay attacks here.
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				TargetPlayer = GameObject.FindGameObjectWithTag("Electric_Fence");
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				TargetPlayer = GameObject.FindGameObjectWithTag("Level16_Survivor");
			}
		}
		//********************************************//
		
		if(isActiveTarget == true && TargetPlayer != null)
		{
			// Sets the first destination straight away; Update then refreshes it every frame so
			// the agent follows a moving target.
			GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
		}
		
		
		// Health by mission counter. Counters 1 to 6, 12 and 13 give 13. Counters 7 to 11 rise by
		// 4 from 110, and 14 to 20 rise by 5 from 139. From 21 the values are 180, 185, 190, then
		// 200 to 230 in steps of 5. Example: counter 9 gives 118, so a hit of 79 leaves 39 and a
		// second such hit kills.
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1)
		{
			hp = 13;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2)
		{
			hp = 13;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3)
		{
			hp = 13;
		}
		
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4)
		{
			hp = 13;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5)
		{
			hp = 13;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6)
		{
			hp = 13;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7)
		{
			hp = 110;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8)
		{
			hp = 114;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9)
		{
			hp = 118;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10)
		{
			hp = 122;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 11)
		{
			hp = 126;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
		{
			hp = 13;
		}
		
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
		{
			hp = 13;
		}
		
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
		{
			hp = 139;
		}
		
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15)
		{
			hp = 144;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16)
		{
			hp = 149;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17)
		{
			hp = 154;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18)
		{
			hp = 159;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
		{
			hp = 164;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20)
		{
			hp = 169;
		}
		
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 21)
		{
			hp = 180;
		}
		
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 22)
		{
			hp = 185;
		}
		
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
		{
			hp = 190;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 24)
		{
			hp = 200;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 25)
		{
			hp = 205;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 26)
		{
			hp = 210;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 27)
		{
			hp = 215;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 28)
		{
			hp = 220;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 29)
		{
			hp = 225;
		}
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 30)
		{
			hp = 230;
		}
	
	}
	
	/// <summary>
	/// Called by Invoke two seconds after case 4 starts the death clip; it books the kill in shared
	/// counters and then removes the object.
	/// </summary>
	void SelfDestroy()
	{
		// Each kill adds to the combo count and sets the combo timer back to 5.
		WeaponsScript.ComboKill_Counter++;
		WeaponsScript.ComboKill_Timer = 5;
			
		// The "WhichGunSelected" preference is read again at removal time, so a selection changed
		// during the two-second delay is credited instead of the one that made the kill.
		if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				// Raised only when selection 4 is active on mission 13; selection 3 does the same
				// for its own counter on mission 14.
				WeaponsScript.L13_M13_SniperOnly++;
			}
			
			WeaponsScript.L4_M4_SniperGun = true;
		}
		if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
		{
			WeaponsScript.L4_M4_Pistol = true;
		}
		
		if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
		{

			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
			{
				WeaponsScript.L14_M14_RifleOnly++;
			}
			
			WeaponsScript.L4_M4_Rifle = true;
		}
		
		if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
		{
			WeaponsScript.L4_M4_ShotGun = true;
		}
		
		if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
		{
			WeaponsScript.L4_M4_MiniGun = true;
		}
		
		
		//----Zombie count alert msg---//
		if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
		{
			// Per-selection kill tallies and flags; only selections 4, 1 and 3 are counted here,
			// so kills under 2 or 5 leave these untouched.
			S1_ZombieCountobj2++;
			S1_GunSniperobj2 = true;
		}
		
		if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
		{
			S1_Zombie1Countobj2++;
			S1_GunPistolobj2 = true;
		}
		
		if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
		{
			S1_Zombie2Countobj2++;
			S1_GunRifleobj2 = true;
		}

		
		// Cancels any attack still waiting from OnCollisionStay, so no attack runs on a zombie
		// that is being removed.
		CancelInvoke("LadyZombie_AttackAnimationPlay");
		isLadyZombie_Attack = false;
		isbulletFire =true;
		animation.Stop(LadyZombie_Attack_Animation.name);
		
		// Destroy takes effect at the end of the frame, after this method returns.
		Destroy(gameObject);
	}
	
	//***************Play Zombie Animation*****************//

	public void LadyZombie_WalkAnimationPlay()
	{
		// Each play method only records a request; Update acts on zombieState on its next frame.
		// If several requests arrive before then, zombieState keeps the last one and the other
		// flags wait until their state comes back.
		isLadyZombie_Walk = true;
		zombieState = 1;
	}
	public void LadyZombie_L_Hand_HurtAnimationPlay()
	{
		isLadyZombie_L_Hand_Hurt = true;
		zombieState = 3;
	}
	public void LadyZombie_R_Hand_HurtAnimationPlay()
	{
		isLadyZombie_R_Hand_Hurt = true;
		zombieState = 2;
	}
	public void LadyZombie_DeathAnimationPlay()
	{	
		// Preference value 1 turns in-game sound on; any other value keeps every PlayOneShot in
		// this class silent.
		if(PlayerPrefs.GetInt("IngameSoundon") == 1)
		{
			audio.PlayOneShot(ZombieDie_SoundPlay);
		}
		
		isLadyZombie_Death = true;
		zombieState = 4;	
	}
	public void LadyZombie_AttackAnimationPlay()
	{
		// Clears walk and hurt requests so that a stale one cannot replay once zombieState moves
		// on from the attack state 5.
		isLadyZombie_Attack = true;
		isLadyZombie_Walk = false;
		isLadyZombie_L_Hand_Hurt = false;
		isLadyZombie_R_Hand_Hurt = false;	
		isLadyZombie_Hurt1 = false;	
		zombieState = 5;	
	}
	
	public void LadyZombie_Leg_HurtAnimation()
	{
		// Clears the attack request as well as walk and hurt, so a leg hit takes the place of any
		// pending attack.
		isLadyZombie_Leg_Hurt = true;
		isLadyZombie_Walk = false;
		isLadyZombie_L_Hand_Hurt = false;
		isLadyZombie_R_Hand_Hurt = false;	
		isLadyZombie_Hurt1 = false;	
		isLadyZombie_Attack = false;
		zombieState = 7;
	}
	
	
	public void LadyZombie_HurtAnimationPlay()
	{
		isLadyZombie_Hurt1 = true;
		zombieState = 6;	
	}
	
	
	/// <summary>
	/// State 8 sends the hit through DamageHealthZombie_Head, which gives more XP on a kill.
	/// </summary>
	public void LadyZombie_HurtAnimationPlay_HeadShot()
	{
		isLadyZombie_Hurt11 = true;
		zombieState = 8;	
	}
	//*****************************************************//
	
	//---------Decrease Hp------------------//
	
	public void DamageHealthZombie(int damage)
	{
		// hp can go below zero and is not clamped. Example: hp 13 and a hit of 16 leave -3, which
		// takes the death path.
		hp -= damage;
	
		
		if(hp <= 0)
		{
			// Once stopped, isPlaying is false, so the block below runs on every call that reaches
			// hp <= 0.
			animation.Stop();
			
			if(!animation.isPlaying)
			{
					
				// Books the kill, requests death state 4, adds 12 coins and starts the coin popup;
				// the popup label shows "12" to match.
				WeaponsScript.L1_M1_KillallZombie++;
				LadyZombie_DeathAnimationPlay();
				WeaponsScript.COINS_GAINED +=12;
				StartCoroutine(WaitToMsg());
				
				// XP is added only for mission counters 1 to 8, 12 to 15, 17 to 19 and 23.
				if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18
				   		|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19
				   		|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
					
				{
					WeaponsScript.XP_GAINED +=5;
				}
			
				
	
			}
		
		}
		else
		{
			// A zombie that survives returns to walking half a second after the hit, unless
			// another request replaces zombieState first.
			Invoke("LadyZombie_WalkAnimationPlay",0.5f);
		}
	}
	
	
	public void DamageHealthZombie_Head(int damage)
	{
		// Same kill path as DamageHealthZombie, except that it does not stop the current clip
		// first and grants 10 XP instead of 5.
		hp -= damage;
	
		
		if(hp <= 0)
		{
			WeaponsScript.L1_M1_KillallZombie++;
			LadyZombie_DeathAnimationPlay();
			
			
			WeaponsScript.COINS_GAINED +=12;
			
			StartCoroutine(WaitToMsg());
			
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7
			             || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17
						|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18
				   		|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19
				   		|| SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
					
				{
					WeaponsScript.XP_GAINED +=10;
				}
			
		
		}
		else
		{
			Invoke("LadyZombie_WalkAnimationPlay",0.5f);
		}
	}
	
	
	
	//-----------------------------------//
	
	void OnCollisionEnter(Collision other)
	{
		// A vehicle hit removes the zombie at once without going through case 4 or SelfDestroy, so
		// none of their kill counters change.
		if(other.collider.gameObject.tag == "Vehicle")
		{
			Destroy(gameObject);
		}
	}
	
	
	void OnCollisionStay(Collision other)
	{
		// Picks the tag to attack by scene and mission, mirroring the target choice in Start. In
		// the two desert scenes the tag is "Player".
		if(Application.loadedLevelName == "DesertScene" ||Application.loadedLevelName == "Desert_SnowScene")
		{
			if(other.collider.gameObject.tag == "Player" && !isbulletFire)
			{
					// IsInvoking allows only one pending attack, so constant contact makes one
					// attack per second and not one per physics step.
					if(hp > 0 && !IsInvoking("LadyZombie_AttackAnimationPlay"))
					{
						if(PlayerPrefs.GetInt("IngameSoundon") == 1)
						{
							audio.PlayOneShot(ZombieHit_PlayerSound);
						}
						// The attack lands one second after contact begins, by way of state 5 in
						// Update.
						Invoke("LadyZombie_AttackAnimationPlay",1.0f);
						
					}
				
				
			}
			else
			{
				
			}
		}
		
		else if(Application.loadedLevelName == "Mission_2")
		{
			
			// In Mission_2 only counters 12 and 13 attack anything; any other counter makes
			// contact harmless.
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				if(other.collider.gameObject.tag == "Obstacle" && !isbulletFire)
				{
						if(hp > 0 && !IsInvoking("LadyZombie_AttackAnimationPlay"))
						{
							if(PlayerPrefs.GetInt("IngameSoundon") == 1)
							{
								audio.PlayOneShot(ZombieHit_PlayerSound);
							}
							Invoke("LadyZombie_AttackAnimationPlay",1.0f);
							
						}
					
					
				}
				else
				{
					
				}
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				if(other.collider.gameObject.tag == "SurviverTag" && !isbulletFire)
				{
						if(hp > 0 && !IsInvoking("LadyZombie_AttackAnimationPlay"))
						{
							if(PlayerPrefs.GetInt("IngameSoundon") == 1)
							{
								audio.PlayOneShot(ZombieHit_PlayerSound);
							}
							Invoke("LadyZombie_AttackAnimationPlay",1.0f);
							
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
						if(hp > 0 && !IsInvoking("LadyZombie_AttackAnimationPlay"))
						{
							if(PlayerPrefs.GetInt("IngameSoundon") == 1)
							{
								audio.PlayOneShot(ZombieHit_PlayerSound);
							}
							Invoke("LadyZombie_AttackAnimationPlay",1.0f);
							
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
						if(hp > 0 && !IsInvoking("LadyZombie_AttackAnimationPlay"))
						{
							if(PlayerPrefs.GetInt("IngameSoundon") == 1)
							{
								audio.PlayOneShot(ZombieHit_PlayerSound);
							}
							Invoke("LadyZombie_AttackAnimationPlay",1.0f);
							
						}
					
					
				}
				else
				{
					
				}
			}
		}
		
		
	}
	
	
	
	//--------decide action sequence------//
	
	void DesideRange()
	{
		
		// The distances from player2 to the two marker objects set the band limits, and the
		// zombie's own distance from player2 is sorted into short, mid or long.
		shortRange =Vector3.Distance(player2.position , ShortRangeObj1.position);
		MidRange  =Vector3.Distance(player2.position , MidRangeObj.position);
		
		
		
		float distance = Vector3.Distance(player2.position , transform.position);
		
		
		// The three tests are separate ifs, so a later one overwrites an earlier one. Example:
		// shortRange 10, MidRange 25 and distance 18 give mid. If the markers make shortRange 30
		// and MidRange 20, a distance of 25 passes the first and third tests and ends as long.
		if(distance <= shortRange)
		{
			isShortRangeEnable = true;
			isMidRangeEnable = false;
			isLongRangeEnable = false;
		}
		
		if(distance > shortRange && distance <= MidRange)
		{
			isMidRangeEnable = true;
			isShortRangeEnable = false;
			isLongRangeEnable = false;		
		}
		
		if(distance > MidRange)
		{
			isLongRangeEnable = true;
			isShortRangeEnable = false;
			isMidRangeEnable = false;	
		}
	}
	
	
	// Update is called once per frame
	void Update()
	{
		
		//Stop Zombie when it is attacking//
		
		if(Application.loadedLevelName == "DesertScene" || Application.loadedLevelName == "Desert_SnowScene")
		{
			// Stopping distance is reapplied every frame: 1.2 in the desert scenes and for
			// survivor targets, and larger for the obstacle (2.4) and the fence (2.7).
			GetComponent<NavMeshAgent>().stoppingDistance =1.2f;
		}
		
		else if(Application.loadedLevelName == "Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				GetComponent<NavMeshAgent>().stoppingDistance =2.4f;
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				GetComponent<NavMeshAgent>().stoppingDistance =1.2f;
			}
		}
		
		
		else if(Application.loadedLevelName == "HeliCopter_Snow")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				GetComponent<NavMeshAgent>().stoppingDistance =2.7f;
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				GetComponent<NavMeshAgent>().stoppingDistance =1.2f;
			}
		}
		
		
		
		
		//---call it---//
		DesideRange();
		//------------//
		
		if(isActiveTarget == true && TargetPlayer != null)
		{
			// Refreshing the destination every frame lets the agent track a moving target.
			GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
		}
		
		if(isActiveTarget == false)
		{
			// After death, the destination is pinned to the zombie's own position so the agent
			// stays where it fell.
			GetComponent<NavMeshAgent>().destination = transform.position;		
		}
		
		
		// zombieState values: 1 walk, 2 right-hand hit, 3 left-hand hit, 4 death, 5 attack, 6 body
		// hit, 7 leg hit, 8 head hit. The hit cases 2, 3, 6, 7 and 8 choose damage by the
		// "WhichGunSelected" value and the range band from DesideRange.
		switch(zombieState)
		{
			
		case 1:
			// Stopping first makes isPlaying false, so the walk clip always starts and the request
			// is cleared in the same frame.
			if(isLadyZombie_Walk == true && isDeath == false)
			{
				animation.Stop();
				if(!animation.isPlaying)
				{
					animation.Play("LadyZombie_walk");
					isLadyZombie_Walk = false;
				}
			}
			break;

			
		case 2:
			if(isLadyZombie_R_Hand_Hurt == true&& isDeath == false )
			{
				// Right-hand damage by selection and band (short/mid/long): 4 gives 80/79/78, 1
				// gives 22/16 with no long branch, 3 gives 40/31/29, 2 gives 115/5/5 and 5 gives
				// 190/180/170. Example: on mission 7 (hp 110), selection 5 at short range leaves
				// -80 and kills in one hit.
				if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(80);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
							
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(79);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
							
						}
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(78);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
							
						}
					}
					
					else
					{
						
					}
					
				}
				// Selection 1 has no long-range branch, so at long range the flag stays set and
				// the hit is applied on the first later frame in which the zombie is within
				// MidRange.
				if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(22);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
						}
						// In this branch isbulletFire is cleared outside the isPlaying check,
						// unlike the others; the result is the same, because Stop has just made
						// isPlaying false.
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(16);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					else
					{
						
					}
					
				}
				if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(40);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(31);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(29);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else
					{
						
					}
					
				}
				// Selection 2 drops sharply with range: 115 at short range but only 5 beyond it.
				// At mid range a mission 7 zombie with 110 hp needs 22 hits.
				if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(115);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(5);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(5);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					
				}
				if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(190);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(180);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(170);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_R_Hand_HurtAnimation.name);
							isLadyZombie_R_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					
				}
			}
			break;
			
		case 3:
			if(isLadyZombie_L_Hand_Hurt == true && isDeath == false)
			{
				
				// The left-hand table uses the same values as the right-hand case 2.
				if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(80);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(79);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(78);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else
					{
						
					}
					
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(22);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(16);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					else
					{
						
					}
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(40);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(31);
						// This branch plays the clip without stopping others first; damage and
						// flag clearing are the same as with a stop.
						animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
						isLadyZombie_L_Hand_Hurt = false;
						isbulletFire = false;
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(29);
						animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
						isLadyZombie_L_Hand_Hurt = false;
						isbulletFire = false;
					}
					
				}
				if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(115);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(5);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(5);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					
				}
				if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(190);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
							isLadyZombie_L_Hand_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(180);
						animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
						isLadyZombie_L_Hand_Hurt = false;
						isbulletFire = false;
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(170);
						animation.Play(LadyZombie_L_Hand_HurtAnimation.name);
						isLadyZombie_L_Hand_Hurt = false;
						isbulletFire = false;
					}
					
					
				}
				
			}
			break;
			
		// The death clip starts only once, because the flag is cleared here. Removal follows two
		// seconds later through SelfDestroy.
		case 4:
			if(isLadyZombie_Death == true)
			{
				animation.Stop();
				if(!animation.isPlaying)
				{
					animation.Play("LadyZombie_Death");
					isDeath = true;
					New_AIScript.NumberZombieKilled++;
					// Turning off active targeting makes Update pin the agent's destination from
					// the next frame on.
					isActiveTarget = false;
					// The delay gives the death clip time to play before the object is destroyed.
					Invoke("SelfDestroy",2);
					isLadyZombie_Death = false;
				}
				isbulletFire = false;
			}
			break;
			
		case 5:
			if(isLadyZombie_Attack == true && isDeath == false)
			{
				// PlayMode.StopAll stops every other clip on this Animation so the attack clip
				// plays on its own.
				animation.Play(LadyZombie_Attack_Animation.name,PlayMode.StopAll);
				isLadyZombie_Attack = false;
				isbulletFire = false;
				WeaponsScript.PlayerHitSound = true;
				
				// Player damage is skipped while either shared flag is set. Otherwise the blood
				// overlay appears after 1 second and health drops after 1.5 seconds.
				if(WeaponsScript.ShieldFlag == false)
				{
					if(WeaponsScript.StopFlag == false)
					{
						Invoke("isPlayerHealthActive",1);
						Invoke("DecreaseHealthbar",1.5f);
					}
				}
			}
			break;

		case 6:
			if(isLadyZombie_Hurt1 == true && isDeath == false )
			{	
				// Body hits with selections 4 and 3 deal 103 at any range, without checking the
				// band.
				if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
				{
					DamageHealthZombie(103);
					animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
					isLadyZombie_Hurt1 = false;
					isbulletFire = false;
				}
				
				// As in the hand cases, selection 1 has no long-range branch, so the request waits
				// until the zombie is within MidRange.
				if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(28);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt1 = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(20);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt1 = false;
						isbulletFire = false;
					}
					
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
				{
					DamageHealthZombie(103);
					animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
					isLadyZombie_Hurt1 = false;
					isbulletFire = false;
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(125);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt1 = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(5);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt1 = false;
						isbulletFire = false;
					}
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(5);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt1 = false;
						isbulletFire = false;
					}
					
					
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(200);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt1 = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(190);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt1 = false;
						isbulletFire = false;
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(180);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt1 = false;
						isbulletFire = false;
					}
					
					
				}
			}
			break;
			
		case 7:
			if(isLadyZombie_Leg_Hurt == true && isDeath == false)
			{
				// Leg damage by band: 4 gives 90/80/80, 1 gives 22/16, 3 gives 32/31/29, 2 gives
				// 110/5/5 and 5 gives 190/180/170.
				if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(90);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(80);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(80);
						// Stopping first lets the leg clip start at once, so the hit is applied
						// only once.
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else
					{
						
					}
					
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(22);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(16);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else
					{
						
					}
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(32);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(31);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(29);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else
					{
						
					}
					
				}
				if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(110);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(5);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(5);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					
				}
				if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie(190);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie(180);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie(170);
						animation.Stop();
						if(!animation.isPlaying)
						{
							animation.Play("LadyZombie_Leg_Hurt");
							isLadyZombie_Leg_Hurt = false;
							isbulletFire = false;
						}
					}
					
					
				}	
			}
			break;

			
			
		case 8:
			if(isLadyZombie_Hurt11 == true&& isDeath == false )
			{	
				if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
				{
					// Head hits deal 103 for selection 4 and 115 for selection 3 at any range;
					// selection 1 deals 90 or 65, selection 2 deals 125/5/5 and selection 5 deals
					// 250/240/230.
					DamageHealthZombie_Head(103);
					animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
					isLadyZombie_Hurt11 = false;
					isbulletFire = false;
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie_Head(90);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt11 = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie_Head(65);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt11 = false;
						isbulletFire = false;
					}
					
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
				{
					DamageHealthZombie_Head(115);
					animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
					isLadyZombie_Hurt11 = false;
					isbulletFire = false;
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie_Head(125);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt11 = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie_Head(5);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt11 = false;
						isbulletFire = false;
					}
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie_Head(5);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt11 = false;
						isbulletFire = false;
					}
					
					
				}
				
				if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
				{
					if(isShortRangeEnable == true)
					{
						DamageHealthZombie_Head(250);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt11 = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable == true)
					{
						DamageHealthZombie_Head(240);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt11 = false;
						isbulletFire = false;
					}
					
					else if(isLongRangeEnable == true)
					{
						DamageHealthZombie_Head(230);
						animation.Play(LadyZombie_Hurt1Animation.name,PlayMode.StopAll);
						isLadyZombie_Hurt11 = false;
						isbulletFire = false;
					}
					
					
				}
			}
			break;
		}
	}
	
	private void DecreaseHealthbar()
	{
		// In the desert scenes, player health drops by 15 per attack and is clamped at zero, which
		// fails the mission. Example: health 10 becomes -5, then 0, then FAILED_MISSION.
		if(Application.loadedLevelName == "DesertScene" || Application.loadedLevelName == "Desert_SnowScene")
		{
			if(WeaponsScript.health > 0)
			{
				WeaponsScript.health -= 15;
			}
			
			if(WeaponsScript.health <= 0)
			{
				WeaponsScript.health = 0;
				WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
			}
		}
		
		else if(Application.loadedLevelName == "Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				// Shrinking the bar by 0.01 for 5 health points here, and by 0.04 for 20 points in
				// the snow scene, keeps one rate of 0.002 scale per point. GameObject.Find needs
				// the named bar to be in the scene.
				GameObject.Find("CarHealthLeft").transform.localScale -= new Vector3(0.01f,0,0);
				TaxiHealthBarScript.CarHealth -= 5;
				
				
				if(TaxiHealthBarScript.CarHealth <= 0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				GameObject.Find("SurviverHealth").transform.localScale -= new Vector3(0.01f,0,0);
				TaxiHealthBarScript.SurviverHealth -= 5;
				
				// Mission 13 also reduces the shared healthPlayerTexture by 40 per attack, as does
				// mission 23 below.
				WeaponsScript.healthPlayerTexture -=40;
				
				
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
				// Attacks on the fence or the survivor in this scene take 20 points each, four
				// times the Mission_2 amount.
				GameObject.Find("ElectricFence_HealthLeft").transform.localScale -= new Vector3(0.04f,0,0);
				TaxiHealthBarScript.CarHealth -= 20;
				
				WeaponsScript.healthPlayerTexture -=40;
				
				
				if(TaxiHealthBarScript.CarHealth <= 0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
			
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				GameObject.Find("SurviverHealth").transform.localScale -= new Vector3(0.04f,0,0);
				TaxiHealthBarScript.SurviverHealth-= 20;
				
				if(TaxiHealthBarScript.SurviverHealth <= 0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
		}
		
	}
	
	public void isPlayerHealthActive()
	{
		// Set by Invoke one second after an attack; OnGUI draws the blood overlay while it is
		// true.
		PlayerBlood = true;
	
	}
	
	
	IEnumerator WaitToMsg()
	{
		// Turns on the coin popup and enables the tween manager on the object named "Main Camera";
		// the wait after it delays nothing else.
		isGUIShot = true;
		GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = true;
		yield return new WaitForSeconds(0.4f);
	}
	
	
	void OnGUI()
	{
		//***********Call it to set Gui scale acc to resolution***********//

			InGameGuiScript.setGUIScale();
		//***************************************************************//

		LeanTweanGUIStyle.fontSize = 30;
		// The popup style is set on every GUI call, so these values override whatever the
		// inspector holds.
		LeanTweanGUIStyle.fontStyle = FontStyle.Normal;
		LeanTweanGUIStyle.normal.textColor = Color.black;
		
	//-----------Leantween oncall---------------//
		if(isGUIShot)
		{
			// loopOnce starts the tween once per popup, even though OnGUI runs many times while
			// isGUIShot is true.
			if(!loopOnce)
			{
				LeanTweenManager.SharedInstance.LeanTweens("FIRSTSCENE");
				loopOnce = true;
			}

			// Positions come from btnRect entries 1 to 4 of the shared tween manager, so that
			// array needs at least five entries while the popup shows.
			GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[1].x,LeanTweenManager.SharedInstance.btnRect[2].y,44,43), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/coin"));
			GUI.Label(new Rect(LeanTweenManager.SharedInstance.btnRect[3].x,LeanTweenManager.SharedInstance.btnRect[4].y,166 ,74),"12", LeanTweanGUIStyle);
			
			// A new WaitToNoMsg starts on every GUI call during the popup. The first to finish,
			// 1.4 seconds after it started, ends the popup; the later ones repeat the reset.
			StartCoroutine(WaitToNoMsg());
		}
	//------------------------------------------//


		if(PlayerBlood)
		{
			// The overlay rect is given in 960 by 640 units, and setGUIScale is called before it
			// at the start of each GUI call.
			GUI.DrawTexture(new Rect(0,0,960,640), lightBlood);	
			
			if(Application.loadedLevelName == "DesertScene" || Application.loadedLevelName == "Desert_SnowScene")
			{
				// The counter advances on every GUI call that draws a mark, so marks 01 to 03 each
				// show for a single call before the sequence settles on mark 04.
				if(BloodClaw_Counter1 == 0)
				{
						GUI.DrawTexture(new Rect(100,300,153 * 2 ,175 * 2), (Texture2D)Resources.Load("Textures/Blood_Img/Claws_Mark_01"));
						BloodClaw_Counter1++;
				}
				
				else if(BloodClaw_Counter1 == 1)
				{
						GUI.DrawTexture(new Rect(10,20,146.5f * 2 ,164.5f * 2), (Texture2D)Resources.Load("Textures/Blood_Img/Claws_Mark_02"));
						BloodClaw_Counter1++;
				}
			
				else if(BloodClaw_Counter1 == 2)
				{
						GUI.DrawTexture(new Rect(450,100,136 * 2 ,159 * 2), (Texture2D)Resources.Load("Textures/Blood_Img/Claws_Mark_03"));
						BloodClaw_Counter1++;
				}
				
				else if(BloodClaw_Counter1 == 3)
				{
						GUI.DrawTexture(new Rect(600,20,146.5f * 2 ,199.5f * 2), (Texture2D)Resources.Load("Textures/Blood_Img/Claws_Mark_04"));
				}
			}
			
			else
			{
				
			}
			
			// An Invoke is queued on every GUI call while the overlay shows; the first to fire,
			// half a second later, hides it.
			Invoke("isPlayerHealthDeactive",0.5f);
		}

		
	}
	
	IEnumerator WaitToNoMsg()
	{
		// 1.4 seconds is how long the coin popup stays on screen before it resets.
		yield return new WaitForSeconds(1.4f);
		
		loopOnce = false;
		isGUIShot = false;
		
		//------Deactivate LeanTween script---//
		GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = false;
		//-------------------------------------//
	}

	
	
	public void isPlayerHealthDeactive()
	{
		// Called by Invoke from OnGUI to hide the blood overlay.
		PlayerBlood = false;
	}
	
}
