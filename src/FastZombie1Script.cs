/*
 * Sets a fast zombie's NavMeshAgent speed and its Run and Attack animation rates every frame from
 * WeaponsScript's static flags, and destroys it on a trigger tagged "Strike". The stop branch runs
 * last, so a stop overrides a slow; it halts the zombie at speed 0 and queues one Animationplay 10
 * s later.
 */
using UnityEngine;

public class FastZombie1Script : MonoBehaviour {

	public bool onlyonce=true;


	void Start () {
		
	}
	
	void Update () {
		if (WeaponsScript.SpeedBulletFlag) {
			
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 0.5f;
						animation["Attack"].normalizedSpeed = 0.08f;
						animation["Run"].normalizedSpeed = 0.6f;
				}
		if (!WeaponsScript.StopFlag && !WeaponsScript.SpeedBulletFlag) {
			
						// Normal state: speed 1, attack at 0.5 rate, run at full rate; the slow
						// branch instead uses 0.5 speed and 0.08 and 0.6 rates.
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 1f;
						animation["Attack"].normalizedSpeed = 0.5f;
						animation["Run"].normalizedSpeed = 1f;
				}
		
		if (WeaponsScript.StopFlag) {
			
						animation.Stop();
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 0f;
			
			if(onlyonce)
				{
						Invoke("Animationplay",10f);
						onlyonce=false;
				}	
			
				}
		else
				{
			// Reset once StopFlag clears, so the next stop queues Animationplay again.
			onlyonce=true;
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
