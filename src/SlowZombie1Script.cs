/*
 * Sets a slow zombie's NavMeshAgent speed and its Run and Attack animation rates every frame from
 * WeaponsScript's static flags, and destroys it on a trigger tagged "Strike". Normal speed is 1,
 * slowed 0.5; a stop, checked last, halts it at 0 and queues one Animationplay after 10 s.
 */
using UnityEngine;

public class SlowZombie1Script : MonoBehaviour {

	public bool OnlyOnce=true;

	void Start () {
		
	}
	
	void Update () {
		
		if (WeaponsScript.SpeedBulletFlag) {
			GetComponent<UnityEngine.NavMeshAgent> ().speed = 0.5f;
			// Logged every frame while SpeedBulletFlag is set.
			Debug.Log("Robin here???>>>>");
			animation["Attack"].normalizedSpeed = 0.08f;
			animation["Run"].normalizedSpeed = 0.6f;
			
		}
		if (!WeaponsScript.StopFlag && !WeaponsScript.SpeedBulletFlag) {
			
						GetComponent<UnityEngine.NavMeshAgent> ().speed = 1f;
						animation["Attack"].normalizedSpeed = 0.5f;
						animation["Run"].normalizedSpeed = 1f;
				}
		
		if (WeaponsScript.StopFlag) {
			animation.Stop();
			GetComponent<UnityEngine.NavMeshAgent> ().speed = 0f;
			// OnlyOnce is set back once StopFlag clears, so each freeze schedules its own 10 s restart.
			if(OnlyOnce)
			{
				Invoke("Animationplay",10f);
				OnlyOnce=false;
			}
		}
		else {
			OnlyOnce=true;
		}
		
		
	}
	
	

	
	void Animationplay()
	{
		// Logged once per resume, 10 s after each stop begins.
		Debug.Log ("Animationplay");
		animation.Play();
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.collider.tag=="Strike") {
		
						Destroy (this.gameObject);
				}
		
	}
}
