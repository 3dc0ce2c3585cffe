/*
 * Drives a chasing enemy whose NavMeshAgent follows TargetPlayer. Each public Play method sets a
 * one-shot flag and zombieState, and Update plays the matching legacy Animation clip once and
 * clears the flag. When the enemy is close to Target or touching certain colliders, an attack is
 * queued with Invoke after 1.5 s. Each attack that plays later lowers HealthBar, and the game-over
 * scene loads when it reaches zero. isbulletFire blocks new attacks from being queued while the
 * enemy is hurt or dying.
 */
using UnityEngine;

public class New_AIScriptDog : MonoBehaviour {
	
	/// <summary>
	/// Static counter on this class. SelfDestroy raises New_AIScript's counter of the same name,
	/// not this one.
	/// </summary>
	public static int NumberZombieKilled = 0;
	/// <summary>
	/// Health lowered by 20 per played attack, so 120 allows six attacks before the game-over scene
	/// loads.
	/// </summary>
	public int HealthBar = 120;
	public Texture2D BridgeTargetHealth;
	
	public int x;
	public int y;
	/// <summary>
	/// Enemy health. The hurt state removes 102 at once, so starting from 100 a single hurt ends in
	/// death.
	/// </summary>
	public int hp = 100;
	
	/// <summary>
	/// Set when the death clip starts, and it keeps the run and attack clips from playing
	/// afterward.
	/// </summary>
	public bool deathFlag;
	
	//zombie sounds
	public AudioClip[] footstepSound;
	
	//Animations and Attack
	public AnimationClip DeathAnimation;
	public AnimationClip HurtAnimation;
	public AnimationClip AttackAnimation;	
	public AnimationClip RunAnimation;
	
	
	
	
	//Target to whom the zombie chases
	public GameObject TargetPlayer;
	public Transform Target;
	
	//Zombie State 
	private int zombieState;
	
	//Bool parameter for set the state
	private bool isPlayRunAnimation;
	private bool isPlayHurtAnimation;
	private bool isPlayDeathAnimation;
	private bool isPlayAttackAnimation;
	
	//for hand hurt animtion
	private bool isR_Hand_HurtAnimation;
	private bool isL_Hand_HurtAnimation;
	private bool isLeg_HurtAnimation;
	
	
	
	
	private bool isActiveTarget;
	/// <summary>
	/// While true, no new attack is queued. Hurt and death set it, and starting the hurt or death
	/// clip clears it.
	/// </summary>
	public bool isbulletFire;
	
	/// <summary>
	/// Makes the turn-around on touching another zombie happen only once.
	/// </summary>
	private bool onlyonce;
	private bool onlyonce1;
	
	/// <summary>
	/// Static, set by any instance as it removes itself after dying.
	/// </summary>
	public static bool isZombieDeath;
	
	void Start () 
  {
		isActiveTarget = true;
		if( isActiveTarget && TargetPlayer != null )
		{
			// Update keeps the destination on the player, and holds position after death.
			GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
		}
  }
	
	public float distance;
	
	
	/// <summary>
	/// Called by Invoke 2.3 s after the death clip starts. It cancels a pending attack before
	/// removing the object.
	/// </summary>
	void SelfDestroy()
	{
		CancelInvoke ("AttackAnimationPlay");
		isPlayAttackAnimation = false;	
		isbulletFire = true;	
		animation.Stop(AttackAnimation.name);
		
		New_AIScript.NumberZombieKilled ++;
		isZombieDeath = true;
		Destroy(gameObject);	
	}
	
	void OnCollisionEnter(Collision other)
	{
		// Touching a vehicle removes the enemy at once, with no death clip and no kill count.
		if(other.collider.gameObject.tag == "Vehicle")
		{
			Destroy(gameObject);
		}
		
		if(other.collider.gameObject.tag == "Zombie" && !onlyonce)
		{
			// Sets an absolute world yaw of 180°, not a turn relative to the current facing.
			transform.rotation = Quaternion.Euler(0, 180, 0);
			onlyonce = true;
		}
	}
	
	void OnCollisionStay(Collision other)
	{		
		// Contact with either tag faces Target and queues an attack. The IsInvoking check keeps at
		// most one attack pending, so staying in contact does not stack calls every physics step.
		if(other.collider.gameObject.tag == "HighWay2Target")
		{
			transform.LookAt(Target);
			
			if(!isbulletFire)
			{
				if(!IsInvoking("AttackAnimationPlay"))
				{
					Invoke("AttackAnimationPlay", 1.5f);	
				}
			}
			
			else
			{
				
			}		
		}
		
		if(other.collider.gameObject.tag == "Player")
		{	
			transform.LookAt(Target);
			
			if(!isbulletFire)
			{
				if(!IsInvoking("AttackAnimationPlay"))
				{
					Invoke("AttackAnimationPlay", 1.5f);	
				}
			}
			
			else
			{
				
			}		
		}		
	}
	
	
	
	void RunAnimationPlay()
	{
		isPlayRunAnimation = true;
		isPlayAttackAnimation = false;
		
		zombieState = 1;
	}
	
	void AttackAnimationPlay()
	{
		isPlayAttackAnimation = true;	
		isPlayRunAnimation = false;
		isPlayDeathAnimation = false;	
		isLeg_HurtAnimation = false;
		isR_Hand_HurtAnimation = false;
		isL_Hand_HurtAnimation = false;
		// Clearing isbulletFire lets later proximity checks queue the next attack.
		isbulletFire = false;
		zombieState = 4;	
		
	}
	
	
	//HurtAnimation
	public void HurtAnimationPlay()
	{
		isPlayHurtAnimation = true;
		isPlayRunAnimation = false;
		isR_Hand_HurtAnimation = false;
		isLeg_HurtAnimation = false;
		isL_Hand_HurtAnimation = false;
		isPlayAttackAnimation = false;
		isbulletFire = true;
		// Cancelling the pending invoke means a hit during the 1.5 s wind-up stops that attack.
		CancelInvoke ("AttackAnimationPlay");
		zombieState = 2;
		
	}
	
