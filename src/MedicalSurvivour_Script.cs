/*
 * Drives a limping survivor: each frame it steers its NavMeshAgent toward the object tagged
 * "MedicalSurvivour" and plays whichever clip the latest play method selected. It destroys itself
 * once the shared health counter in TaxiHealthBarScript reaches zero. Each play method sets one
 * flag and a state number, and Update plays that clip and clears the flag. Zombie-tagged
 * collisions stop movement and switch to idle. Touching the "MedicalSurvivour" object destroys
 * this one and signals the spawner.
 */
using UnityEngine;

public class MedicalSurvivour_Script : MonoBehaviour {
	public GameObject Survivor_Target; 
	public AnimationClip MedicalSurvivour_Limp_Walk;
	public AnimationClip MedicalSurvivour_Limp_Death;
	public AnimationClip MedicalSurvivour_Limp_Hurt;
	public AnimationClip MedicalSurvivour_Limp_Idle;
	/// <summary>
	/// Static, so every instance shares it: Start resets it to 0 and a collision with the
	/// "MedicalSurvivour" object sets it to 1.
	/// </summary>
	public static int INcrementSurviour=0;
	/// <summary>
	/// 1 walk, 2 death, 3 hurt, 4 idle; it starts at 0, which matches no case, so no clip plays
	/// until a play method runs.
	/// </summary>
	private int zombieState;
	public bool is_Limp_WalkAnimation;
	public bool isLimp_DeathAnimation;
	public bool isLimp_HurtAnimation;
	public bool isLimp_pose_IdelAnimation;
	
	void Start () 
	{
		INcrementSurviour = 0;
		// Every instance's Start writes 500 into the shared counter.
		TaxiHealthBarScript.MedicalSurvivourHealthCounter = 500;
	}
	
	
	public void MedicalSurvivour_Limp_WalkAnimationPlay()
	{
		is_Limp_WalkAnimation = true;
		isLimp_DeathAnimation = false;
		isLimp_HurtAnimation  = false;
		isLimp_pose_IdelAnimation = false;
		
		zombieState = 1;
	}
	public void MedicalSurvivour_Limp_DeathAnimationPlay()
	{
		is_Limp_WalkAnimation = false;
		isLimp_DeathAnimation = true;
		isLimp_HurtAnimation  = false;
		isLimp_pose_IdelAnimation = false;
		
		zombieState = 2;
	}
	public void MedicalSurvivour_Limp_HurtAnimationPlay()
	{
		is_Limp_WalkAnimation = false;
		isLimp_DeathAnimation = false;
		isLimp_HurtAnimation  = true;
		isLimp_pose_IdelAnimation = false;
		
		zombieState = 3;
	}
	public void MedicalSurvivour_Limp_pose_IdelPlay()
	{
		is_Limp_WalkAnimation = false;
		isLimp_DeathAnimation = false;
		isLimp_HurtAnimation  = false;
		isLimp_pose_IdelAnimation = true;
		
		zombieState = 4;
	}
	
	
	void Update () 
	{
		
		// Searched every frame; if no object has the tag, the agent keeps its previous
		// destination.
		Survivor_Target = GameObject.FindGameObjectWithTag("MedicalSurvivour");
		if (Survivor_Target != null) 
		{
			GetComponent<NavMeshAgent>().destination = Survivor_Target.transform.position;
		}
		
		switch (zombieState)
		{
		case 1:
			if(is_Limp_WalkAnimation)
			{
				animation.Play(MedicalSurvivour_Limp_Walk.name, PlayMode.StopAll);
				
				// Clearing the flag limits Play to one call per request instead of one per frame.
				is_Limp_WalkAnimation = false;
			}
			break;
			
		case 2:
			if(isLimp_DeathAnimation)
			{
				animation.Play(MedicalSurvivour_Limp_Death.name, PlayMode.StopAll);
				isLimp_DeathAnimation = false;
			}
			break;
			
		case 3:
			if(isLimp_HurtAnimation)
			{
				animation.Play(MedicalSurvivour_Limp_Hurt.name, PlayMode.StopAll);
				isLimp_HurtAnimation = false;
			}
			break;
		case 4:
			if(isLimp_pose_IdelAnimation)
			{
				animation.Play(MedicalSurvivour_Limp_Idle.name, PlayMode.StopAll);
				isLimp_pose_IdelAnimation = false;
			}
			break;
		}
		
		// Uses <= so a counter pushed below zero also triggers destruction.
		if(TaxiHealthBarScript.MedicalSurvivourHealthCounter <= 0)
		{
			Debug.Log("hsiohaosihohsaoh"+TaxiHealthBarScript.MedicalSurvivourHealthCounter);
			Destroy(gameObject);
		}
	}
	
	
	
	
	void OnCollisionEnter(Collision other)
	{
		if (other.gameObject.tag  == "Zombie"  || other.gameObject.tag  == "LadyZombieLegs" || other.gameObject.tag  == "Creeping_Body" ) 
		{
			// Invoke looks the method up by this exact string, so renaming it silently breaks the
			// switch to idle.
			Invoke("MedicalSurvivour_Limp_pose_IdelPlay", 0.1f);
			GetComponent<NavMeshAgent>().speed = 0f;
		}
		else if(other.gameObject.collider.tag == "MedicalSurvivour")
		{
			
			// Unity defers the actual destruction, so the two lines after it still run.
			Destroy(gameObject);
			SpawnPositionScript_DesertLevel1.spawnsurviour = true;
			INcrementSurviour= 1;
		}
	}
}
