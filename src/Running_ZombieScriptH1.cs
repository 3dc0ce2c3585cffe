/*
 * Drives one zombie enemy. Each frame it steers a NavMeshAgent toward the object tagged TargetGun,
 * sorts the zombie's distance from player2 into short, mid or long range, and plays whichever
 * animation was last requested. The public *AnimationPlay methods only set a one-shot flag and a
 * zombiestate number, and Update consumes that flag. Hurt states subtract hit points chosen from
 * the stored weapon number and the range band. At zero hit points the death clip plays and
 * SelfDestroy runs two seconds later. Attacks are scheduled from touching the player, and they
 * later lower the shared WeaponsScript health and flash a full-screen blood texture.
 */
using UnityEngine;

public class Running_ZombieScriptH1 : MonoBehaviour
{
		public AnimationClip Run_Animation;
		public AnimationClip Death_Animation;
		public AnimationClip Hurt_Animation;
		public AnimationClip RunToWalk_Animation;
		public AnimationClip Attack_Animtion;
		
		
		
		/// <summary>
		/// One-shot request flags. A state method sets one to true, and Update plays the clip and
		/// clears the flag, so a clip is not restarted every frame.
		/// </summary>
		private	bool isRun_Animation;
		private	bool isHurt_Animation;
		private	bool isDeath_Animation;
		private bool isRunToWalk_Animation;
		private bool isAttack_Animation;
		
		/// <summary>
		/// Head-hit request, consumed by case 6. It is kept apart from isHurt_Animation so that
		/// body hits and head hits use different damage tables.
		/// </summary>
		private bool isHurt_Animation1;
		
		public	GameObject	TargetPlayer;
		/// <summary>
		/// Chooses the Update branch: 1 run, 2 body hurt, 3 death, 4 attack, 5 run-to-walk, 6 head
		/// hurt. It starts at 0, which matches no case, so nothing plays until a state method is
		/// called.
		/// </summary>
		private	int 		zombiestate;
		public	int			hp				=100;
		/// <summary>
		/// While true, OnCollisionStay schedules no attacks. Every state method except
		/// AttackAnimationPlay sets it to true.
		/// </summary>
		public	bool		isbulletFire;
		/// <summary>
		/// True from Start until the death branch runs. While it is false, Update pins the agent's
		/// destination to the zombie's own position.
		/// </summary>
		private bool 		isActiveTarget;
		/// <summary>
		/// Set when the death clip starts. After that it blocks the run, hurt, attack and
		/// run-to-walk branches.
		/// </summary>
		private bool 		isDeath;
		public Transform 	Target;
		public bool isPlayerBlood;
		public Texture2D lightBlood;
		/// <summary>
		/// DesideRange overwrites both values every frame with the distances from player2 to the
		/// two marker transforms.
		/// </summary>
		public float shortRange;
		public float MidRange;
		public Transform player2;
		public Transform ShortRangeObj1;
		public Transform MidRangeObj;
		/// <summary>
		/// After each DesideRange call, exactly one of these three flags is true.
		/// </summary>
		public bool isShortRangeEnable;
		public bool isMidRangeEnable;
		public bool isLongRangeEnable;
		
		void Start ()
		{
						isActiveTarget			=			true;
		}

		/// <summary>
		/// Invoked two seconds after the death clip starts. Stored weapon value 1 increments a
		/// static WeaponsScript counter, and value 4 adds nothing. Every call then counts one kill.
		/// </summary>
		void SelfDestroy ()
		{
				if (PlayerPrefs.GetInt ("WhichGunSelected") == 4) {
				} else if (PlayerPrefs.GetInt ("WhichGunSelected") == 1) {
						WeaponsScript.S3_ObjectPistolLevel++;
				}
				isAttack_Animation	=	false;
				CancelInvoke ("AttackAnimationPlay");
				// Unity removes the object only after the current frame, so the statements below
				// still run on this instance.
				Destroy (gameObject);
				isbulletFire		=	true;
				animation.Stop(Attack_Animtion.name);
				New_AIScript.NumberZombieKilled++;
		}