	//DeathAnimation
	public void DeathAnimationPlay()
	{
		isPlayDeathAnimation = true;
		isPlayAttackAnimation = false;
		isPlayRunAnimation = false;
		isLeg_HurtAnimation = false;
		isL_Hand_HurtAnimation = false;
		isR_Hand_HurtAnimation = false;
		isbulletFire = true;
		CancelInvoke ("AttackAnimationPlay");
		zombieState = 3;
	}
	
	
	//Right_Hand_HurtAnimation
	public void R_Hand_HurtAnimationPlay()
	{
		isR_Hand_HurtAnimation = true;
		isLeg_HurtAnimation = false;
		isL_Hand_HurtAnimation = false;
		isPlayAttackAnimation = false;
		isbulletFire = true;
		CancelInvoke ("AttackAnimationPlay");
		zombieState = 5;	
		
	}
	
	//Left_Hand_HurtAnimation
	public void L_Hand_HurtAnimationPlay()
	{
		isL_Hand_HurtAnimation = true;
		isR_Hand_HurtAnimation = false;
		isLeg_HurtAnimation = false;
		isPlayAttackAnimation = false;
		isbulletFire = true;
		CancelInvoke ("AttackAnimationPlay");
		zombieState = 6;		
	}
	
	//Leg_HurtAnimation
	public void Leg_HurtAnimationPlay()
	{
		isLeg_HurtAnimation = true;
		isL_Hand_HurtAnimation = false;
		isR_Hand_HurtAnimation = false;
		isPlayDeathAnimation = false;
		isPlayAttackAnimation = false;
		isbulletFire = true;
		CancelInvoke ("AttackAnimationPlay");
		zombieState = 7;	
		
	}	
	
	//Health Check
	public void DamageHealthZombie(int damage)
	{
		
		// Example: hp 100 minus 102 gives -2, so DeathAnimationPlay sets state 3. If hp is above
		// the damage, the run clip resumes after half a second.
		hp -= damage;
		if(hp <= 0)
		{
			DeathAnimationPlay();
		}
		if(hp > 0)
		{
			Invoke("RunAnimationPlay", .5f);
		}
		
	}
	
	
	void DrawTexture()
	{		
	}
	
	
	void Update () 
	{
		
		distance = Vector3.Distance(transform.position, Target.transform.position);
		
			// Within 1.51 units of Target, an attack is queued to start 1.5 s later.
			if(distance <= 1.51f && !isbulletFire)
			{
				if(!IsInvoking("AttackAnimationPlay"))
				{
				 Invoke("AttackAnimationPlay", 1.5f);
				}
			}
		
			else
			{
			}
		
		// After death isActiveTarget is false, so the agent's destination is pinned to its own
		// position and it stops moving.
		if(!isActiveTarget)
		{
			GetComponent<NavMeshAgent>().destination = transform.position;
			
		}
		else if(TargetPlayer != null)
		{
			GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
		}
		
		switch (zombieState)
		{
			case 1:
				if(isPlayRunAnimation && !deathFlag)
				{
					animation.Play(RunAnimation.name, PlayMode.StopAll);
					isPlayRunAnimation = false;
				}	
				break;
				
				
			case 2:
				if(isPlayHurtAnimation)
				{
					// Damage is applied before the hurt clip plays. If it kills, zombieState
					// becomes 3 and the death clip replaces the hurt clip on the next frame.
					DamageHealthZombie(102);
					animation.Play(HurtAnimation.name, PlayMode.StopAll);
					
					isPlayHurtAnimation = false;
					isbulletFire = false;
				}
				break;
				
				
			case 3:
				if(isPlayDeathAnimation)
				{
					animation.Play(DeathAnimation.name, PlayMode.StopAll);
					deathFlag = true;
					isActiveTarget = false;
					// Removing the BoxCollider stops hits and collisions on it during the 2.3 s
					// before removal.
					Destroy(GetComponent<BoxCollider>());
					
					Invoke("SelfDestroy", 2.3f);
					isPlayDeathAnimation = false;
					isbulletFire = false;
				}
				break;
				
			case 4:
				if(isPlayAttackAnimation && !deathFlag)
				{				
					animation.Play(AttackAnimation.name, PlayMode.StopAll);
					// The hurt and death methods cancel only AttackAnimationPlay invokes, so this
					// scheduled health loss still happens 3 s later.
					Invoke("DecreaseHealthbar", 3);
					isPlayAttackAnimation = false;
				}
				break;
				
				
		
				
			default:
				break;
		}	
	}
	
	void DecreaseHealthbar()
	{       
		// Trace from 120: each call subtracts 20 and moves HeathBarTarget.x by 13. The sixth call
		// reaches 0, and the check below loads the GameOver scene.
		if(HealthBar > 0)
		{
			HealthBar -= 20;
			HeathBarTarget.x -= 13;
			onlyonce1 = false;
		}
			           
		//Decide the end of the game
		if(HealthBar <= 0)
		{
			// Clamps the value at zero before the scene loads.
			HealthBar = 0;
			Application.LoadLevel("GameOver");
		}	
	}
	
}
