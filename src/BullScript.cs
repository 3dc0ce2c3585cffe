using UnityEngine;

/// <summary>
/// Bull enemy driven by a state number; each *_AnimationPlay method sets a one-shot flag that
/// Update consumes.
/// </summary>
public class BullScript : MonoBehaviour {
	
	public AnimationClip Run_Animation;
	public AnimationClip Death_Animation;
	public AnimationClip Hurt_Animation;
	public AnimationClip Attack_Animtion;

	private bool isRun_Animation;
	private bool isDeath_Animation;
	private bool isHurt_Animation;
	private bool isAttack_Animtion;
	public GameObject TargetPlayer;

	private int state;//For Call different State Animation
	public bool isbulletFire;

	private bool isActiveTarget;//For the Concept of to find Player

	private bool isTarget2;//For the Concept of to find Player

	public Transform Target;
	public Transform Bull;

	public int hp = 100;//for the concept of Damage with player using gunName
	public bool isDeath;

	void Start () {

		isActiveTarget = true;//For the Concept of to find Player	

			TargetPlayer = GameObject.FindGameObjectWithTag("Player");//For the Concept of to find Player

			if(isActiveTarget && TargetPlayer != null){

				GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
			}
	}
	public void Run_Bull_AnimationPlay()
	{
		isRun_Animation = true;
		isHurt_Animation = false;
		isDeath_Animation = false;
		isAttack_Animtion = false;
		isbulletFire = true;
		state = 1;
	}
	public void Hurt_Bull_AnimationPlay()
	{
		isRun_Animation = false;
		isHurt_Animation = true;
		isDeath_Animation = false;
		isAttack_Animtion = false;
		isbulletFire = true;
		state = 2;
	}
	public void Attack_Bull_AnimationPlay()
	{
		isAttack_Animtion = true;
		isHurt_Animation = false;
		isDeath_Animation = false;
		isRun_Animation = false;
		isbulletFire = false;
		state = 4;
	}
	public void Death_Bull_AnimationPlay()
	{
		CancelInvoke("Attack_Bull_AnimationPlay");
		isDeath_Animation = true;
		isHurt_Animation = false;
		isRun_Animation = false;
		isAttack_Animtion = false;
		isbulletFire = true;
		state = 3;	
	}
	/// <summary>
	/// Damage is subtracted as given, so a negative value heals. At 0 or below the death state is
	/// set; above 0, running resumes half a second later.
	/// </summary>
	public void DamageHealthCralloingZombie(int damage)//Concept for the Damage with player using gunName
	{
		hp -= damage;
		if (hp <= 0) {
			CancelInvoke("Run_Bull_AnimationPlay");
			Death_Bull_AnimationPlay();
		}
		if (hp > 0) {
			Invoke("Run_Bull_AnimationPlay", 0.5f);
		}		
	}
	void SelfDestroy()
	{
		isAttack_Animtion = false;
		CancelInvoke("Attack_Bull_AnimationPlay");
		Destroy(gameObject);
		New_AIScript.NumberZombieKilled++;
	}
	void DrawTexture()
	{
	}
	void OnCollisionStay(Collision other)//If player in Range 
	{
		if(other.collider.gameObject.tag == "Player"){

		print ("bull");
			// isbulletFire false means the bull is not hurt or dying; the IsInvoking check keeps a
			// single pending attack however many frames contact lasts.
			if(isbulletFire == false && hp > 0)
			{
				if(!IsInvoking("Attack_Bull_AnimationPlay")){
					Invoke("Attack_Bull_AnimationPlay",2.5f);	
				}
			}
	   }
	}	

	// Update is called once per frame
	void Update () {//This is called for Call Different Animation with different state

	if(!isActiveTarget)//For the Concept of to find Player	
	{
				GetComponent<NavMeshAgent>().destination = transform.position;
	}
	else if(TargetPlayer != null)
	{
				GetComponent<NavMeshAgent>().destination = TargetPlayer.transform.position;
	}
		// Each clip plays once per request because its flag is cleared right after Play; later
		// frames in the same state do nothing.
		switch (state) {
	
		case 1://Run_Reload State

			if(isRun_Animation)
			{
				Bull.animation.Play(Run_Animation.name);
		
				isRun_Animation = false;
				isbulletFire = false;
			}
			break;
		case 2://Hurt_Reload State

			if(isHurt_Animation)
			{
				// Every entry into the hurt state costs 70 hp, so from 100 the second hurt leaves
				// -40 and switches to death.
				DamageHealthCralloingZombie(70);
				Bull.animation.Play(Hurt_Animation.name);
	
				isHurt_Animation = false;
				isbulletFire = false;
			}
			break;
		case 3://Death_Reload State

			if(isDeath_Animation)
			{
				Bull.animation.Play(Death_Animation.name);
				Invoke("SelfDestroy", 2.3f);
				isDeath_Animation = false;
				isbulletFire = false;
			
			}
			break;
		case 4://Attack_Reload State

			if(isAttack_Animtion)
			{
				Bull.animation.Play(Attack_Animtion.name);
				Invoke("DecreaseHealthbar", 2f);
				isAttack_Animtion = false;
				// isActiveTarget is never set true again, so after the first attack Update pins
				// the destination to the current position and the bull stops chasing.
				isActiveTarget = false;
				isbulletFire = false;
			}
			break;
		
		}	
	}
	void DecreaseHealthbar()
	{
		// Each call removes 15 health; at 0 or below health is clamped to 0 and the GameOver scene
		// is loaded.
		if(WeaponsScript.health > 0)
		{
			
			WeaponsScript.health -= 15.0f;
		}
		if (WeaponsScript.health <= 0) {
			
			WeaponsScript.health = 0;
			
			Application.LoadLevel ("GameOver");
		}
	}
}
