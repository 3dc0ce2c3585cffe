/*
 * Controls one crawling zombie enemy. Start sets its hit points from the static mission counter.
 * Each Update picks a target by scene name and mission, steers the NavMeshAgent toward it, sorts
 * the distance to player2 into short, mid and long bands, and then runs a switch on `state`. The
 * public ...Play methods set a one-shot flag and a state number, and the next Update plays the
 * clip and applies damage by weapon and band. Collisions with the target schedule attacks through
 * Invoke, and attacks schedule damage to the player or the objective. A kill updates static
 * counters on WeaponsScript, shows a coin popup in OnGUI and destroys the object after a delay.
 */
using UnityEngine;
using System.Collections;

public class Cralloing_Zombie : MonoBehaviour {
	public AnimationClip Walk_CycleAnimation;	
	public AnimationClip Hurt_Cralloing_ZombieAnimation;
	public AnimationClip Death_Cralloing_ZombieAnimation;
	public AnimationClip Attack_Cralloing_ZombieAnimation;
	/// <summary>
	/// One-shot request flags. Each is set by its ...Play method and cleared by Update once the
	/// clip starts, so a clip starts once per request and not on every frame.
	/// </summary>
	bool isWalk_CycleAnimation;
	bool isHurt_Cralloing_ZombieAnimation;
	bool isDeath_Cralloing_ZombieAnimation;
	bool isAttack_Cralloing_ZombieAnimation;
	/// <summary>
	/// Request flag for the head-shot path, state 5. It is kept apart from the body-hit flag so
	/// Update uses the larger head-shot damage table.
	/// </summary>
	bool isHurt_Cralloing_ZombieAnimation1;
	/// <summary>
	/// 100 is only the serialized default, because Start overwrites it for mission counters 1 to
	/// 30.
	/// </summary>
	public int hp = 100;									
	public GameObject TargetPlayer;												
	/// <summary>
	/// Picks the branch of Update's switch: 1 walk, 2 hurt, 3 death, 4 attack, 5 head-shot hurt.
	/// The starting value 0 matches no case, so nothing plays until a ...Play method runs.
	/// </summary>
	int state =0;
	/// <summary>
	/// While true, OnCollisionStay schedules no new attack. The walk, hurt and death requests set
	/// it. Update clears it once the requested clip has started, and the attack request clears it
	/// too.
	/// </summary>
	public bool isbulletFire;
	/// <summary>
	/// Cleared when the death clip starts, so Update parks the agent at its own position instead of
	/// chasing.
	/// </summary>
	bool isActiveTarget;
	bool isTarget2;
	public Transform Target;
	public Transform CrallingZombie;
	/// <summary>
	/// Set by isPlayerHealthActive after an attack. While it is true, OnGUI draws lightBlood over
	/// the screen.
	/// </summary>
	bool isPlayerBlood;
	/// <summary>
	/// Set in Update's death case. It blocks the walk, hurt, attack and head-shot cases so a dead
	/// zombie never replays those clips.
	/// </summary>
	public bool isDeath;
	public bool isTexture;

	public Texture2D lightBlood;
	/// <summary>
	/// DesideRange recomputes both values every frame, so values set in the Inspector are
	/// overwritten.
	/// </summary>
	public float shortRange;
	public float MidRange;
	public Transform player2;
	/// <summary>
	/// Each marker's distance from player2 sets a band edge; the zombie's own position is not used
	/// for the edges.
	/// </summary>
	public Transform ShortRangeObj1;
	public Transform MidRangeObj;
	/// <summary>
	/// After every DesideRange call, exactly one of these three is true.
	/// </summary>
	public bool isShortRangeEnable;
	public bool isMidRangeEnable;
	public bool isLongRangeEnable;
	/// <summary>
	/// loopOnce stops OnGUI from restarting the popup tween on every GUI pass. isGUIShot keeps the
	/// coin popup drawn until WaitToNoMsg ends.
	/// </summary>
	bool loopOnce;
	bool isGUIShot;
	
