/*
 * Drives one dog enemy: it chases the object tagged TargetGun through a NavMeshAgent, takes damage
 * that depends on the selected gun, attacks the player on contact and removes itself after dying.
 * The public *AnimationPlay methods only set flags and the State number. Update then acts on the
 * matching case once, on the next frame after the state changes, so animations, damage and sounds
 * follow a call rather than happening inside it. Death credits coins, XP and static counters
 * shared with WeaponsScript, New_AIScript and the spawn script. OnGUI shows a short coin reward
 * and a blood overlay, each cleared by a timer.
 */
using UnityEngine;
using System.Collections;

public class Dog_Script : MonoBehaviour
{
	public AnimationClip Walk_DogAnimation;
	public AnimationClip Hurt_DogAnimation;
	public AnimationClip Die_DogAnimation;
	public AnimationClip Attack_DogAnimation;
	public GameObject TargetPlayer;
	public Transform Target;
	/// <summary>
	/// Selects the Update case: 1 walk, 2 hurt, 3 die, 4 attack; the default 0 matches no case, so
	/// Update does nothing until one of the play methods runs.
	/// </summary>
	private int State; 
	public Transform Dog;
	private bool isWalk_DogAnimation;
	private bool isHurt_DogAnimation;
	private bool isDie_DogAnimation;
	private bool isAttack_DogAnimationm;
	private bool isActiveTarget;
	/// <summary>
	/// While true, OnCollisionStay schedules no attack; the walk, hurt and die methods set it, and
	/// Update clears it once the case has acted.
	/// </summary>
	public bool isbulletFire;
	public bool isDeath;
	/// <summary>
	/// The starting value of 100 stays only for missions Start does not list, such as 0 or anything
	/// above 30.
	/// </summary>
	public int hp=100;
	public bool isHealth;
	public bool isPlayerBlood;
	public Texture2D lightBlood;
	/// <summary>
	/// Static, so the counts add up across every dog and outlive each instance.
	/// </summary>
	static public int S3_ObjectDogPistol = 0;
	static public int S3_ObjectDogSniper;
	/// <summary>
	/// Lets OnGUI start the coin tween only once per reward display; WaitToNoMsg clears it again.
	/// </summary>
	private bool loopOnce;
	private bool isGUIShot;
	public GUIStyle LeanTweanGUIStyle;
	//Sound
	public AudioClip ZombieHit_PlayerSound;
	public AudioClip ZombieDie_SoundPlay;
	void Start(){
		ZombieHit_PlayerSound = Resources.Load ("Sound/Last Stand Sounds/ZombieHit_Player")as AudioClip;
		ZombieDie_SoundPlay = Resources.Load ("Sound/Last Stand Sounds/ZombieDie_Sound")as AudioClip;
		LeanTweanGUIStyle.font = Resources.Load("Hagin 3/GAU_cube_R") as Font; 
		isActiveTarget=true;
		TargetPlayer = GameObject.FindGameObjectWithTag("TargetGun");
		// The mission number sets health: for example mission 9 gives 118, while missions 1 to 6,
		// 12 and 13 all give 13.
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1)
		{
			hp=13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2)
		{
			hp=13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3)
		{
			hp=13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4)
		{
			hp=13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5)
		{
			hp=13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6)
		{
			hp=13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7)
		{
			hp=110;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8)
		{
			hp=114;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9)
		{
			hp=118;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10)
		{
			hp=122;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 11)
		{
			hp=126;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
		{
			hp=13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
		{
			hp=13;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
		{
			hp=139;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15)
		{
			hp=144;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16)
		{
			hp=149;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17)
		{
			hp=154;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18)
		{
			hp=159;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
		{
			hp=164;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20)
		{
			hp=169;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 21)
		{
			hp=180;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 22)
		{
			hp=185;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
		{
			hp=190;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 24)
		{
			hp=200;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 25)
		{
			hp=205;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 26)
		{
			hp=210;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 27)
		{
			hp=215;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 28)
		{
			hp=220;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 29)
		{
			hp=225;
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 30)
		{
			hp=230;
		}
	}
	
	/// <summary>
	/// Invoked two seconds after the die case in Update. It credits the kill to the combo and
	/// mission counters and to a per-gun counter chosen by the saved gun value. Destroy takes
	/// effect at the end of the frame, so the lines after it still run.
	/// </summary>
	public void SelfDestroy()
	{
		WeaponsScript.ComboKill_Counter++;
		WeaponsScript.ComboKill_Timer = 5;
		WeaponsScript.L7_M7_DogZombieKilled++;
		//Sniper Store
		if(PlayerPrefs.GetInt ("WhichGunSelected") == 4)
		{
			if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
			{
				WeaponsScript.L13_M13_SniperOnly++;
			}
			S3_ObjectDogSniper++;
		}
			
		//Pistol Store
		else if(PlayerPrefs.GetInt ("WhichGunSelected") == 1)
		{
			S3_ObjectDogPistol++;
             WeaponsScript.S3_ObjectPistolLevel++;
			Debug.Log("dog"+S3_ObjectDogPistol);
		}
		//Rifle Store
		else if(PlayerPrefs.GetInt ("WhichGunSelected") == 3)
		{
			if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
			{
				WeaponsScript.L14_M14_RifleOnly++;
			}
		}
		Destroy(gameObject);
		CancelInvoke("AttackAnimationPlay");
		isAttack_DogAnimationm = false;
	}
	
	/// <summary>
	/// Invoked half a second after a hit that does not kill; Update case 1 then plays the walk clip
	/// and clears isbulletFire, so contact attacks can resume.
	/// </summary>
	public void WalkAnimationPlay()
	{
		isWalk_DogAnimation = true;
		isHurt_DogAnimation = false;
		isDie_DogAnimation = false;
		isAttack_DogAnimationm = false;
		CancelInvoke("AttackAnimationPlay");
		isbulletFire = true;
		State = 1;
	}
	
	/// <summary>
	/// Only marks the hurt state; Update case 2 deals the damage on the next frame, with the amount
	/// set by the selected gun.
	/// </summary>
	public void HurtAnimationPlay()
	{
		isWalk_DogAnimation = false;
		isHurt_DogAnimation = true;
		isDie_DogAnimation = false;
		isAttack_DogAnimationm = false;
		CancelInvoke("AttackAnimationPlay");
		isbulletFire = true;
		State = 2;
	}
	public void DieAnimationPlay()
	{
		isWalk_DogAnimation = false;
		isHurt_DogAnimation = false;
		isDie_DogAnimation = true;
		isAttack_DogAnimationm = false;
		CancelInvoke("AttackAnimationPlay");
		isbulletFire = true;
		State = 3;
	}
	/// <summary>
	/// Scheduled by OnCollisionStay. It plays the hit sound at once, and Update case 4 handles the
	/// damage to the player.
	/// </summary>
	public void AttackAnimationPlay()
	{ 
		//Sound
		if(PlayerPrefs.GetInt("IngameSoundon") == 1)
		{
			audio.PlayOneShot(ZombieHit_PlayerSound);
		}
		isWalk_DogAnimation = false;
		isHurt_DogAnimation = false;
		isDie_DogAnimation = false;
		isAttack_DogAnimationm = true;
		isbulletFire = false;
		State = 4;
	}
	/// <summary>
	/// Subtracts the damage. At zero or below it switches to the die state, pays 18 coins and adds
	/// 4 XP on the listed missions. Example: hp 13 hit for 75 gives -62, so the dog dies; hp 118
	/// hit for 75 leaves 43, and walking resumes after 0.5 s.
	/// </summary>
	public void DamageHealthDog(int damage)
	{
		hp -= damage;
		if(hp <= 0)
		{
			DieAnimationPlay();
			WeaponsScript.COINS_GAINED += 18;
			StartCoroutine(WaitToMsg());
			if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6 || 
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18 || 
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19 ||
			   SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20)
			{
				WeaponsScript.XP_GAINED += 4;
			}
		}
		if(hp > 0)
			Invoke("WalkAnimationPlay",0.5f);
	}
	/// <summary>
	/// Touching a Vehicle removes the dog at once, with no die state and no kill credit.
	/// </summary>
	void OnCollisionEnter(Collision other)
	{
		if(other.collider.gameObject.tag=="Vehicle")
		{
			Destroy(gameObject);
		}
	}
	/// <summary>
	/// Runs on each physics step while the dog touches the Player. The IsInvoking check keeps at
	/// most one pending attack, so attacks repeat about once a second while contact lasts and the
	/// dog is alive and not recovering from a hit.
	/// </summary>
	void OnCollisionStay(Collision other)
	{
		if(other.collider.gameObject.tag=="Player")
		{
			if(!isbulletFire)
			{
				if(hp > 0)
				{
					if(!IsInvoking("AttackAnimationPlay"))
					{
						Invoke ("AttackAnimationPlay",1);
					}
				}
			}
		}
	}
	

	void Update () 
	{
		// Looked up every frame; when none is found, the previous destination is kept.
		TargetPlayer = GameObject.FindGameObjectWithTag("TargetGun");
		
		if(isActiveTarget)
		{
			if(TargetPlayer!=null)
				GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
		}
		if(!isActiveTarget)
		{
			// Setting the destination to the dog's own position stops the agent once the dog has
			// died.
			GetComponent<NavMeshAgent>().destination = transform.position;
		}
		switch(State)
		{
		case 1:
			// Each case acts only while its flag is set and then clears it, so the clip starts
			// once per state change instead of restarting every frame.
			if(isWalk_DogAnimation)
			{
				if(!isDeath)
				{
					Dog.animation.Play(Walk_DogAnimation.name,PlayMode.StopAll);
					isWalk_DogAnimation = false;
					isbulletFire = false;
				}
			}
			break;
		case 2:
			if(isHurt_DogAnimation)
			{
				if(!isDeath)
				{
					//Sniper Store
					if(PlayerPrefs.GetInt ("WhichGunSelected") == 4)
					{
						// A lethal hit here has already switched State to 3 inside
						// DamageHealthDog, so the die case runs on the next frame, after this hurt
						// clip starts.
						DamageHealthDog(200);
						Dog.animation.Play(Hurt_DogAnimation.name,PlayMode.StopAll);
						isHurt_DogAnimation = false;
						isbulletFire = false;
					}
					//Pistol Store
					else if(PlayerPrefs.GetInt ("WhichGunSelected") == 1)
					{		
						DamageHealthDog(75);
						Dog.animation.Play(Hurt_DogAnimation.name,PlayMode.StopAll);
						isHurt_DogAnimation = false;
						isbulletFire = false;
					}
					//Rifle Store
					else if (PlayerPrefs.GetInt ("WhichGunSelected") == 3)
					{		
						DamageHealthDog(160);
						Dog.animation.Play(Hurt_DogAnimation.name,PlayMode.StopAll);
						isHurt_DogAnimation = false;
						isbulletFire = false;
					}
					//Rubber Store
					else if (PlayerPrefs.GetInt ("WhichGunSelected") == 2)
					{		
						DamageHealthDog(110);
						Dog.animation.Play(Hurt_DogAnimation.name,PlayMode.StopAll);
						isHurt_DogAnimation = false;
						isbulletFire = false;
					}
					//SMG Store
					else if (PlayerPrefs.GetInt ("WhichGunSelected") == 5)
					{		
						DamageHealthDog(250);
						Dog.animation.Play(Hurt_DogAnimation.name,PlayMode.StopAll);
						isHurt_DogAnimation = false;
						isbulletFire = false;
					}
				}
			}
			break;
		case 3:
			// The die flag is raised only by DieAnimationPlay, so this case runs once per death.
			if(isDie_DogAnimation)
			{
				if(PlayerPrefs.GetInt("IngameSoundon") == 1)
				{
					audio.PlayOneShot(ZombieDie_SoundPlay);
				}
				Dog.animation.Play(Die_DogAnimation.name,PlayMode.StopAll);
				isDie_DogAnimation = false;
				isActiveTarget = false;
				isDeath = true;
				New_AIScript.NumberZombieKilled++;			   
				// Two seconds leave time for the die clip to play before SelfDestroy removes the
				// object.
				Invoke("SelfDestroy",2.0f);
				
				isbulletFire = false;
			}
			break;
		case 4:
			if(isAttack_DogAnimationm)
			{
				if(!isDeath)
				{
					Dog.animation.Play(Attack_DogAnimation.name,PlayMode.StopAll);
					isAttack_DogAnimationm = false;
					isbulletFire = false;
				}
				WeaponsScript.PlayerHitSound = true;
				// Unless the shield or stop flag is set, the blood overlay appears after 1 s and
				// 15 health is taken after 1.5 s.
				if((!WeaponsScript.ShieldFlag) && (!WeaponsScript.StopFlag)) {
					Invoke("isPlayerHealthActive",1.0f);
					Invoke("DecreaseHealthbar", 1.5f);
				}
			}
			break;
		}
	}
	/// <summary>
	/// Example: health 10 drops to -5, is clamped to 0 and the mission state becomes failed; health
	/// already at 0 takes no further reduction.
	/// </summary>
	void DecreaseHealthbar() {
		if(WeaponsScript.health > 0) {
			WeaponsScript.health -= 15;
		}
		if(WeaponsScript.health <= 0) {
			WeaponsScript.health = 0;
			WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.FAILED_MISSION;
		}
	}
	public void isPlayerHealthActive()
	{
		isPlayerBlood = true;
	}

	/// <summary>
	/// Starts the coin reward display by setting isGUIShot and enabling the camera's
	/// LeanTweenManager.
	/// </summary>
	IEnumerator WaitToMsg()
	{
		isGUIShot = true;	
		GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = true;
		yield return new WaitForSeconds(0.4f);	
	}
	/// <summary>
	/// Runs on every GUI event. The coin icon and the label text "18" match the coins paid in
	/// DamageHealthDog, and their positions come from the shared tween rectangles.
	/// </summary>
	void OnGUI()
	{
		InGameGuiScript.setGUIScale();
		LeanTweanGUIStyle.fontSize = 30;
		LeanTweanGUIStyle.fontStyle = FontStyle.Normal;
		LeanTweanGUIStyle.normal.textColor = Color.black;
		//Coin
		if(isGUIShot)
		{
			if(!loopOnce)
			{
				LeanTweenManager.SharedInstance.LeanTweens("FIRSTSCENE");
				loopOnce = true;
			}
			GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[1].x, LeanTweenManager.SharedInstance.btnRect[2].y, 44, 43), Resources.Load("Textures/LastStand_MapGUI/coin") as Texture2D);
			GUI.Label(new Rect(LeanTweenManager.SharedInstance.btnRect[3].x,LeanTweenManager.SharedInstance.btnRect[4].y,166, 74), "18", LeanTweanGUIStyle);
			// Started on each GUI event while the flag is set; the first coroutine to finish after
			// 1.4 s clears the reward display.
			StartCoroutine(WaitToNoMsg());					
		}
		if(isPlayerBlood)
		{
			// Covers the full 960 by 640 GUI area; isPlayerHealthDeactive clears the overlay one
			// second later.
			GUI.DrawTexture(new Rect(0, 0,960,640), lightBlood);
			Invoke("isPlayerHealthDeactive",1.0f);
		}
	}

	
	IEnumerator WaitToNoMsg()
	{
		yield return new WaitForSeconds(1.4f);	
		loopOnce = false;
		isGUIShot = false;
		GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = false;
	}
	public void isPlayerHealthDeactive()
	{
		isPlayerBlood = false;
	}
}
