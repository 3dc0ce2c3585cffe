/*
 * Drives one enemy truck. Each frame it picks a range band from the player's distance, drifts
 * toward a target point and runs an integer state machine. The public entry points set TruckState
 * to 5, 6 or 7 for a hit on the left tyre, right tyre or body. Update then picks the damage from
 * the gun id stored in PlayerPrefs and the range band, and the DamageTruck methods subtract it
 * from the shared tyre hp or the body hp. When a pool reaches zero they switch to state 1, 2 or 3,
 * which plays a destruction clip and stops movement; state 4 then spawns the explosion and
 * schedules SelfDestroy.
 */
using UnityEngine;

public class VehicleScript: MonoBehaviour {



	public Transform Truck;
	public AnimationClip TruckBlastAnimation;
	public AnimationClip TruckIdle;
	public AnimationClip LeftTyreAnimation;
	public AnimationClip RightTyreAnimation;
	public GameObject Explosion;


	/// <summary>
	/// Point the truck moves toward. It is refreshed from targetPosition1 with z lowered by 3, and
	/// its y is forced to the truck's own height before each step, so movement stays horizontal.
	/// </summary>
	public Vector3 targetPosition;

	/// <summary>
	/// Frame countdown until the next retarget. Update resets it to Random.Range(100, 500), which
	/// gives 100 to 499 frames because the int overload excludes the maximum.
	/// </summary>
	public int timethink;

	public Transform targetPosition1;

	/// <summary>
	/// Static fields like this one are shared by every truck instance. SpawnTruck sets this one.
	/// </summary>
	public static bool isSpawnTruck;
	public AudioClip VehicleExplodeSound;
	public AudioClip TruckMovementSound;
	public static int NumberOfTruckDestroy;



	/// <summary>
	/// 0 does nothing. 1 to 3 play a destruction clip once, 4 spawns the explosion, and 5 to 7
	/// apply damage for a left tyre, right tyre or body hit.
	/// </summary>
	private int TruckState;
	/// <summary>
	/// One-shot flags paired with the states. Each is set when its state is entered and cleared
	/// once that state's work has run, so the state remains but does nothing on later frames.
	/// </summary>
	private bool isTruckBlastAnimation;
	private bool isTruckLeftTyreAnimation;
	private bool isTruckRightTyreAnimation;
	private bool isExplosion_Effect;


	private bool isTruckIdleAnimation;
	private bool isTruckIdleAnimation_LeftTyre;
	private bool isTruckIdleAnimation_RightTyre;
	private bool isTruck_Blast;
	
	/// <summary>
	/// DesideRange recomputes this and MidRange every frame, so values set in the inspector are
	/// overwritten.
	/// </summary>
	public float shortRange;
	public float MidRange;
	public Transform player2;
	public Transform ShortRangeObj1;
	public Transform MidRangeObj;

	/// <summary>
	/// When shortRange is at most MidRange, DesideRange leaves exactly one of these three true. The
	/// damage tables in Update read them.
	/// </summary>
	public bool isShortRangeEnable;
	public bool isMidRangeEnable;
	public bool isLongRangeEnable;

	public Transform TruckObject;
	public float speed = 2.0f;
	public static bool istruckDestroy;
	/// <summary>
	/// Cleared when a destruction state starts. Nothing in this class sets it true again, so the
	/// wreck stays where it stopped.
	/// </summary>
	private bool isTargetActive=true;





	/// <summary>
	/// DamageTruck_LeftTyre and DamageTruck_RightTyre both subtract from this same pool, so hits on
	/// either tyre add up.
	/// </summary>
	public  int hp=100; // TotalHP
	/// <summary>
	/// Body pool for DamageTruck_Blast. A 510 hit (gun 4, or gun 5 at long range) takes it from 500
	/// to -10 in one shot.
	/// </summary>
	public int hp_truckbody=500;

	/// <summary>
	/// Remaining spawn count, shared by every instance and decremented by SpawnTruck.
	/// </summary>
	public static int NumberOfTruck=10;




	void Start(){
	
	}
	
	//Decides the range band depending on the distance to the player
	private void DesideRange()
	{
		
		// The thresholds are the player's distances to two marker objects, so the bands shift with
		// the player and the markers.
		shortRange = Vector3.Distance(player2.position, ShortRangeObj1.position);
		MidRange = Vector3.Distance(player2.position, MidRangeObj.position);
		
		// Example: with shortRange 20 and MidRange 50, d 35 fails the first test and passes the
		// second, so only the mid flag is set.
		float d = Vector3.Distance (player2.position, this.transform.position);
		
		if (d <= shortRange) {
			isShortRangeEnable = true;
			isMidRangeEnable = false;
			isLongRangeEnable = false;
		}
		if (d > shortRange && d <= MidRange) {
			isMidRangeEnable = true;
			isShortRangeEnable = false;
			isLongRangeEnable = false;
		}
		if (d > MidRange) {
			isLongRangeEnable = true;
			isShortRangeEnable = false;
			isMidRangeEnable = false;
		}
		
		
	}