	public GUIStyle LeanTweanGUIStyle;
		
//	new sound files...
	public AudioClip ZombieHit_PlayerSound;
	public AudioClip ZombieDie_SoundPlay;
	public AudioClip Zombies_GroaningSound;
	
	
	void Start ()
	{
		ZombieHit_PlayerSound = Resources.Load("Sound/Last Stand Sounds/ZombieHit_Player") as AudioClip;
		ZombieDie_SoundPlay = Resources.Load("Sound/Last Stand Sounds/ZombieDie_Sound") as AudioClip;
		Zombies_GroaningSound = Resources.Load("Sound/Last Stand Sounds/Zombies_GroaningSound") as AudioClip;
		
		LeanTweanGUIStyle.font = Resources.Load("Hagin 3/GAU_cube_R") as Font;
		isActiveTarget = true;
		// Mission counters 1 to 6, 12 and 13 give 13 hp. Counters 7 to 11 go up by 4 from 110, 14
		// to 20 by 5 from 139, and 21 to 30 run from 180 to 230. Any other counter keeps the
		// serialized hp. For example, counter 9 gives 118, so one short-range shotgun body hit of
		// 125 kills.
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
	/// Cancels any pending attack Invoke so an attack scheduled during contact cannot fire after
	/// the zombie has gone back to walking.
	/// </summary>
	public void Walk_CycleAnimationPlay()  //TO PLAY WALK ANIMATION...
	{
		isWalk_CycleAnimation = true;
		isHurt_Cralloing_ZombieAnimation = false;
		isDeath_Cralloing_ZombieAnimation = false;
		isAttack_Cralloing_ZombieAnimation = false;
		isbulletFire = true;
		CancelInvoke("Attack_Cralloing_ZombieAnimationPlay");
		state = 1;
	}
	
	/// <summary>
	/// Only queues the body hit. The damage is applied on the next Update in case 2, using the
	/// weapon stored under "WhichGunSelected" and the current range band.
	/// </summary>
	public void Hurt_Cralloing_ZombieAnimationPlay()  //TO PLAY HURT ANIMATION...
	{
		isWalk_CycleAnimation = false;
		isHurt_Cralloing_ZombieAnimation = true;
		isDeath_Cralloing_ZombieAnimation = false;
		isAttack_Cralloing_ZombieAnimation = false;
		isbulletFire = true;
		CancelInvoke("Attack_Cralloing_ZombieAnimationPlay");
		state = 2;
	}
	
	/// <summary>
	/// Reached through Invoke from OnCollisionStay. It clears isbulletFire so that continued
	/// contact can schedule the next attack. It is the only request that cancels no pending attack.
	/// </summary>
	public void Attack_Cralloing_ZombieAnimationPlay()  //TO PLAY ATTACK ANIMATION...
	{		
		isAttack_Cralloing_ZombieAnimation = true;
		isHurt_Cralloing_ZombieAnimation = false;
		isDeath_Cralloing_ZombieAnimation = false;
		isWalk_CycleAnimation = false;
		isbulletFire = false;
		state = 4;
	}
	
	/// <summary>
	/// Plays the death sound at once when the "IngameSoundon" preference is 1. The clip, kill count
	/// and destruction follow in Update case 3.
	/// </summary>
	public void Death_Cralloing_ZombieAnimationPlay()  //TO PLAY DEATH ANIMATION...
	{
		if(PlayerPrefs.GetInt("IngameSoundon")==1)
		{
			audio.PlayOneShot(ZombieDie_SoundPlay);
		}
		
		isDeath_Cralloing_ZombieAnimation = true;
		isHurt_Cralloing_ZombieAnimation = false;
		isWalk_CycleAnimation = false;
		isAttack_Cralloing_ZombieAnimation = false;
		isbulletFire = true;
		CancelInvoke("Attack_Cralloing_ZombieAnimationPlay");
		state = 3;
	}
	
	/// <summary>
	/// Works like the body-hit request but sets the separate head-shot flag and state 5. That sends
	/// Update to the head-shot damage table.
	/// </summary>
	public void HeadShot_Hurt_CralloingZombie()  //TO PLAY HURT ANIMATION...
	{
		isWalk_CycleAnimation = false;
		isHurt_Cralloing_ZombieAnimation = false;
		isHurt_Cralloing_ZombieAnimation1 = true;
		isDeath_Cralloing_ZombieAnimation = false;
		isAttack_Cralloing_ZombieAnimation = false;
		isbulletFire = true;
		CancelInvoke("Attack_Cralloing_ZombieAnimationPlay");
		state = 5;
	}
	
	/// <summary>
	/// Subtracts the damage, then either runs the kill path or schedules a return to walking after
	/// 0.5 s. For example, with 13 hp a mid-range pistol hit of 20 leaves -7 and takes the kill
	/// path.
	/// </summary>
	public void DamageHealthCralloingZombie(int damage)
	{
			hp -= damage;
			
			if(hp <= 0)
			{
				// The coins added here match the "16" label that OnGUI draws in the popup started
				// next.
				WeaponsScript.L1_M1_KillallZombie++;
				Death_Cralloing_ZombieAnimationPlay();
				
				WeaponsScript.COINS_GAINED +=  16;
				
				StartCoroutine(WaitToMsg());
				// Gives the 5 XP bonus only for mission counters 1 to 8, 12 to 15, 17 to 19 and
				// 23.
				if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3|| 
				   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5 || 
				   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7 ||
				   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8|| 
				   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13|| 
				   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15 ||
				   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19||
				   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18 || 
				   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19 ||
				   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
				{
					WeaponsScript.XP_GAINED +=  5;	
				}
				
			}
		
		// Reads hp after the subtraction, so a killing hit never schedules the walk.
		if(hp > 0)
		{
			Invoke("Walk_CycleAnimationPlay", 0.5f);
		}
	}
	
	/// <summary>
	/// Runs 1.5 s after the death clip starts. It adds to the combo count and resets the combo
	/// timer to 5, then sets a per-weapon kill flag for "WhichGunSelected" values 1 to 5. Missions
	/// 13 and 14 also count kills made with weapons 4 and 3.
	/// </summary>
	void SelfDestroy()
	{		
		WeaponsScript.ComboKill_Counter++;
		WeaponsScript.ComboKill_Timer = 5;
		
		if(PlayerPrefs.GetInt("WhichGunSelected")==4)
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				WeaponsScript.L13_M13_SniperOnly++;
			}
			WeaponsScript.L4_M4_SniperGun=true;
		}					 		
		else if(PlayerPrefs.GetInt("WhichGunSelected")==1)
		{
			WeaponsScript.L4_M4_Pistol=true;
		}					 		
		else if(PlayerPrefs.GetInt("WhichGunSelected")==3)
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
			{
				WeaponsScript.L14_M14_RifleOnly++;
			}
			WeaponsScript.L4_M4_Rifle=true;
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected")==2)
		{
			WeaponsScript.L4_M4_ShotGun=true;
		}					 		
		else if(PlayerPrefs.GetInt("WhichGunSelected")==5)
		{
			WeaponsScript.L4_M4_MiniGun=true;
		}

		
		
