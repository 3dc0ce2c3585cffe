/*
 * Reacts to bullet raycast hits by checking the struck collider's name or tag, and each frame
 * sorts its own distance from player2 into short, mid or long range. OnHit runs every matching
 * check in turn instead of stopping at the first match, so one collider can trigger several
 * blocks. Most blocks play the hit sound at the impact point and pass the hit on to the base
 * class. Hit counters are kept for zombies, trucks and tyres, and some of them are static and
 * shared by all instances.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Hit_BodyBull : AS_BulletHiter {
	
	/// <summary>
	/// Shared by every instance and changed only on long-range Vehicle hits, where it goes to 1 and
	/// then back to 0.
	/// </summary>
	public  static int tempBulletCountForTruck;
	public int tempBulletCountForZombie;
	public GameObject Explosion;
	public Transform barrel;
	/// <summary>
	/// Static, so it counts zombie body hits across all instances, unlike the per-instance
	/// tempBulletCountForZombie.
	/// </summary>
	public static int count;
	
	public static bool isSniperGunEnable; 
	
	private bool isHeadShot1;
	/// <summary>
	/// Radius of the OverlapSphere used when an oil drum is hit.
	/// </summary>
	private float radius = 5.0f;
	public float power  = 1500;
	
	public float shortRange;
	public float MidRange;
	public float moveSpeed = 10;
	public Transform player2;
	
	//Target game object
	public Transform ShortRangeObj1;
	public Transform MidRangeObj;
	
	public bool isShortRangeEnable;
	public bool isMidRangeEnable;
	public bool isLongRangeEnable;
	
	
	void Start () {
		
	}
	/// <summary>
	/// Static counter shared by all instances, raised by hits on either tyre tag.
	/// </summary>
	public static int TyreCount = 0;
	
	// Update is called once per frame
	void Update () {
		
		// The range bands are the distances from player2 to two marker objects, recomputed every
		// frame. Example: markers 10 and 25 away and this object 18 away from player2 gives mid
		// range.
		shortRange = Vector3.Distance(player2.position, ShortRangeObj1.position);
		MidRange = Vector3.Distance(player2.position, MidRangeObj.position);
		
		float distance = Vector3.Distance(player2.position, transform.position);
		if(distance <= shortRange)
		{
			isShortRangeEnable = true;
			isMidRangeEnable = false;
			isLongRangeEnable = false;
		}
		if(distance > shortRange && distance <= MidRange)
		{
			isMidRangeEnable = true;
			isShortRangeEnable = false;
			isLongRangeEnable = false;
		}
		// The checks run in order. When shortRange is not above MidRange, exactly one flag ends up
		// true.
		if(distance > MidRange)
		{
			isLongRangeEnable = true;
			isShortRangeEnable = false;
			isMidRangeEnable = false;
		}
		
	}
	
	
	/// <summary>
	/// Receives the AddDamage message sent by oil-drum blasts, so any instance inside the blast
	/// radius removes its own GameObject.
	/// </summary>
	void AddDamage()
    {
        
        Destroy(gameObject);           
    }
	
	
	 public override void OnHit(RaycastHit hit, AS_Bullet bullet)
    {
		// Matched by object name, not tag. Unity delays Destroy until the end of the frame, so the
		// remaining checks below still run for this hit.
		if(hit.collider.gameObject.name == "Oil_Drum")
		{
			Collider[] coliders = Physics.OverlapSphere(transform.position, radius);
			
			for(int i=0; i<coliders.Length; i++)
			{
				// SendMessage reaches each component on the collider's GameObject that defines
				// AddDamage, which can include this object if its collider lies inside the sphere.
				coliders[i].SendMessage("AddDamage");	
			}
			
			GameObject go = Instantiate(Explosion, barrel.position, transform.rotation) as GameObject;
			Destroy(gameObject);
			// The explosion effect removes itself after five seconds.
			Destroy(go, 5.0f);
			
		}
		
		
	
		
		if(hit.collider.gameObject.tag == "Zombie")
		{
			count++;
			tempBulletCountForZombie++;
			
			RootObject.GetComponent<Bull_AIScript>().DeathAnimationPlay();
            AddAudio(hit.point);

            base.OnHit(hit, bullet);
			
			// Destroys the AS_Bullet component passed in, not the GameObject it sits on.
			Destroy(bullet);
		}
		
		if(hit.collider.gameObject.name == "pCube1")
		{
			Debug.Log("R8 Hand");
			tempBulletCountForZombie ++;
			RootObject.GetComponent<Bull_AIScript>().HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		
		
		if(hit.collider.gameObject.name == "Rhand")
		{
			Debug.Log("R8 Hand");
			tempBulletCountForZombie ++;
			RootObject.GetComponent<Bull_AIScript>().HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		
		
		
		// Slow-zombie hand hits count toward tempBulletCountForZombie but start no animation here.
		if(hit.collider.gameObject.tag == "SlowZombie_R_Hand")
		{
			tempBulletCountForZombie ++;
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		if(hit.collider.gameObject.tag == "SlowZombie_L_Hand")
		{
			tempBulletCountForZombie ++;
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		
		if(hit.collider.gameObject.tag == "Cralloing_Zombie_Body")
		{
			Debug.Log("Cralling Zombie_Boby_Collision_Occure");
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		if(hit.collider.gameObject.tag == "LadyZombieLegs")
		{
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		if(hit.collider.gameObject.tag == "LadyZombie_LeftHand")
		{
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		if(hit.collider.gameObject.tag == "LadyZombie_RightHand")
		{
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		if(hit.collider.gameObject.tag == "LadyZombieBody")
		{
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		if(hit.collider.gameObject.tag == "Vehicle")
		{
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		// A long-range Vehicle hit also matches the block above, so AddAudio and base.OnHit run
		// twice for that hit.
		if(hit.collider.gameObject.tag == "Vehicle" && isLongRangeEnable)
		{
			tempBulletCountForTruck ++;
			// Resets on the second hit, so the value alternates between 1 and 0.
			if(tempBulletCountForTruck == 2)
			{
				tempBulletCountForTruck = 0;
			}
			
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		if(hit.collider.gameObject.tag == "RightTyre")
		{
			TyreCount ++;
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		if(hit.collider.gameObject.tag == "LeftTyre")
		{
			TyreCount ++;
			// Only the left tyre starts an animation on VehicleScript, while both tyres raise
			// TyreCount.
			RootObject.GetComponent<VehicleScript>().PlayTruckLeftTyreAnimation();
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		if(hit.collider.gameObject.tag == "MetalBoard")
		{
			AddAudio(hit.point);
            base.OnHit(hit, bullet);
		}
		
		
		if(hit.collider.gameObject.tag=="ZombieHead") 
		{ 
			// The 10000 damage, pushed along the bullet's forward direction times 300, applies
			// only when the root has a Status component. The sound and base.OnHit run either way.
			if(RootObject.GetComponent<Status>()) 
			{ 				
				StartCoroutine(WaitToMsg());
				
				Status st = RootObject.GetComponent<Status>();

				
				st.ApplyDamage(10000, bullet.transform.forward * 300);		
				
			} 
				AddAudio (hit.point); 
			
            base.OnHit(hit, bullet);
		}
		
    }
	
	
	 IEnumerator WaitToMsg()
	 {
		// Sets the static flag on Hit_Head. The coroutine then ends after the 0.4 s wait without
		// touching the flag again.
		Hit_Head.isHeadShot = true;
		yield return new WaitForSeconds(.4f);
	 }
	
}
