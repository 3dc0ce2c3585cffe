using UnityEngine;

public class MoveTowardTarget : MonoBehaviour {
	public GameObject Target;
	public AnimationClip idle, run;
	public bool isPlayRunAnimation,isidleAnimation;
	int zombieState ;
	public GameObject Effect;
	public  GameObject Effect1;
	/// <summary>
	/// Run starts at once, but the state flags only change after 0.5 s, when RunAnimationPlay sets
	/// state 1.
	/// </summary>
	void Start () {
		//Create the effect Game Object and store it in this variable
		Effect1 = Instantiate (Effect, new Vector3 (35.58265f, -3.556405f, 2.469374f), Quaternion.Euler (0, 0, 0)) as GameObject;
		Effect1.name = "Effect";//Change Name of Game Object as Effect

		//Assign Game Object by Finding the gameobject with tag as Obstacle.
		Target = GameObject.FindGameObjectWithTag("Obstacle");

		//Play Animation 
		animation.Play ("run");

		//for Play RunAnimation after 0.5 seconds
		Invoke ("RunAnimationPlay", 0.5f);
	}
	//for Play RunAnimation 
	public void RunAnimationPlay()
	{
		//Assigned that the player is playing Animation and Idle Animation has Assigned False.
		isPlayRunAnimation = true;
		isidleAnimation =  false;
		zombieState = 1;
	}
	//for Play Idle Animation
	void IdleAnimationPlay()
	{
		//Assigned that idle Animation is play and player Animation has assigned false.
		isPlayRunAnimation = false;
		isidleAnimation =  true;
		zombieState = 2;

	}
	/// <summary>
	/// The Obstacle is looked up every frame, so a replacement target is followed; if nothing is
	/// tagged, the object stays where it is.
	/// </summary>
	void Update () {
		//Find the Game Object With tag as Obstacle and Assign it to this Variable.
		Target = GameObject.FindGameObjectWithTag ("Obstacle");
		if (Target != null)
		{
			//Move Towards Target and change Position
			transform.position = Vector3.MoveTowards (transform.position, Target.transform.position, Time.deltaTime * 2.5f);
		}

		//Condition For Play Animation According to the Player State.
		switch (zombieState)
		{
		case 1:
			//if runanimation 
			if (isPlayRunAnimation)
			{
				//Play RunAnimation
				animation.Play (run.name,PlayMode.StopAll);
				//Assigned Run Animation False
				isPlayRunAnimation = false;
			}
			break;
			//if idle Animation
		case 2:
			if (isidleAnimation)
			{
				//Play Idle Animation
				animation.Play (idle.name,PlayMode.StopAll);
				//Assigned Idle Animation False 
				isidleAnimation = false;
			}
			break;
		}


	}

	// Detect collision with other collider.
	void OnCollisionEnter(Collision other) {
		//Destroy Effect Game Objeccts when Player collide.
		Destroy (Effect1.gameObject);
		//Play Idle Animation After 0.5f.
		Invoke ("IdleAnimationPlay", 0.5f);	
		// Touching a Helicopter also records in WeaponsScript that the survivor was saved.
		if (other.collider.tag == "Helicopter")
		{
			Invoke ("IdleAnimationPlay", 0.5f);		
			WeaponsScript.L10_M10_SurvivorSaved = 1;
		}

	}
	void CompleteLevel()
	{
		Application.LoadLevel ("LastStand_Map");
	}
}
