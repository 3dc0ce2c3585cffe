/*
 * Runs an enemy that chases TargetPlayer with a NavMeshAgent, takes its hit points from the desert
 * mission counter, and acts through a zombieState switch in Update. HurtAnimationPlay,
 * DeathAnimationPlay and the collision handlers only set one-shot flags and a state number; Update
 * then plays the matching clip once and clears the flag. Damage taken depends on the stored gun
 * number and on the distance band DesideRange works out each frame. A kill adds coins and
 * sometimes XP, shows a coin tween through OnGUI and removes the object after a delay. An attack
 * shows a blood overlay and lowers WeaponsScript.health.
 */
using UnityEngine;
using System.Collections;
public class Bull_AIScript : MonoBehaviour {
	
	public Texture2D BridgeTargetHealth;
	
	public AudioClip[] footstepSound;

	public AnimationClip DeathAnimation;
	public AnimationClip HurtAnimation;
	public AnimationClip AttackAnimation;
	public AnimationClip RunAnimation;

	public GameObject TargetPlayer;
	public Transform Target;

	/// <summary>
	/// Selects the Update branch: 1 run, 2 hurt, 3 death, 4 attack. It starts at 0, so no clip is
	/// played until one of the methods sets it.
	/// </summary>
	int zombieState;

	bool isPlayRunAnimation;
	bool isPlayHurtAnimation;
	bool isPlayDeathAnimation;
	bool isPlayAttackAnimation;
	bool isR_Hand_HurtAnimation;
	bool isL_Hand_HurtAnimation;
	bool isLeg_HurtAnimation;
	bool isActiveTarget;
	/// <summary>
	/// While true, OnCollisionStay schedules no attack. Hurt and death set it true, and the hurt
	/// branch in Update sets it false again once the damage is applied.
	/// </summary>
	public bool isbulletFire;
	/// <summary>
	/// onlyonce limits the 180-degree turn on touching a "Zombie" to the first such contact.
	/// </summary>
	bool onlyonce, onlyonce1;
	/// <summary>
	/// Static, so one value is shared by every instance; SelfDestroy sets it true and nothing in
	/// this class resets it.
	/// </summary>
	public static bool isZombieDeath;
	
	/// <summary>
	/// DesideRange overwrites these every frame with the distances from player2 to the two marker
	/// objects, so any Inspector values are replaced.
	/// </summary>
	public float shortRange ;
	public float MidRange ;
	public Transform player2;
	public Transform ShortRangeObj1;
	public Transform MidRangeObj;
	public bool isShortRangeEnable;
	public bool isMidRangeEnable;
	public bool isLongRangeEnable;

	public int HealthBar = 120;
	/// <summary>
	/// Start replaces this default when the mission counter is 1 to 30; any other counter value
	/// keeps 100.
	/// </summary>
	public int hp = 100;
	public bool deathFlag;
	public static int NumberZombieKilled = 0;

	/// <summary>
	/// OnGUI runs several times per frame, so this keeps the LeanTweens call from restarting while
	/// the coin message shows; WaitToNoMsg clears it.
	/// </summary>
	bool loopOnce;
	bool isGUIShot;
	public GUIStyle LeanTweanGUIStyle;

	public int x;
	public int y;
	public AudioClip ZombieHit_PlayerSound;
	public AudioClip ZombieDie_SoundPlay;
	public bool isactive;
	public Texture2D lightBlood;
	
