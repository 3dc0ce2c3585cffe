/*
 * Bullet-hit handler that reacts to the struck collider by its name or tag. Most cases call a
 * hurt, death or blast animation on a component of RootObject, play impact audio at the hit point
 * and pass the hit to the base class. An oil drum instead blasts nearby zombies, spawns an
 * explosion and destroys this object. Static counters here and in WeaponsScript, New_AIScript and
 * AS_Bullet track blasts, kills and tyre hits, and are shared by every instance.
 */
using UnityEngine;

public class Hit_Body : AS_BulletHiter {
    /// <summary>
    /// Counts hits on either truck tyre. The left-tyre case also increments
    /// S2_TruckLeftTiresObj_Count2.
    /// </summary>
    public static int TyreCount = 0 ;
    public static int S2_TruckLeftTiresObj_Count2;
    public static int OilDrum_Count;
    public static int tempBulletCountForTruck;
    public GameObject Explosion; 
    private float radius=5.0f;
	public float power = 1500;
	public float moveSpeed = 10;
	public Transform barrel;
	public static int  S2_ObjectZombieBlast;

	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// Receives the AddDamage message that oil drum blasts send, and removes this object's parent
	/// GameObject together with its children.
	/// </summary>
	void AddDamage(){
        Destroy(this.transform.parent.gameObject);
	}

	public override void OnHit(RaycastHit hit, AS_Bullet bullet) 
    {
        // The cases are separate ifs, not else-ifs. A collider named Oil_Drum whose tag also
        // matches a later case runs both.
        if(hit.collider.gameObject.name=="Oil_Drum")
		{
            WeaponsScript.L17_M17_BarrelDestroyed++;
            WeaponsScript.GrenadeSoundExplode_Bool=true;
			OilDrum_Count++;
			
            // Each collider within 5 units with one of the four zombie body tags counts as a blast
            // kill and is sent AddDamage. DontRequireReceiver stops colliders that lack that
            // method from raising an error.
            Collider[] cols = Physics.OverlapSphere(transform.position,radius);
			foreach(Collider _col in cols){
				if(_col.gameObject.tag=="Creeping_Body" || _col.gameObject.tag =="ZombieBody"  || _col.gameObject.tag =="N_RunningZombie_Body" || _col.gameObject.tag =="LadyZombieBody")
				{    
					S2_ObjectZombieBlast++;
					WeaponsScript.L5_M5_ZombieBlast++;
					_col.SendMessage("AddDamage",SendMessageOptions.DontRequireReceiver);
					New_AIScript.NumberZombieKilled++;
					// L1_M1_KillallZombie is credited only while the desert mission counter equals
					// 19.
					if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==19)
					{
						WeaponsScript.L1_M1_KillallZombie++;
					}
					
				}    	
			}
			
            // The explosion spawns at the barrel transform, and this copy is destroyed 5 seconds
            // later.
            GameObject oi=Instantiate(Explosion,barrel.position,transform.rotation)as GameObject;
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
            // Destroy takes effect at the end of the frame, so the remaining checks below still
            // run for this hit.
            Destroy(this.gameObject);
            Destroy(oi,5.0f);
		}

        if(hit.collider.gameObject.tag =="ZombieBody")
        {
            RootObject.GetComponent<New_AIScript>().HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
            // Destroy on the AS_Bullet component removes that component, not its GameObject.
            Destroy(bullet);
        }

        if(hit.collider.gameObject.tag == "SlowZombie_Legs")
        {
            RootObject.GetComponent<New_AIScript>().Leg_HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);

        }
        if(hit.collider.gameObject.tag == "SlowZombie_R_Hand")
        {
            RootObject.GetComponent<New_AIScript>().R_Hand_HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);

        }
        if (hit.collider.gameObject.tag == "SlowZombie_L_Hand")
        {
            RootObject.GetComponent<New_AIScript>().L_Hand_HurtAnimationPlay();
               AddAudio(hit.point);
           base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "Cralloing_Zombie_Body")
        {
            RootObject.GetComponent<Cralloing_Zombie>().Hurt_Cralloing_ZombieAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "Creeping_Body")
        {
            RootObject.GetComponent<Cralloing_Zombie>().Hurt_Cralloing_ZombieAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "N_RunningZombie_Legs")
        {
            RootObject.GetComponent<Running_ZombieScriptH1>().HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);

        }
        if (hit.collider.gameObject.tag == "N_RunningZombie_Body")
        {
            RootObject.GetComponent<Running_ZombieScriptH1>().DeathAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "N_RunningZombie_R_Hand")
        {
            RootObject.GetComponent<Running_ZombieScriptH1>().HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "N_RunningZombie_L_Hand")
        {
            RootObject.GetComponent<Running_ZombieScriptH1>().HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "LadyZombieLegs")
        {
            // Each lady zombie case clears WeaponsScript.StopFlag before playing its hurt
            // animation.
            if (WeaponsScript.StopFlag)
            {
                WeaponsScript.StopFlag = false;
            
            }
            RootObject.GetComponent<LadyZombie_AIScript>().LadyZombie_Leg_HurtAnimation();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);

        }
        if (hit.collider.gameObject.tag == "LadyZombie_LeftHand")
        {
            if (WeaponsScript.StopFlag)
            {
                WeaponsScript.StopFlag = false;
            
            }
            RootObject.GetComponent<LadyZombie_AIScript>().LadyZombie_L_Hand_HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "LadyZombie_RightHand")
        {
            if (WeaponsScript.StopFlag)
            {
                WeaponsScript.StopFlag = false;
            
            }
            RootObject.GetComponent<LadyZombie_AIScript>().LadyZombie_R_Hand_HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "LadyZombieBody")
        {
            if (WeaponsScript.StopFlag)
            {
                WeaponsScript.StopFlag = false;
            
            }
            RootObject.GetComponent<LadyZombie_AIScript>().LadyZombie_HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        // The Zombie tag routes to the truck blast animation on VehicleScript, not to a zombie
        // script.
        if (hit.collider.gameObject.tag == "Zombie")
        {
            RootObject.GetComponent<VehicleScript>().TruckIdleAnimation_Blast();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "RightTyre")
        {
            TyreCount++;
            RootObject.GetComponent<VehicleScript>().TruckIdleAnimation_RightTyre();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "LeftTyre")
        {
            S2_TruckLeftTiresObj_Count2 ++;
			TyreCount++;
            RootObject.GetComponent<VehicleScript>().TruckIdleAnimation_LeftTyre();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }

        // Dog and Bull hits use their own scripts, so RootObject must carry the component named in
        // each case.
        if (hit.collider.gameObject.tag == "Dog")
        {
            RootObject.GetComponent<Dog_Script>().HurtAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        if (hit.collider.gameObject.tag == "Bull")
        {
            RootObject.GetComponent<BullScript>().Hurt_Bull_AnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
        }
        
    }
}
