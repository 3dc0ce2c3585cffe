/*
 * Sets a female zombie's NavMeshAgent speed and its walk and attack animation rates every frame
 * from WeaponsScript's static flags, and destroys it on a trigger tagged "Strike". A stop halts
 * animation and movement; playback resumes only if something calls the public Animationplay, since
 * nothing here schedules it.
 */
using UnityEngine;

public class FemaleZombieScript : MonoBehaviour {
	public bool onlyonce=true;
	
	void Start () {
		
	}
	
	void Update () {
		
		if (WeaponsScript.SpeedBulletFlag) {
			
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 0.5f;
						animation["LadyZombie_Attack"].normalizedSpeed = 0.08f;
						animation["LadyZombie_walk"].normalizedSpeed = 0.6f;
				}
		if (!WeaponsScript.StopFlag && !WeaponsScript.SpeedBulletFlag) {
			
						// Normal speed for this zombie is 2; the slow branch uses 0.5.
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 2f;
						animation["LadyZombie_Attack"].normalizedSpeed = 0.5f;
						animation["LadyZombie_walk"].normalizedSpeed = 1f;
				}
		
		// Runs after the slow branch, so when both flags are set the speed ends at 0.
		if (WeaponsScript.StopFlag) {
			animation.Stop();
			GetComponent<UnityEngine.NavMeshAgent> ().speed = 0f;
				}
		
		
	}
	


	public void Animationplay()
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