	void Start () 
	{

		// These loads replace any Inspector assignment; "as" gives null when the asset is missing
		// or is not a clip.
		ZombieHit_PlayerSound = Resources.Load("Sound/Last Stand Sounds/ZombieHit_Player") as AudioClip;
		ZombieDie_SoundPlay = Resources.Load("Sound/Last Stand Sounds/ZombieDie_Sound") as AudioClip;
		
		LeanTweanGUIStyle.font =Resources.Load("Hagin 3/GAU_cube_R") as Font;

		isActiveTarget = true;

		// isActiveTarget was set on the line above, so this test depends only on TargetPlayer
		// being assigned; Update keeps refreshing the destination afterwards.
		if(isActiveTarget && TargetPlayer != null){
			
			GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
		}

		// For example, counter 8 gives hp 114, counter 12 gives 13 and counter 30 gives 230.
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
	/// Reached through Invoke 2.3 s after the death branch in Update. It cancels any pending attack
	/// and stops the attack clip before removing the object.
	/// </summary>
	void SelfDestroy()
	{
		CancelInvoke("AttackAnimationPlay");
		isPlayAttackAnimation = false;
		isbulletFire = true;
		animation.Stop (AttackAnimation.name);
		isZombieDeath = true;

		Destroy(gameObject);
	}
	void SelfdesBull(){
	}
	/// <summary>
	/// Player contact schedules the blood overlay at 0.5 s and a health loss at 0.8 s, apart from
	/// the attack cycle, so each new contact costs the player health once more.
	/// </summary>
	void OnCollisionEnter(Collision other)//If player in Range 
	{
		if(other.collider.gameObject.tag == "Player"){

			Invoke("DrawTexture",0.5f);

			Invoke("DecreaseHealthbar",0.8f);
			Invoke("SelfdesBull",0.8f);
			transform.LookAt (Target);
		}
		// A vehicle removes the enemy at once, with no kill count, coins or XP.
		if(other.collider.gameObject.tag == "Vehicle")
		{
			Destroy(gameObject);
		}	
		//Callng Rotate 180 when colliding with Another Zombie
		if(other.collider.gameObject.tag == "Zombie"){

			if(!onlyonce)
			{
				// Sets an absolute world rotation of 180 degrees about Y, not a turn relative to
				// the current heading.
				transform.rotation = Quaternion.Euler(0f,180f,0f);
				onlyonce= true;
			}
		}
	}

	/// <summary>
	/// This runs every physics step while contact lasts. IsInvoking keeps at most one
	/// AttackAnimationPlay pending, due 1.5 s later.
	/// </summary>
	void OnCollisionStay(Collision other)//If Zombie is Attacking if player in near distance
	{
		if(other.collider.gameObject.tag == "Player"){//Fire Time that Player in near distance
				
				//Get the Target(player) Direction
			transform.LookAt (Target);
			if(!isbulletFire)
				{	
				if(!IsInvoking("AttackAnimationPlay"))
					Invoke("AttackAnimationPlay",1.5f);	
				}
		}
	}
	
	void RunAnimationPlay()
	{
		isPlayRunAnimation = true;
		isPlayAttackAnimation = false;
		
		zombieState = 1;
	}
	
	/// <summary>
	/// Sets state 4 for the next Update and clears isbulletFire, so the ongoing contact schedules
	/// another attack, repeating every 1.5 s or so.
	/// </summary>
	void AttackAnimationPlay()
	{
		if (
			PlayerPrefs.GetInt ("IngameSoundon") == 1) {
			audio.PlayOneShot(ZombieHit_PlayerSound);
			}
		
		isPlayAttackAnimation = true;
		isPlayRunAnimation = false;
		isPlayDeathAnimation = false;
		isLeg_HurtAnimation = false;
		isR_Hand_HurtAnimation = false;
		isL_Hand_HurtAnimation = false;
		
		isbulletFire = false;
		zombieState = 4;
	}
	
	/// <summary>
	/// Called on a hit. It only arms state 2 and cancels any pending attack; Update applies the
	/// damage.
	/// </summary>
	public void HurtAnimationPlay()
	{
		
		isPlayHurtAnimation = true;
		isPlayRunAnimation = false;
		
		isR_Hand_HurtAnimation = false;
		isLeg_HurtAnimation = false;
		isL_Hand_HurtAnimation = false;
		isPlayAttackAnimation = false;
		
		isbulletFire = true;
		CancelInvoke("AttackAnimationPlay");
		zombieState = 2;
	}
	
	/// <summary>
	/// Arms state 3. Update then disables colliders and schedules removal, so calling this twice
	/// before that frame still leads to one death branch.
	/// </summary>
	public void DeathAnimationPlay()
	{
		if (PlayerPrefs.GetInt ("IngameSoundon") == 1) {
			audio.PlayOneShot(ZombieDie_SoundPlay);
		}

		isPlayDeathAnimation = true;
		isPlayAttackAnimation = false;
		isPlayRunAnimation = false;
		
		isLeg_HurtAnimation = false;
		isL_Hand_HurtAnimation = false;
		isR_Hand_HurtAnimation = false;
		
		isbulletFire = true;
		CancelInvoke("AttackAnimationPlay");
		zombieState = 3;
	}
	
	/// <summary>
	/// Example: hp 13 and damage 75 gives -62, so the enemy dies, 22 coins are added, the coin
	/// message starts, and 5 XP are added when the counter is 1 to 10 or 13 to 20. hp 150 and
	/// damage 100 leaves 50, and the run clip is rearmed 0.5 s later.
	/// </summary>
	public void DamageHealthZombie(int damage)
	{
		hp -= damage;
		
		
		if(hp <= 0)
		{
			DeathAnimationPlay();
			
			WeaponsScript.COINS_GAINED += 22;
						
			StartCoroutine (WaitToMsg());
			
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19 || SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20)
			{
				WeaponsScript.XP_GAINED += 5;
			}
		}
		if(hp > 0)
		{
			Invoke("RunAnimationPlay",0.5f);
		}	
	}	