		// Only value 1 changes anything here; the branch for value 4 is empty.
		if(PlayerPrefs.GetInt("WhichGunSelected")==4)
		{
		}
		else if(PlayerPrefs.GetInt("WhichGunSelected")==1)
		{
			WeaponsScript.S3_ObjectPistolLevel++;
		}

		isAttack_Cralloing_ZombieAnimation = false;
		CancelInvoke("Attack_Cralloing_ZombieAnimationPlay");
		Destroy(gameObject);							
	}
	
	
	
	/// <summary>
	/// A hit from an object tagged "Vehicle" destroys the zombie at once. This skips the death
	/// clip, the coins and all kill counters.
	/// </summary>
	void OnCollisionEnter(Collision other)
	{
		if(other.collider.gameObject.tag == "Vehicle")
		{
			Destroy(gameObject);
		}
	}
	
	
	/// <summary>
	/// Runs every physics step while contact lasts. The tag that counts as the target depends on
	/// scene and mission and matches the object Update chases. An attack is scheduled only when
	/// isbulletFire is false, hp is positive and no attack Invoke is pending. The IsInvoking check
	/// stops steady contact from stacking one call per step. The delay is 0.8 s in the desert
	/// scenes and 1 s elsewhere.
	/// </summary>
	void OnCollisionStay(Collision other)
	{
		if(Application.loadedLevelName=="DesertScene" || Application.loadedLevelName=="Desert_SnowScene")
		{
		
			if(other.collider.gameObject.tag == "Player")
			{
				if (!isbulletFire)
				{
					if(hp > 0 && !IsInvoking("Attack_Cralloing_ZombieAnimationPlay"))
					{
						if(PlayerPrefs.GetInt("IngameSoundon")==1)
						{
							audio.PlayOneShot(ZombieHit_PlayerSound);
						}
						
						Invoke("Attack_Cralloing_ZombieAnimationPlay", 0.8f);
					}
		
				}
				
				if(isbulletFire)
				{					
					
				}
				
			}						
			
		}
		else if(Application.loadedLevelName=="Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				if(other.collider.gameObject.tag == "Obstacle")
				{	
					if (!isbulletFire)
					{
						if(hp > 0 && !IsInvoking("Attack_Cralloing_ZombieAnimationPlay"))
						{
							if(PlayerPrefs.GetInt("IngameSoundon")==1)
							{
								audio.PlayOneShot(ZombieHit_PlayerSound);
							}
							
							Invoke("Attack_Cralloing_ZombieAnimationPlay", 1f);
						}
			
					}
					
					if(isbulletFire)
					{					
						
					}
					
				}							
					
			}	
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				if(other.collider.gameObject.tag == "SurviverTag")
				{	
					if (!isbulletFire)
					{
						if(hp > 0 && !IsInvoking("Attack_Cralloing_ZombieAnimationPlay"))
						{
							if(PlayerPrefs.GetInt("IngameSoundon")==1)
							{
								audio.PlayOneShot(ZombieHit_PlayerSound);
							}
							
							Invoke("Attack_Cralloing_ZombieAnimationPlay", 1f);
						}
			
					}
					
					if(isbulletFire)
					{					
						
					}
					
				}
				
			}	
		}
		else if(Application.loadedLevelName=="HeliCopter_Snow")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				if(other.collider.gameObject.tag == "Electric_Fence")
				{	
					if (!isbulletFire)
					{
						if(hp > 0 && !IsInvoking("Attack_Cralloing_ZombieAnimationPlay"))
						{
							if(PlayerPrefs.GetInt("IngameSoundon")==1)
							{
								audio.PlayOneShot(ZombieHit_PlayerSound);
							}
							
							Invoke("Attack_Cralloing_ZombieAnimationPlay", 1f);
						}
			
					}
					
					if(isbulletFire)
					{					
						
					}
					
				}							
					
			}	
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				if(other.collider.gameObject.tag == "Level16_Survivor")
				{	
					if (!isbulletFire)
					{
						if(hp > 0 && !IsInvoking("Attack_Cralloing_ZombieAnimationPlay"))
						{
							if(PlayerPrefs.GetInt("IngameSoundon")==1)
							{
								audio.PlayOneShot(ZombieHit_PlayerSound);
							}
							
							Invoke("Attack_Cralloing_ZombieAnimationPlay", 1f);
						}
			
					}
					
					if(isbulletFire)
					{					
						
					}
					
				}
				
			}	
		}
		
		// Touching another zombie snaps the rotation to a fixed 180 degree yaw, whatever direction
		// the zombie was facing.
		if(other.collider.gameObject.tag == "Zombie")
		{
			transform.rotation = Quaternion.Euler(0,180,0);
		}
		
		
		
	}
	
	
	/// <summary>
	/// For example, if shortRange is 10, MidRange is 25 and the zombie is 18 away, mid is chosen. A
	/// distance of exactly 10 counts as short and exactly 25 as mid.
	/// </summary>
	void DesideRange()
	{
			shortRange = Vector3.Distance(player2.position, ShortRangeObj1.position);	
			MidRange = Vector3.Distance(player2.position, MidRangeObj.position);	
		
			float currentDist = Vector3.Distance(player2.position, transform.position);
			
			if(currentDist <= shortRange)
			{
				isShortRangeEnable = true;
				isMidRangeEnable = false;
				isLongRangeEnable = false;
			}
			
			if(currentDist > shortRange && currentDist <= MidRange)
			{
				isMidRangeEnable = true;
				isShortRangeEnable = false;
				isLongRangeEnable = false;
			}
			
			if(currentDist > MidRange)
			{
				isLongRangeEnable = true;
				isShortRangeEnable = false;
				isMidRangeEnable = false;
			}
	}
	
	
	
	
	void Update()
	{	
		if(Application.loadedLevelName=="DesertScene" || Application.loadedLevelName=="Desert_SnowScene")
		{
			
			// The stopping distance is set every frame per scene and mission. Scenes and missions
			// not listed keep whatever value the agent already has.
			GetComponent<NavMeshAgent>().stoppingDistance = 2.7f;
		}
		else if(Application.loadedLevelName=="Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				GetComponent<NavMeshAgent>().stoppingDistance = 4.0f;
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				GetComponent<NavMeshAgent>().stoppingDistance = 2.5f;
			}
		}
		else if(Application.loadedLevelName=="HeliCopter_Snow")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				GetComponent<NavMeshAgent>().stoppingDistance = 4.0f;
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				GetComponent<NavMeshAgent>().stoppingDistance = 2.1f;
			}
		}
		
		if(Application.loadedLevelName=="DesertScene" || Application.loadedLevelName=="Desert_SnowScene")
		{
			// Looks TargetPlayer up by tag every frame. If no object has the tag it becomes null
			// and the destination is not updated. In Mission_2 and HeliCopter_Snow with an
			// unlisted counter, the previous TargetPlayer is kept.
			TargetPlayer = GameObject.FindGameObjectWithTag("TargetGun");
		}
		else if(Application.loadedLevelName=="Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				TargetPlayer = GameObject.FindGameObjectWithTag("Obstacle");
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				TargetPlayer = GameObject.FindGameObjectWithTag("SurviverTag");
			}
		}
		else if(Application.loadedLevelName=="HeliCopter_Snow")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				TargetPlayer = GameObject.FindGameObjectWithTag("Electric_Fence");
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				TargetPlayer = GameObject.FindGameObjectWithTag("Level16_Survivor");
			}
		}
		
		
	   	// Must run before the switch, because the hurt cases read the band flags.
	   	DesideRange();
		
		if(isActiveTarget && TargetPlayer != null)
		{	
			GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
		}
		
		if(isActiveTarget == false)
		{			
			// After death the destination is the zombie's own position, so the agent stops.
			GetComponent<NavMeshAgent>().destination = transform.position;
		}
		
		switch(state)
		{			
			case 1:
				
				// Plays the walk clip once, then clears isbulletFire so that contact can start
				// attacks again.
				if(isWalk_CycleAnimation && !isDeath)
				{
					CrallingZombie.animation.Play(Walk_CycleAnimation.name);
					isWalk_CycleAnimation = false;
					isbulletFire = false;
				}
			break;
			
			case 2:
				
				if(isHurt_Cralloing_ZombieAnimation && !isDeath)
				{
					// Body-hit damage by weapon: 4 gives 140 at any range. Pistol value 1 gives 28
					// short and 20 mid, and nothing at long range. Rifle value 3 gives 40, 39 and
					// 36, shotgun value 2 gives 125, 10 and 5, and value 5 gives 200, 190 and 180.
					// When no branch applies, the flag stays set and the case is checked again
					// each frame.
					if(PlayerPrefs.GetInt("WhichGunSelected")==4)
					{					
						DamageHealthCralloingZombie(140);
						// Damage comes before the clip. If the hit kills,
						// DamageHealthCralloingZombie has already set state to 3, so the death
						// clip replaces this hurt clip on the next frame.
						CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
						isHurt_Cralloing_ZombieAnimation = false;
			
						isbulletFire = false;
					}					 		
					else if(PlayerPrefs.GetInt("WhichGunSelected")==1)
					{
						if(isShortRangeEnable)
						{
							DamageHealthCralloingZombie(28);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
							isbulletFire = false;
						}
						
						if(isMidRangeEnable)
						{
							DamageHealthCralloingZombie(20);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
							isbulletFire = false;
						}
					}					 		
					else if(PlayerPrefs.GetInt("WhichGunSelected")==3)
					{
						if(isShortRangeEnable)
						{
							DamageHealthCralloingZombie(40);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
						
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthCralloingZombie(39);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
						
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthCralloingZombie(36);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
							isbulletFire = false;
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected")==2)
					{
						if(isShortRangeEnable)
						{
							DamageHealthCralloingZombie(125);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthCralloingZombie(10);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthCralloingZombie(5);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
							isbulletFire = false;
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected")==5)
					{
						if(isShortRangeEnable)
						{
							DamageHealthCralloingZombie(200);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthCralloingZombie(190);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthCralloingZombie(180);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation = false;
							isbulletFire = false;
						}
					}
					
				}
			break;
			
			case 3:
				
				// Runs once, because the flag is cleared here. It stops the chase, marks the
				// zombie dead, counts the kill in New_AIScript and schedules SelfDestroy after 1.5
				// s.
				if(isDeath_Cralloing_ZombieAnimation)
				{			
				   
					CrallingZombie.animation.Play(Death_Cralloing_ZombieAnimation.name);	
					isActiveTarget = false;
					isDeath = true;
					isDeath_Cralloing_ZombieAnimation = false;
					New_AIScript.NumberZombieKilled++;			
					Invoke("SelfDestroy", 1.5f);
					
					isbulletFire = false;
				  
				}
			break;
			
			case 4:
				
				// Plays the attack once per request. Unless the shield or stop flag is set, the
				// blood overlay turns on after 0.8 s and health drops after 1.5 s. Continued
				// contact schedules the next attack, about every 0.8 s in the desert scenes.
				if(isAttack_Cralloing_ZombieAnimation && !isDeath)
				{
					
					CrallingZombie.animation.Play(Attack_Cralloing_ZombieAnimation.name);					
					isAttack_Cralloing_ZombieAnimation = false;				
					WeaponsScript.PlayerHitSound = true;

					if(!WeaponsScript.ShieldFlag && !WeaponsScript.StopFlag)
					{
						Invoke("isPlayerHealthActive", 0.8f);
					
						Invoke("DecreaseHealthbar", 1.5f);
					}
				}
			break;
			
			
			
			case 5:
				
				if(isHurt_Cralloing_ZombieAnimation1 && !isDeath)
				{
					// Head-shot damage: 4 gives 160. Pistol gives 90 short and 65 mid, rifle 115,
					// 113 and 110, shotgun 125, 5 and 5, and value 5 gives 250, 240 and 230. It
					// reuses the body-hit clip.
					if(PlayerPrefs.GetInt("WhichGunSelected")==4)
					{					
						DamageHealthCralloingZombie(160);
						CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
						isHurt_Cralloing_ZombieAnimation1 = false;
			
						isbulletFire = false;
					}					 		
					else if(PlayerPrefs.GetInt("WhichGunSelected")==1)
					{
						if(isShortRangeEnable)
						{
							DamageHealthCralloingZombie(90);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
							isbulletFire = false;
						}
						
						if(isMidRangeEnable)
						{
							DamageHealthCralloingZombie(65);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
							isbulletFire = false;
						}
					}					 		
					else if(PlayerPrefs.GetInt("WhichGunSelected")==3)
					{
						if(isShortRangeEnable)
						{
							DamageHealthCralloingZombie(115);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
						
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthCralloingZombie(113);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
						
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthCralloingZombie(110);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
							isbulletFire = false;
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected")==2)
					{
						if(isShortRangeEnable)
						{
							DamageHealthCralloingZombie(125);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthCralloingZombie(5);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthCralloingZombie(5);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
							isbulletFire = false;
						}
					}
					else if(PlayerPrefs.GetInt("WhichGunSelected")==5)
					{
						if(isShortRangeEnable)
						{
							DamageHealthCralloingZombie(250);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
							isbulletFire = false;
						}
						else if(isMidRangeEnable)
						{
							DamageHealthCralloingZombie(240);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
							isbulletFire = false;
						}
						else if(isLongRangeEnable)
						{
							DamageHealthCralloingZombie(230);
							CrallingZombie.animation.Play(Hurt_Cralloing_ZombieAnimation.name);		
							isHurt_Cralloing_ZombieAnimation1 = false;
							isbulletFire = false;
						}
					}
					
				}
				
				break;
			
		}
		
	}
	
	/// <summary>
	/// In the desert scenes, removes 15 player health while health is positive, clamps it at 0 and
	/// fails the mission. For example, 10 becomes -5, which is clamped to 0 and fails. The other
	/// branches shrink a health bar, found by object name, along the x axis and fail at zero or
	/// below without clamping. Mission 12 uses the car bar, mission 13 the survivor bar, mission 23
	/// the fence bar at 20 per hit, and mission 19 the survivor bar at 20.
	/// </summary>
	void DecreaseHealthbar()
	{		
		if(Application.loadedLevelName=="DesertScene" || Application.loadedLevelName=="Desert_SnowScene")
		{
			if(WeaponsScript.health>0)
			{
				WeaponsScript.health-=15;
			}
				
			if(WeaponsScript.health<=0)
			{
				WeaponsScript.health=0;
				WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
			}
		}
		else if(Application.loadedLevelName=="Mission_2")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
			{
				GameObject.Find("CarHealthLeft").transform.localScale -= new Vector3(0.01f, 0, 0);
				TaxiHealthBarScript.CarHealth-=5;
				if(TaxiHealthBarScript.CarHealth <=0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				GameObject.Find("SurviverHealth").transform.localScale -= new Vector3(0.01f, 0, 0);
				TaxiHealthBarScript.SurviverHealth -= 5;
				if(TaxiHealthBarScript.SurviverHealth <= 0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
		}
		else if(Application.loadedLevelName=="HeliCopter_Snow")
		{
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
			{
				GameObject.Find("ElectricFence_HealthLeft").transform.localScale -= new Vector3(0.04f, 0, 0);
				TaxiHealthBarScript.CarHealth-=20;
				WeaponsScript.healthPlayerTexture -= 40;
				if(TaxiHealthBarScript.CarHealth <=0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
			else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
			{
				GameObject.Find("SurviverHealth").transform.localScale -= new Vector3(0.04f, 0, 0);
				TaxiHealthBarScript.SurviverHealth -= 20;
				WeaponsScript.healthPlayerTexture -= 15;
				if(TaxiHealthBarScript.SurviverHealth <= 0)
				{
					WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
				}
			}
		}
		
	}
	
	/// <summary>
	/// Called through Invoke 0.8 s after an attack clip starts; it turns on the blood overlay.
	/// </summary>
	public void isPlayerHealthActive()
	{
		isPlayerBlood = true;
	}
	
	/// <summary>
	/// Enables the LeanTweenManager on "Main Camera" and raises the popup flag. WaitToNoMsg,
	/// started from OnGUI, later clears the flag.
	/// </summary>
	IEnumerator WaitToMsg()
	{			
		isGUIShot = true;
		(GameObject.Find("Main Camera").GetComponent<LeanTweenManager>()).enabled=true;
		      	
		yield return new WaitForSeconds(0.4f);		
	}
	
	
	
	
	
	/// <summary>
	/// OnGUI can run several times per frame, so the style is reset on every pass. While the popup
	/// is active, the "FIRSTSCENE" tween starts once, the coin and "16" are drawn at positions from
	/// btnRect entries 1 to 4, and WaitToNoMsg starts again on every pass.
	/// </summary>
	void OnGUI()
	{
		InGameGuiScript.setGUIScale();
		
		LeanTweanGUIStyle.fontSize=30;
		LeanTweanGUIStyle.fontStyle = FontStyle.Normal;
		LeanTweanGUIStyle.normal.textColor=Color.black;
		
		if(isGUIShot)
		{
			if(!loopOnce)
			{
				LeanTweenManager.SharedInstance.LeanTweens("FIRSTSCENE");
		    	loopOnce = true;
			}
			
			GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[1].x,LeanTweenManager.SharedInstance.btnRect[2].y,44,43),(Texture2D)Resources.Load("Textures/LastStand_MapGUI/coin"));
			GUI.Label(new Rect(LeanTweenManager.SharedInstance.btnRect[3].x,LeanTweenManager.SharedInstance.btnRect[4].y,166,74),"16",LeanTweanGUIStyle);						
		
			StartCoroutine(WaitToNoMsg());
		}
		
		if(isPlayerBlood )
		{
			// Draws over a fixed 960 by 640 rect and adds another 1 s Invoke on every pass. The
			// first of these clears the overlay about 1 s after it appears.
			GUI.DrawTexture(new Rect(0,0,960,640), lightBlood);
			
			Invoke("isPlayerHealthDeactive", 1f);
		}
	}
	
	/// <summary>
	/// The first of the coroutines to finish ends the popup about 1.4 s after the kill. It resets
	/// loopOnce so the next kill replays the tween, then disables the manager.
	/// </summary>
	IEnumerator WaitToNoMsg()
	{			
		yield return new WaitForSeconds(1.4f);
		
		loopOnce = false;
		
		isGUIShot = false;
		(GameObject.Find("Main Camera").GetComponent<LeanTweenManager>()).enabled=false;
	}
	
	public void isPlayerHealthDeactive()
	{
		isPlayerBlood = false;
	}
	
}