	//*****************************Function Respond according to damage type******************
	public void DamageTruck_Blast(int damage) // For Body Blast
	{
		
		this.hp_truckbody = hp_truckbody - damage;
		// Stopping the idle clip first lets isPlaying read false when idle was the only clip
		// running, and that gates the switch to the destruction state.
		animation.Stop (TruckIdle.name);
		if (this.hp_truckbody <=0) {


			if(!animation.isPlaying)
			{
				// This moves TruckState from 7 to 1, so on the next frame Update plays the blast
				// clip instead of applying more damage.
				TruckblastAnimationPlay();
			}
		}
		
		if(this.hp_truckbody>0)
		{
			// Each surviving hit queues its own Invoke, so several hits within 0.5 s queue several
			// idle replays.
			Invoke("TruckIdleAnimationPlay",0.5f);
		}
		
	}


	public void DamageTruck_LeftTyre(int damage) // For LeftTyre Damage
	{
		
		// Example: hp 100 hit by gun 1 at mid range deals 80 and leaves 20, so the truck survives.
		// A second such hit leaves -60 and, if nothing is playing, starts state 2.
		this.hp = hp - damage;
		animation.Stop (TruckIdle.name);
		if (this.hp <=0) {

			if(!animation.isPlaying)
			{
				PlayTruckLeftTyreAnimation();
			}
		}
		
		if(this.hp>0)
		{
			Invoke("TruckIdleAnimationPlay",0.5f);
		}
		
	}

	public void DamageTruck_RightTyre(int damage) // For RightTyre Damage
	{
		
		// Uses the same hp pool as the left tyre. Only the destruction state differs: 3 instead of
		// 2.
		this.hp = hp - damage;
		animation.Stop (TruckIdle.name);

		if (this.hp <=0) {
			
			if(!animation.isPlaying)
			{
				PlayTruckRightTyreAnimation();
			}
		}
		
		if(this.hp>0)
		{
			Invoke("TruckIdleAnimationPlay",0.5f);
		}
		
		
	}





	


	//*****************************Function Respond According To Animation Handler Through State Machine Logic******************