	/// <summary>
	/// Compares the enemy's distance from player2 with the two marker distances, and exactly one
	/// flag ends true. Example: markers at 5 and 12 with the enemy at 8 gives mid range; at 15 it
	/// gives long range.
	/// </summary>
	void DesideRange()
	{
		shortRange = Vector3.Distance (player2.position, ShortRangeObj1.position);//ShortRange 
		MidRange = Vector3.Distance (player2.position, MidRangeObj.position);//MidRange 
		
		float Enemysdistance;
		Enemysdistance = Vector3.Distance (player2.position, transform.position);
		
		if (Enemysdistance <= shortRange) { 
			
			isShortRangeEnable = true;
			isMidRangeEnable = false;
			isLongRangeEnable = false;
		}
		
		
		if (Enemysdistance > shortRange && Enemysdistance <= MidRange) { 
			
			isMidRangeEnable = true;
			isShortRangeEnable = false;
			isLongRangeEnable = false;
		}
		
		if (Enemysdistance > MidRange) { 
			
			isLongRangeEnable = true;
			isShortRangeEnable = false;
			isMidRangeEnable = false;
		}	
	}
	void DrawTexture()
	{
		isactive= true;
	}	

	void stop(){


		isactive = false;

	}
	
	  /// <summary>
	  /// Enables the LeanTweenManager on the object named "Main Camera" and raises isGUIShot, which
	  /// OnGUI reads to draw the coin message.
	  /// </summary>
	  IEnumerator WaitToMsg()
	{
		isGUIShot = true;

		GameObject.Find ("Main Camera").GetComponent<LeanTweenManager> ().enabled = true;

		yield return new WaitForSeconds (0.4f);
	}

	void OnGUI()
	{
		//Scale GUI
		InGameGuiScript.setGUIScale ();
		
		LeanTweanGUIStyle.fontSize = 30;
		LeanTweanGUIStyle.fontStyle = FontStyle.Normal;
		LeanTweanGUIStyle.normal.textColor = Color.black;



		// A new WaitToNoMsg starts on every OnGUI call while the message shows; the first to
		// finish after 1.4 s clears the flags and disables the manager.
		if (isGUIShot) {
			
			if (!loopOnce) {
				LeanTweenManager.SharedInstance.LeanTweens ("FIRSTSCENE");			
				loopOnce = true;	
			}
			
			// Positions come from btnRect entries of the shared LeanTweenManager; the size is
			// fixed.
			GUI.DrawTexture (new Rect (LeanTweenManager.SharedInstance.btnRect[1].x, LeanTweenManager.SharedInstance.btnRect[2].y, 44, 43), (Texture)Resources.Load("Textures/LastStand_MapGUI/coin"));
			
			
			// The text is fixed at 22, matching the coins added on death.
			GUI.Label(new Rect(LeanTweenManager.SharedInstance.btnRect[3].x, LeanTweenManager.SharedInstance.btnRect[4].y,166,74),"22", LeanTweanGUIStyle);

			StartCoroutine (WaitToNoMsg ());	

		}

		// DrawTexture raises isactive after contact or an attack. Each drawn call schedules stop 1
		// s later, and the overlay uses fixed 960 by 640 screen coordinates.
		if (isactive) {
				GUI.DrawTexture (new Rect (0, 0, 960, 640), (Texture)lightBlood);
			
				GUI.DrawTexture (new Rect (100, 300,306 , 350), (Texture)Resources.Load("Textures/Blood_Img/Claws_Mark_01"));
				GUI.DrawTexture (new Rect (10, 20, 293 , 329), (Texture)Resources.Load("Textures/Blood_Img/Claws_Mark_02"));
				GUI.DrawTexture (new Rect (450, 100, 272, 318), (Texture)Resources.Load("Textures/Blood_Img/Claws_Mark_03"));
				GUI.DrawTexture (new Rect (600,20,293 , 399), (Texture)Resources.Load("Textures/Blood_Img/Claws_Mark_04"));
				Invoke("stop",1.0f);
				}
		
		
	}
	
	IEnumerator WaitToNoMsg()
	{
		
		yield return new WaitForSeconds (1.4f);
		loopOnce = false;
		
		isGUIShot = false;
		
		GameObject.Find ("Main Camera").GetComponent<LeanTweenManager> ().enabled = false;
	}
	