		/// <summary>
		/// Clears the other request flags and cancels any pending AttackAnimationPlay, so an attack
		/// queued by contact does not start during the run.
		/// </summary>
		public void RunAnimationPlay ()
		{
				isRun_Animation	=	true;
				isAttack_Animation		=		false;
				isHurt_Animation		=		false;
				isRunToWalk_Animation	=		false;
				isDeath_Animation		=		false;
				isbulletFire			=		true;
				CancelInvoke ("AttackAnimationPlay");
				zombiestate				=		1;
		}

		/// <summary>
		/// Only queues the body hit. Damage is applied in Update's case 2, using the range band
		/// computed in that same Update.
		/// </summary>
		public void HurtAnimationPlay ()
		{
				isHurt_Animation 		=	true;
				isHurt_Animation1		=	false;
				isRun_Animation 		=	false;
				isAttack_Animation		=		false;
				isRunToWalk_Animation	=		false;
				isDeath_Animation		=		false;
				isbulletFire			=		true;
				CancelInvoke ("AttackAnimationPlay");
				zombiestate				=		2;
		}
		
		public void HurtAnimationPlay_Head ()
		{
			isHurt_Animation1		=	true;
			isHurt_Animation		=	false;
			isRun_Animation 		=	false;
			isAttack_Animation		=		false;
			isRunToWalk_Animation	=		false;
			isDeath_Animation		=		false;
			isbulletFire			=		true;
			CancelInvoke ("AttackAnimationPlay");
			zombiestate				=		6;
		}

		/// <summary>
		/// Invoked one second after contact. Unlike the other state methods, it clears
		/// isbulletFire, so continued contact can queue the next attack.
		/// </summary>
		public void AttackAnimationPlay ()
		{
				isAttack_Animation 		=	true;
				isRun_Animation			=	false;
				isDeath_Animation		=	false;
				isRunToWalk_Animation	=	false;
				isHurt_Animation		=	false;
				isbulletFire 			=	false;
				zombiestate				=	4;
		}

		/// <summary>
		/// Reached from the damage methods when hp drops to 0 or below. Case 3 plays the clip,
		/// stops pursuit and schedules SelfDestroy.
		/// </summary>
		public void DeathAnimationPlay ()
		{
				isDeath_Animation		=	true;
				isRun_Animation 		=	false;
				isAttack_Animation 		=	false;
				isRunToWalk_Animation 	=	false;
				isHurt_Animation		=	false;
				isbulletFire 			=	true;
				CancelInvoke ("AttackAnimationPlay");
				zombiestate				=	3;
		}

		public void RunToWalkAnimationPlay ()
		{
				isRunToWalk_Animation	=	 true;
				isRun_Animation			=	 false;
				isAttack_Animation		=	 false;
				isHurt_Animation		=	 false;
				isDeath_Animation		=	 false;
				isbulletFire			=	 true;
				CancelInvoke ("AttackAnimationPlay");
				zombiestate				=	5;
		}

		/// <summary>
		/// Example: at hp 100, a hit of 22 leaves 78, so the run clip is requested half a second
		/// later. A hit of 125 leaves -25 and requests death instead. hp is not clamped, and
		/// exactly one of the two ifs matches.
		/// </summary>
		public void DamageHealthZombie (int damage)
		{
				hp		-=	damage;
				if (hp <= 0) {
						DeathAnimationPlay ();
				}
				if (hp > 0) {
						Invoke ("RunAnimationPlay", 0.5f);
				}
		}
		
		/// <summary>
		/// Same logic as DamageHealthZombie; only the amounts passed by case 6 differ.
		/// </summary>
		public void DamageHealthZombie_Head(int damage)
		{
			hp		-=	damage;
			if(hp <= 0)
			{
				DeathAnimationPlay();
			}
			if(hp > 0)
			{
				Invoke("RunAnimationPlay",0.5f);
			}
		}
		
		/// <summary>
		/// The band limits move with player2 and the marker objects. Example: with markers 10 and
		/// 25 away from player2 and the zombie 18 away, mid is set. Each later block that matches
		/// clears the others, so the last matching test wins.
		/// </summary>
		private void DesideRange()
		{
			shortRange = Vector3.Distance(player2.position,ShortRangeObj1.position);
			MidRange = Vector3.Distance (player2.position,MidRangeObj.position);
			float previousDistance = Vector3.Distance (player2.position,transform.position);
			
			if(previousDistance <= shortRange)
			{
				isShortRangeEnable = true;
				isMidRangeEnable = false;
				isLongRangeEnable = false;
			}
			if (previousDistance > shortRange && previousDistance <= MidRange)
			{
				isMidRangeEnable = true;
				isShortRangeEnable = false;
				isLongRangeEnable = false;
			}
			if(previousDistance > MidRange)
			{
				isLongRangeEnable = true;
				isShortRangeEnable = false;
				isMidRangeEnable = false;
			}
		}

