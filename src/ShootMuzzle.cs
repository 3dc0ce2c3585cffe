using UnityEngine;

public class ShootMuzzle : MonoBehaviour 
{
	public GameObject MuzzleFire;
	public GameObject MuzzleFire1;
	public GameObject MuzzlePoint;


	public ShootMuzzle()
	{
	
	}

	// Use this for initialization
	void Start ()
	{
		// Overwrites MuzzleFire1 with a clone spawned at MuzzlePoint's position and rotation.
		MuzzleFire1=(GameObject)Instantiate(MuzzleFire,MuzzlePoint.transform.position,MuzzlePoint.transform.rotation);
		
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