	// Update is called once per frame
	void Update () {

		// Speed is overwritten every frame by scene name. Any other scene keeps the inspector or
		// default value.
		if (Application.loadedLevelName == "DesertScene") {
			speed=15.0f;	
		}
		if (Application.loadedLevelName == "Snow_Scene") {
			speed=25.0f;	
		}
		if (Application.loadedLevelName == "TheLastStand_Scene") {
			speed=20.0f;	
		}

		DesideRange ();
		// timethink starts at 0 unless set in the inspector, so the first frame picks a target at
		// once.
		if(timethink <= 0)
		{
			this.targetPosition = new Vector3(targetPosition1.transform.position.x,targetPosition1.transform.position.y, targetPosition1.transform.position.z-3);
			timethink = Random.Range(100, 500);
		}
		else
			timethink--;

		if(isTargetActive)
		{
			this.targetPosition.y=transform.position.y;
			// MoveTowards never overshoots, so the truck rests at the target until the next
			// retarget. At speed 15 and 0.02 s per frame, it moves 0.3 units per frame.
			transform.position = Vector3.MoveTowards(transform.position, targetPosition, Time.deltaTime * speed);
		}
		if(!isTargetActive)
		{
			transform.position=transform.position;
		}


		switch(TruckState)
		{
		case 1: // TruckBlast
			if(isTruckBlastAnimation)
			{
				// States 1 to 3 run once: the flag is cleared and the state moves to 4 in the same
				// frame.
				TruckObject.animation.Play(TruckBlastAnimation.name);
				isTargetActive=false;
				
				isTruckBlastAnimation=false;
				isExplosion_Effect=true;

				TruckState=4;
				
			}
			break;
		case 2: //TruckLeftTyre
			if(isTruckLeftTyreAnimation)
			{
				TruckObject.animation.Play(LeftTyreAnimation.name);
				isTargetActive=false;
				
				isTruckLeftTyreAnimation=false;
				isExplosion_Effect=true;
				TruckState=4;
				
			}
			break;
		case 3: //TruckRightTyre
			if(isTruckRightTyreAnimation)
			{
				TruckObject.animation.Play(RightTyreAnimation.name);
				isTargetActive=false;
				
				isTruckRightTyreAnimation=false;
				isExplosion_Effect=true;
				TruckState=4;
				
			}
			break;
		case 4:
			if(isExplosion_Effect)
			{
				// Bumps another class's static kill counter, so a destroyed truck counts toward
				// that total.
				New_AIScript.NumberZombieKilled++;
				GameObject particlevehicle= Instantiate(Explosion,Truck.position, transform.rotation) as GameObject;
				// SelfDestroy removes the truck after 2.5 s, while the particle object lives 7 s
				// on its own. Clearing the flag keeps state 4 from spawning another explosion in
				// between.
				Invoke("SelfDestroy",2.5f);
				Destroy(particlevehicle,7.0f);
				isExplosion_Effect=false;
				
			}
			break;
		case 5:
			// The gun id is read from PlayerPrefs each frame. Tyre damage by gun and band
			// (short/mid/long): gun 4 deals 100 at any range, gun 1 deals 100/80, gun 3 deals
			// 100/100/80, gun 2 deals 110 at short range, and gun 5 deals 130/120/110.
			if(isTruckIdleAnimation_LeftTyre)
			{
				
				if(	PlayerPrefs.GetInt("WhichGunSelected")==4)
				{
					DamageTruck_LeftTyre(100);
					// The flag is cleared only once this object's animation is idle. Otherwise the
					// flag stays set and the same hit is applied again next frame, driving hp
					// further down.
					if(!animation.isPlaying)
					{
						TruckObject.animation.Play(TruckIdle.name);
						isTruckIdleAnimation_LeftTyre=false;
					}
				}
				
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==1)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_LeftTyre(100);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_LeftTyre=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						DamageTruck_LeftTyre(80);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_LeftTyre=false;
						}
					}	
					
				}
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==3)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_LeftTyre(100);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_LeftTyre=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						DamageTruck_LeftTyre(100);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_LeftTyre=false;
						}
					}	
					
					else if(isLongRangeEnable)
					{
						DamageTruck_LeftTyre(80);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_LeftTyre=false;
						}
					}
					
				}
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==2)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_LeftTyre(110);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_LeftTyre=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						
						
						
					}	
					
					else if(isLongRangeEnable)
					{
						
					}
					
				}
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==5)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_LeftTyre(130);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_LeftTyre=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						DamageTruck_LeftTyre(120);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_LeftTyre=false;
						}
					}	
					else if(isLongRangeEnable)
					{
						DamageTruck_LeftTyre(110);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_LeftTyre=false;
						}
					}
					
				}
				
			}
			break;
		case 6:
			if(isTruckIdleAnimation_RightTyre)
			{
				
				// Same table as the left tyre, except gun 4 deals 120.
				if(	PlayerPrefs.GetInt("WhichGunSelected")==4)
				{
					DamageTruck_RightTyre(120);
					if(!animation.isPlaying)
					{
						TruckObject.animation.Play(TruckIdle.name);
						isTruckIdleAnimation_RightTyre=false;
					}
				}
				
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==1)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_RightTyre(100);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_RightTyre=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						DamageTruck_RightTyre(80);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_RightTyre=false;
						}
					}	
					
				}
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==3)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_RightTyre(100);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_RightTyre=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						DamageTruck_RightTyre(100);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_RightTyre=false;
						}
					}	
					
					else if(isLongRangeEnable)
					{
						DamageTruck_RightTyre(80);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_RightTyre=false;
						}
					}
					
				}
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==2)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_RightTyre(110);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_RightTyre=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						
						
						
					}	
					
					else if(isLongRangeEnable)
					{
						
					}
					
				}
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==5)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_RightTyre(130);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_RightTyre=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						DamageTruck_RightTyre(120);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_RightTyre=false;
						}
					}	
					else if(isLongRangeEnable)
					{
						DamageTruck_RightTyre(110);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruckIdleAnimation_RightTyre=false;
						}
					}
					
				}
				
			}
			break;
			
			
		case 7:
			if(isTruck_Blast)
			{
				
				// Body damage by gun and band: gun 4 deals 510, gun 1 deals 150/100, gun 3 deals
				// 250/200/150, gun 2 deals 110 at short range, and gun 5 deals 530/520/510.
				// Against 500 body hp, guns 4 and 5 destroy the truck in one hit.
				if(	PlayerPrefs.GetInt("WhichGunSelected")==4)
				{
					DamageTruck_Blast(510);
					if(!animation.isPlaying)
					{
						TruckObject.animation.Play(TruckIdle.name);
						isTruck_Blast=false;
					}
				}
				
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==1)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_Blast(150);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruck_Blast=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						DamageTruck_Blast(100);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruck_Blast=false;
						}
					}	
					
				}
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==3)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_Blast(250);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruck_Blast=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						DamageTruck_Blast(200);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruck_Blast=false;
						}
					}	
					
					else if(isLongRangeEnable)
					{
						DamageTruck_Blast(150);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruck_Blast=false;
						}
					}
					
				}
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==2)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_Blast(110);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruck_Blast=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						
						
						
					}	
					
					else if(isLongRangeEnable)
					{
						
					}
					
				}
				
				else if(	PlayerPrefs.GetInt("WhichGunSelected")==5)
				{
					if(isShortRangeEnable)
					{
						DamageTruck_Blast(530);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruck_Blast=false;
						}
					}	
					else if(isMidRangeEnable)
					{
						DamageTruck_Blast(520);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruck_Blast=false;
						}
					}	
					else if(isLongRangeEnable)
					{
						DamageTruck_Blast(510);
						if(!animation.isPlaying)
						{
							TruckObject.animation.Play(TruckIdle.name);
							isTruck_Blast=false;
						}
					}
					
				}
				
			}
			break;
			
		}


	}

	void SpawnTruck(){

		// Example: starting from 10, the first nine calls leave isSpawnTruck true. The tenth takes
		// the count from 1 to 0, and the second test clears the flag in the same call.
		if(NumberOfTruck>0)
		{
			isSpawnTruck=true;
			NumberOfTruck--;
		}
		if(NumberOfTruck<=0)
		{
			isSpawnTruck=false;

		}
	}

	void SelfDestroy(){
		// Selecting gun 1 raises a pistol level in WeaponsScript for each truck destroyed. Gun 4
		// and other ids add nothing here.
		if(PlayerPrefs.GetInt("WhichGunSelected")==4)
		{

		}
		
		
		else if(PlayerPrefs.GetInt("WhichGunSelected")==1)
		{
			WeaponsScript.S3_ObjectPistolLevel=WeaponsScript.S3_ObjectPistolLevel+1;
			
			
		}

		
		// Destroy takes effect at the end of the frame, so the counter updates below still run.
		Destroy(this.gameObject);
		NumberOfTruckDestroy=NumberOfTruckDestroy+1;
		istruckDestroy=true;
	}
	
	
	
	
	public void TruckIdleAnimation_Blast() // Idle Animation
	{
		// Entry point for a body hit. It clears every other pending flag so that only state 7
		// acts, and Update applies the damage on its next frame.
		isTruckBlastAnimation = false;
		isTruckIdleAnimation_LeftTyre = false;
		isTruckIdleAnimation_RightTyre = false;
		isTruckLeftTyreAnimation = false;
		isTruckRightTyreAnimation = false;
		isTruck_Blast = true;
		
		TruckState = 7;
	}
	
	
	
	public void TruckIdleAnimation_LeftTyre() //Idle Animation
	{
		// Entry point for a left tyre hit, which moves the machine to state 5.
		isTruckBlastAnimation = false;
		isTruckIdleAnimation_LeftTyre = true;
		isTruckIdleAnimation_RightTyre = false;
		isTruckLeftTyreAnimation = false;
		isTruckRightTyreAnimation = false;
		isTruck_Blast = false;
		
		TruckState = 5;
	}
	
	public void TruckIdleAnimation_RightTyre() // Idle Animation
	{
		// Entry point for a right tyre hit, which moves the machine to state 6.
		isTruckBlastAnimation = false;
		isTruckIdleAnimation_RightTyre = true;
		isTruckIdleAnimation_LeftTyre = false;
		isTruckLeftTyreAnimation = false;
		isTruckRightTyreAnimation = false;
		isTruck_Blast = false;
		
		TruckState = 6;
	}
	
	
	
	
	/// <summary>
	/// Invoked 0.5 s after a hit the truck survives: back to the idle clip.
	/// </summary>
	void TruckIdleAnimationPlay()
	{
		TruckObject.animation.Play(TruckIdle.name);
	}

	public void TruckblastAnimationPlay() // Blast Anim
	{
		// It does not clear isTruck_Blast, but moving TruckState off 7 already stops that branch
		// from running.
		isTruckBlastAnimation = true;
		isTruckLeftTyreAnimation = false;
		isTruckRightTyreAnimation = false;
		TruckState = 1;
	}

	public void PlayTruckLeftTyreAnimation()
	{
		// Clears the pending left tyre flag as well, so a later switch back to state 5 does
		// nothing until a new hit sets it.
		isTruckBlastAnimation = false;
		isTruckIdleAnimation_LeftTyre = false;
		isTruckIdleAnimation_RightTyre = false;
		isTruckRightTyreAnimation = false;
		isTruckLeftTyreAnimation = true;
		
		TruckState = 2;
	}
	
	public void PlayTruckRightTyreAnimation()
	{
		// Mirrors the left tyre version but enters state 3.
		isTruckBlastAnimation = false;
		isTruckIdleAnimation_LeftTyre = false;
		isTruckIdleAnimation_RightTyre = false;
		isTruckLeftTyreAnimation = false;
		isTruckRightTyreAnimation = true;
		
		TruckState = 3;
	}
	
	
	
}