		/// <summary>
		/// A Vehicle hit destroys the zombie at once, skipping the death clip, SelfDestroy and the
		/// kill count.
		/// </summary>
		void OnCollisionEnter (Collision other)
		{
				if (other.collider.gameObject.tag == "Vehicle") {
				
						Destroy (gameObject);
						
				}
		}

		/// <summary>
		/// The IsInvoking check keeps at most one attack pending, so steady contact requests about
		/// one attack per second.
		/// </summary>
		void OnCollisionStay (Collision other)
		{
		
				if (other.collider.gameObject.tag == "Player" && !isbulletFire) {
			
						if (hp > 0 && !IsInvoking ("AttackAnimationPlay")) {
							
							Invoke ("AttackAnimationPlay", 1.0f);
						}
				}
		}

		void Update ()
		{
				// The target is found by tag every frame. If none exists, TargetPlayer is null and
				// the destination is left unchanged.
				TargetPlayer = GameObject.FindGameObjectWithTag ("TargetGun");
				// player2 and both marker transforms are read every frame, so they must be
				// assigned before the first Update.
				DesideRange();
				if (isActiveTarget && TargetPlayer != null) {
			
						GetComponent<NavMeshAgent> ().destination = TargetPlayer.transform.position;
				}
		
		
		
				if (!isActiveTarget) {
			
						GetComponent<NavMeshAgent> ().destination = transform.position;
				}
		
				switch (zombiestate) {
			
					
			
				case 1:	if (isRun_Animation && !isDeath) {
								animation.Play (Run_Animation.name, PlayMode.StopAll);
								isRun_Animation 		=	false;
				}
						break;
			
				// Damage depends on the stored weapon number and the range band. Example: weapon 3
				// at mid range deals 31, and 100 becomes 69. A combination with no branch, such as
				// weapon 1 at long range or weapon 2 beyond short range, applies no damage and
				// leaves the flag set. The check then repeats each frame until the band matches or
				// another state method runs.
				case 2:	if (isHurt_Animation && !isDeath) {
						if(PlayerPrefs.GetInt("WhichGunSelected") ==4)
						{
							if(isShortRangeEnable)
							{
								// If this hit empties hp, state 3 is already set, so the hurt clip
								// below is replaced by the death clip on the next Update.
								DamageHealthZombie(80);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								// Clearing isbulletFire lets contact schedule attacks again after
								// a hit.
								isbulletFire = false;
							}else if(isMidRangeEnable){
								DamageHealthZombie(79);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}else if(isLongRangeEnable){
								DamageHealthZombie(78);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}
						}else if(PlayerPrefs.GetInt("WhichGunSelected") ==1)
						{
							if(isShortRangeEnable)
							{
								DamageHealthZombie(22);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}else if(isMidRangeEnable){
								DamageHealthZombie(16);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}
						}else if(PlayerPrefs.GetInt("WhichGunSelected") ==3)
						{
							if(isShortRangeEnable)
							{
								DamageHealthZombie(32);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}else if(isMidRangeEnable){
								DamageHealthZombie(31);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}else if(isLongRangeEnable){
								DamageHealthZombie(29);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}
						}else if(PlayerPrefs.GetInt("WhichGunSelected") ==2)
						{
							if(isShortRangeEnable)
							{
								DamageHealthZombie(125);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}
							}else if(PlayerPrefs.GetInt("WhichGunSelected") ==5)
							{
							if(isShortRangeEnable)
							{
								DamageHealthZombie(200);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}else if(isMidRangeEnable){
								DamageHealthZombie(190);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}else if(isLongRangeEnable){
								DamageHealthZombie(180);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}
						}
						
				}
						break;
			
				// Clearing isDeath_Animation makes this branch run once. Because isActiveTarget
				// becomes false, Update holds the agent in place from then on.
				case 3:	if (isDeath_Animation) {
								animation.Play (Death_Animation.name,PlayMode.StopAll);
								isDeath = true;
								isActiveTarget = false;
								Invoke ("SelfDestroy", 2.0f);
						
								isDeath_Animation 	= 	false;
								isbulletFire 	  	= 	false;
				}
						break;
			
				// When neither WeaponsScript flag is set, the blood overlay is scheduled for 1.7 s
				// and a health loss for 6.5 s after the clip starts. State methods cancel only
				// AttackAnimationPlay, so these calls still arrive after a later hurt.
				case 4:	if (isAttack_Animation && !isDeath) {
								isbulletFire		=	false;
								animation.Play (Attack_Animtion.name,PlayMode.StopAll);
								isAttack_Animation 	= 	false;
								if(!WeaponsScript.ShieldFlag)
								{
									if(!WeaponsScript.StopFlag)
									{
									Invoke ("isPlayerHealthActive",1.7f);
									Invoke("DecreaseHealthbar",6.5f);
									}
								}
				}
						break;
			
				case 5:	if (isRunToWalk_Animation && !isDeath) {
								animation.Play (RunToWalk_Animation.name,PlayMode.StopAll);
								isRunToWalk_Animation 	= 	false;
								isbulletFire			= 	false;
							
				}
						break;
						
						// Head hits use larger amounts than body hits. Example: weapon 1 at short
						// range deals 90, and 100 becomes 10.
						case 6:	if (isHurt_Animation1 && !isDeath) 
							{
					
						if(PlayerPrefs.GetInt("WhichGunSelected") ==4)
						{
							if(isShortRangeEnable)
							{
								DamageHealthZombie_Head(160);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}else if(isMidRangeEnable){
								DamageHealthZombie_Head(157);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}else if(isLongRangeEnable){
								DamageHealthZombie_Head(155);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}
						}else if(PlayerPrefs.GetInt("WhichGunSelected") ==1)
						{
							if(isShortRangeEnable)
							{
								DamageHealthZombie_Head(90);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}else if(isMidRangeEnable){
								DamageHealthZombie_Head(65);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}
						}else if(PlayerPrefs.GetInt("WhichGunSelected") ==3)
						{
							if(isShortRangeEnable)
							{
								DamageHealthZombie_Head(115);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}else if(isMidRangeEnable){
								DamageHealthZombie_Head(113);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}else if(isLongRangeEnable){
								DamageHealthZombie_Head(110);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}
						}else if(PlayerPrefs.GetInt("WhichGunSelected") ==2)
						{
							if(isShortRangeEnable)
							{
								DamageHealthZombie(125);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation = false;
								isbulletFire = false;
							}
							
						}else if(PlayerPrefs.GetInt("WhichGunSelected") ==5)
						{
							if(isShortRangeEnable)
							{
								DamageHealthZombie_Head(250);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}else if(isMidRangeEnable){
								DamageHealthZombie_Head(240);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}else if(isLongRangeEnable){
								DamageHealthZombie_Head(230);
								animation.Play (Hurt_Animation.name,PlayMode.StopAll);
								isHurt_Animation1 = false;
								isbulletFire = false;
							}
						}
				}
						break;
				}



		}
		
		/// <summary>
		/// Subtracts 25 only while health is positive, then clamps at zero and loads GameOver.
		/// Example: 30 becomes 5; the next call takes it to -20, which is clamped to 0 and loads
		/// the scene.
		/// </summary>
		void DecreaseHealthbar ()
		{
				if (WeaponsScript.health > 0)
				WeaponsScript.health -= 25;
				if (WeaponsScript.health <= 0) {
						WeaponsScript.health = 0;
						Application.LoadLevel ("GameOver");
				}
		}
		
		public void isPlayerHealthActive ()
		{
				isPlayerBlood = true;
		}
		
		/// <summary>
		/// OnGUI can run several times per frame, and each call queues another
		/// isPlayerHealthDeactive. The first of these to fire hides the overlay about a second
		/// later.
		/// </summary>
		void OnGUI ()
		{
				if (isPlayerBlood) {
						GUI.DrawTexture (new Rect (0, 0, Screen.width, Screen.height), lightBlood);
						Invoke ("isPlayerHealthDeactive", 1.0f);
				}
		}
		
		public void isPlayerHealthDeactive ()
		{
				isPlayerBlood = false;
		}
}