	void Update () 
	{
		// The range flags must be current before the hurt branch below reads them.
		DesideRange ();
		
		if(isActiveTarget && TargetPlayer != null){
			GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
		}	
		
		switch (zombieState) 
		{
			
		case 1:
			
			// deathFlag keeps a rearmed run from overriding the death clip.
			if(isPlayRunAnimation && !deathFlag)
			{
				animation.Play(RunAnimation.name,PlayMode.StopSameLayer);	
				
				isPlayRunAnimation = false;
			}
			break;
			
		case 2:
			
			if(isPlayHurtAnimation && !deathFlag)
			{
				
				// Damage comes from the gun number and the range band; for example, gun 1 does 100
				// at short and 75 at mid range. Only gun 2 has a long-range case. With any other
				// gun at long range, or with an unlisted gun number, nothing matches, so the flag
				// stays set and isbulletFire stays true; the hit is applied on a later frame once
				// a case matches.
				if(PlayerPrefs.GetInt("WhichGunSelected") == 4)
				{
					
					if(isShortRangeEnable)
					{
						Debug.Log("tester hurtanimation"+HurtAnimation.name);
						
						DamageHealthZombie(200);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable)
					{
						Debug.Log("tester hurtanimation"+HurtAnimation.name);
						
						DamageHealthZombie(190);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
					
				}		
				
				else if(PlayerPrefs.GetInt("WhichGunSelected") == 1)
				{
					if(isShortRangeEnable)
					{
						Debug.Log("tester hurtanimation"+HurtAnimation.name);
						
						
						DamageHealthZombie(100);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable)
					{
						Debug.Log("tester hurtanimation"+HurtAnimation.name);
						
						DamageHealthZombie(75);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
				}	
				
				else if(PlayerPrefs.GetInt("WhichGunSelected") == 3)
				{
					if(isShortRangeEnable)
					{
						Debug.Log("tester hurtanimation"+HurtAnimation.name);
						
						DamageHealthZombie(160);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable)
					{
						Debug.Log("tester hurtanimation"+HurtAnimation.name);
						
						DamageHealthZombie(150);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
				}		
				
				else if(PlayerPrefs.GetInt("WhichGunSelected") == 2)
				{
					if(isShortRangeEnable)
					{
						Debug.Log("tester hurtanimation"+HurtAnimation.name);
						
						DamageHealthZombie(180);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable)
					{
						// Gun 2 does 180 up close but 10 at mid or long range.
						DamageHealthZombie(10);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
					
					else if(isLongRangeEnable)
					{
						DamageHealthZombie(10);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
				}	
				
				else if(PlayerPrefs.GetInt("WhichGunSelected") == 5)
				{
					if(isShortRangeEnable)
					{
						Debug.Log("tester hurtanimation"+HurtAnimation.name);
						
						DamageHealthZombie(250);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
					
					else if(isMidRangeEnable)
					{
						Debug.Log("tester hurtanimation"+HurtAnimation.name);
						
						DamageHealthZombie(240);
						animation.Play(HurtAnimation.name,PlayMode.StopSameLayer);
						
						isPlayHurtAnimation = false;
						isbulletFire = false;
					}
				}	
				
			}			
			break;
		case 3:

			if(isPlayDeathAnimation)
			{		
				// GetChild covers direct children only, so only a direct child with this exact
				// name loses its collider.
				for(int i = 0 ; i < transform.childCount; i++)
				{
					if(transform.GetChild(i).name == "Zombie_Bull_Prefab")
					{
						transform.GetChild(i).collider.enabled = false;
					}
				}

				animation.Play(DeathAnimation.name,PlayMode.StopSameLayer);
				deathFlag = true;
				// Clearing isActiveTarget stops Update from reaching the NavMeshAgent, which is
				// destroyed just below.
				isActiveTarget = false;
				// Removing the box collider and agent ends contact handling and path following
				// while the 2.3 s death clip plays.
				Destroy(GetComponent<BoxCollider>());
				
				
				Destroy(gameObject.GetComponent<NavMeshAgent>());
				
				// The kill is counted on New_AIScript's static counter.
				New_AIScript.NumberZombieKilled ++;

				Invoke("SelfDestroy",2.3f);

				isPlayDeathAnimation = false;
				
				isbulletFire = false;
			}		
			break;
		case 4:
			
			if(isPlayAttackAnimation && !deathFlag)
			{
				// The overlay follows 1 s after the clip starts and the health loss 2 s after it.
				animation.Play(AttackAnimation.name,PlayMode.StopSameLayer);
				Invoke("DrawTexture",1f);
				
				Invoke("DecreaseHealthbar",2f);
				
				isPlayAttackAnimation = false;
			}		
			break;
		}
	}
	
	/// <summary>
	/// Example: health 70 becomes 20, and then 20 becomes -30, which is clamped to 0 and sets the
	/// mission state to FAILED_MISSION.
	/// </summary>
	void DecreaseHealthbar()
	{
		if(WeaponsScript.health > 0)
		{
			
			WeaponsScript.health -= 50;
		}
		if (WeaponsScript.health <= 0) {
			
			WeaponsScript.health = 0;
			WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
		}
	}
}
