/*
 * Runs a shooting truck through a small state machine: entry (1), death (2) and shooting (3), each
 * entered by a public method that sets a one-shot flag that Update consumes. After entry the truck
 * switches to shooting after 4.5 s and keeps firing shots that each lower WeaponsScript.health by
 * one and flash a full-screen blood texture. Calling VehicleblastAnimationPlay plays the death
 * clip and then explodes and destroys the truck.
 */
using UnityEngine;

public class ShootingVehicleScript : MonoBehaviour {
    
	public AnimationClip 	EnterAndStop,
							VehicleShoot,
							VehicleZombieHurt, 
							VehicleZombieDeath;
	public GameObject Explosion;
	public static bool isSpawnTruck;

	AudioSource audiosource;
	public AudioClip	VehicleExplodeSound;
	public AudioClip	TruckMovementSound;
    public Transform	ExplodePoint;

	bool  isTargetActive =  true;
	int TruckState;
	
	bool isEnterAndStopAnimation;
	bool isVehicleShootAnimation;
	bool isVehicleZombieHurtAnimation;
	bool isVehicleZombieDeathAnimation;

	public Transform ZombieGunPoint;
	public GameObject MuzzleFireZombieGun;
	public Transform muzzlepointZombie;

	public bool isactive;
	public Texture2D lightBlood;
	void Start () {

		VehicleEnterAnimationPlay ();
		audiosource = audio;

	}
	void DrawTexture()
	{
		isactive = true;
		    
	}
    void stop()
	{   
	    isactive = false;

	}
	void OnGUI()
	{
		if (isactive) 
		{
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),lightBlood);
			// OnGUI can run several times a frame, so each call while active queues another stop;
			// the overlay clears about 1 s after it first appears.
			Invoke ("stop", 1f);

		}
	}
	
	void Update () {
		//The Truck Switches the Animation
		switch (TruckState)
		{
			//Truck is in Enter And Stop State
		case 1:
			
			if (isEnterAndStopAnimation)
			{
			
				animation.Play(EnterAndStop.name);
			
				// The flag is cleared so the entry clip and the delayed switch to shooting happen
				// once per VehicleEnterAnimationPlay call.
				isTargetActive = false;
			
				isEnterAndStopAnimation = false;

				//After playing the entry animation (EnterAndStop) the truck starts shooting.
				Invoke ("VehicleShootAnimation" ,4.5f);
			}
			break;
			//Truck is In Death Animation
		case 2:
				
			if (isVehicleZombieDeathAnimation)
			{
				animation.Play(VehicleZombieDeath.name);
				
				isTargetActive = false;
				
				isVehicleZombieDeathAnimation = false;
           	
				// SelfDestroy then spawns the explosion, so the truck disappears about 1 s after
				// the death clip starts (0.5 s invoke plus 0.5 s destroy delay).
				Invoke("SelfDestroy",0.5f);
			}
			break;
			
			//Truck is In Shooting Animation
		case 3:

			// A shot is queued only when the previous one has landed, so the truck keeps
			// shooting one shot at a time while in state 3.
			if (isVehicleShootAnimation && !IsInvoking("MuzzleShoot") && !IsInvoking("DecreaseHealth"))
			{
				// One shot cycle: play clip at t=0, muzzle flash at 0.5 s, overlay at 1 s, health
				// loss at 1.5 s; the next shot starts once DecreaseHealth has run.
				// isVehicleShootAnimation is not cleared, so the cycle repeats.
				animation.Play(VehicleShoot.name);
				isTargetActive = false;
	            
				Invoke("MuzzleShoot",0.5f);
				Invoke("DrawTexture",1f);

                
			}
			break;
	   }
		
		
	}

	void MuzzleShoot()
	{
		// A pending muzzle flash does nothing if the truck has already left the shooting state, so
		// no damage is queued after death starts.
		if (TruckState ==3) 
		{
		GameObject Muzzle1 = Instantiate (MuzzleFireZombieGun, muzzlepointZombie.position, muzzlepointZombie.rotation) as GameObject;
					Destroy (Muzzle1, 0.1f);
					Invoke ("DecreaseHealth", 1f);

				}
			}
	void DecreaseHealth()
	{
				// Health never goes below 0: at 1 it drops to 0 and the GameOver scene is loaded
				// in the same call.
				if (WeaponsScript.health > 0) {
						WeaponsScript.health--;
				}

				if (WeaponsScript.health <= 0) {
						WeaponsScript.health = 0;
						Application.LoadLevel ("GameOver");
				}
		}
	
    public void SelfDestroy()
	{

		GameObject A =Instantiate(Explosion,ExplodePoint.position,transform.rotation) as GameObject;

		// The explosion object is removed after 4 s, independent of the truck's own 0.5 s delay.
		Destroy(A,4f);
     	
        Destroy(gameObject,0.5f);
	}
	
	public void VehicleEnterAnimationPlay()
	{
		isEnterAndStopAnimation = true;
	
		isVehicleZombieDeathAnimation = false;
		
		TruckState = 1;
	}
	public void VehicleblastAnimationPlay()
	{
		isVehicleZombieDeathAnimation = true;
		TruckState = 2;
		
	}
	public void VehicleShootAnimation()
	{
		isVehicleShootAnimation = true;
		
		TruckState = 3;
		
	}

}
