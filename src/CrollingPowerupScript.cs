/*
 * Drives a crawling zombie's NavMeshAgent speed and walk and attack animation rates every frame
 * from WeaponsScript's static SpeedBulletFlag and StopFlag, and destroys the zombie on a trigger
 * tagged "Strike". A stop halts movement and animation and queues one Animationplay 10 s later.
 */
using UnityEngine;

public class CrollingPowerupScript : MonoBehaviour {

	public bool onlyonce=true;

	void Start () {
	
	}
	
	void Update () {
		if (WeaponsScript.SpeedBulletFlag) {
			
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 0.5f;
						animation["N_Attack_CrallingZombie"].normalizedSpeed = 0.08f;
				animation["N_Walk_CrallingZombie"].normalizedSpeed = 0.6f;
				}
				
		
		// Normal pace applies only when neither flag is set: speed 4.5, attack at half rate, walk
		// at full rate.
		if (!WeaponsScript.StopFlag && !WeaponsScript.SpeedBulletFlag) {
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 4.5f;
						animation["N_Attack_CrallingZombie"].normalizedSpeed = 0.5f;
						animation["N_Walk_CrallingZombie"].normalizedSpeed = 1f;
			
				}
		// Checked after the slow block, so with both flags set the speed ends the frame at 0 and
		// not 0.5.
		if (WeaponsScript.StopFlag) {
			
						animation.Stop();
			
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 0f;
			
			// onlyonce is set back once StopFlag clears, so each freeze queues its own 10 s
			// restart.
			if(onlyonce)
				{
						// The resumed animation plays at the 0 agent speed until StopFlag clears
						// and the normal block runs again.
						Invoke("Animationplay",10f);
						onlyonce=false;
				}	
			
				}
		else {
						onlyonce=true;
				}
		
	}
	
	
	void Animationplay()
	{
		animation.Play();
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.collider.tag=="Strike"){
			
						Destroy (this.gameObject);
				}

	}
}
