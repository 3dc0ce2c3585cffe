/*
 * Sets a dog's NavMeshAgent speed and walk and attack animation rates every frame from
 * WeaponsScript's static SpeedBulletFlag and StopFlag, and destroys the dog when a trigger tagged
 * "Strike" enters it. Normal speed is 1, a slowed dog moves at 0.5, and a stopped dog stands at 0
 * while one delayed Animationplay is queued to resume playback after 10 s.
 */
using UnityEngine;

public class Dog_PowerUpScript : MonoBehaviour {
	public bool onlyonce=true;

	void Start () {
	
	}
	
	void Update () {
		if (WeaponsScript.SpeedBulletFlag) {
			
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 0.5f;
						animation["Attack_DogAnimation"].normalizedSpeed = 0.08f;
						animation["Walk_DogAnimation"].normalizedSpeed = 0.6f;
				}
		
		if (!WeaponsScript.StopFlag && !WeaponsScript.SpeedBulletFlag) {
			
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 1f;
						animation["Attack_DogAnimation"].normalizedSpeed = 0.5f;
						animation["Walk_DogAnimation"].normalizedSpeed = 1f;
				}
		
		// Re-arming runs before the stop block and only in frames where StopFlag is clear, so
		// during a stop the flag is only consumed below and never reset in the same frame.
		if (!WeaponsScript.StopFlag) {
						onlyonce=true;
				}
		
		if (WeaponsScript.StopFlag) {
						animation.Stop();
						// Placed after the slow block, so with both flags set the dog ends the
						// frame at speed 0.
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 0f;
			// onlyonce is re-armed when the stop flag clears, so each freeze restarts the
			// animation 10 s later.
			if(onlyonce)
				{
						Invoke("Animationplay",10f);
						onlyonce=false;
				}	
			
				}
		
		
		
	}
	
	
	void Animationplay()
	{
		animation.Play();
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.collider.tag=="Strike") {
		
						Destroy (this.gameObject);
				}
		
	}
}
