using UnityEngine;

public class CrallingZombie_Rotation : MonoBehaviour {

	bool onlyonce;


	void Start () {

}

	
	// Update is called once per frame
	void Update () {

}

/// <summary>
/// The first test reads the other collider's tag; the turn happens only
/// once.
/// </summary>
void OnCollisionEnter(Collision other)//If player in Range 
{
	//Callng Rotate 180 when colliding with Another Zombie
	if(other.collider.gameObject.tag == "Zombie" || other.collider.gameObject.name == "Cralloing_Zombie_Body"){

		
		if(!onlyonce)
		{
			transform.rotation = Quaternion.Euler(0f,180f,0f);
			onlyonce= true;
		}
		
	}
}

}
