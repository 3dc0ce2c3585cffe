/*
 * When this object hits a collider tagged Road, it finds every collider within radius of its
 * position. For each one tagged as a zombie body, it destroys the object named Truck1(Clone),
 * sends AddDamage and raises the kill counters. The strike object is removed half a second later.
 */
using UnityEngine;

public class AirStrikeScript : MonoBehaviour
{
	public bool isp;
	float radius=5f;
	
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
	
	void OnCollisionEnter (Collision other)
	{
		if (other.collider.tag == "Road" ) {

			Collider[] cols = Physics.OverlapSphere (transform.position, radius);
			foreach (Collider col in cols) {
				
					if (col.gameObject.tag == "Creeping_Body" || col.gameObject.tag == "ZombieBody"
					||col.gameObject.tag == "N_RunningZombie_Body" || col.gameObject.tag == "LadyZombieBody") {

						Destroy (GameObject.Find("Truck1(Clone)"));
						col.SendMessage ("AddDamage");
					New_AIScript.NumberZombieKilled++;

					// The mission kill counter only rises while the desert mission counter is
					// exactly 19.
					if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==19)
					{
						WeaponsScript.L1_M1_KillallZombie++;
					}

				}
					
				
				
			}
			Destroy (this.gameObject, 0.5f);
		}
	}

	void AddDamage()
	{
		// When AddDamage is sent to this object, its parent is removed at once.
		Destroy (transform.parent.gameObject,0.0f);
	}
}
