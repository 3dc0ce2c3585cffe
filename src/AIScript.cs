/*
 * Moves this object toward TargetPlayer with a NavMeshAgent every frame and starts or stops the
 * run clip according to zombieState. Start plays a groan once when the "IngameSoundon" preference
 * is 1. Entering a trigger tagged "Vehicle" destroys the object at once; one tagged "Player"
 * destroys it one second later through SelfDestroy.
 */
using UnityEngine;

public class AIScript : MonoBehaviour {

	public Transform Myself;
	public AnimationClip RunAnimation;

	bool isRunAnimation = true;
	AudioSource audiosource;
	public AudioClip ZombiesGroaning_Sound;
	public Transform TargetPlayer;
	bool isTargetActive = true;
	public int zombieState;
	
	void Start () {

		Myself.animation["FastRun"].normalizedSpeed = Myself.animation["FastRun"].normalizedSpeed * 1.0f;

		audiosource = audio;
	
		if (PlayerPrefs.GetInt ("IngameSoundon") == 1) {
		
			audiosource.PlayOneShot(ZombiesGroaning_Sound);
		}
	}
	void Update () {

		Myself.animation["FastRun"].normalizedSpeed = Myself.animation["FastRun"].normalizedSpeed * 1.0f;
				
		if (isTargetActive) {
			GetComponent<NavMeshAgent>().destination = TargetPlayer.position;
		}
	
		switch (zombieState) {
	
		case 1:
	
			// The flag makes Play run once per entry into state 1; state 2 stops the clip and
			// rearms it for the next entry.
			if (isRunAnimation) {
				animation.Play (RunAnimation.name);
				isRunAnimation = false;
			}
			break;
		case 2:
			if (!isRunAnimation) {
				animation.Stop (RunAnimation.name);
				isRunAnimation = true;
			}
			break;
		
		
		}	
	}
	public void SelfDestroy()
	{
		// Clearing isTargetActive stops Update from setting the agent destination before Destroy
		// takes effect.
		isTargetActive = false;
		isRunAnimation = false;
		Destroy(gameObject);
	}
	public void RunAnimationStop()
	{
		if(animation.isPlaying)
		{	
		animation.Stop(RunAnimation.name);}
	}
	void OnTriggerEnter(Collider other)
	{
		if(other.collider.gameObject.tag == "Vehicle")
		{
			Destroy(gameObject);
		}
		if(other.collider.gameObject.tag == "Player")  
		{
			Invoke("SelfDestroy",1f);
		}	
	}
}
