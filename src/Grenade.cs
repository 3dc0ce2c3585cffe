/*
 * Moves a thrown grenade along a fixed arc from its start to the target transform and then
 * explodes it. The explosion spawns a blast effect and tells every tagged zombie collider within 5
 * units to take damage, counting each one as a kill. Creating a grenade spends one from each of
 * two saved grenade counts in PlayerPrefs. The grenade is destroyed after LifeTime seconds even if
 * it never reaches the target. BallisticVel and ElevationAngle compute a physics launch velocity
 * for a rigidbody throw.
 */
using UnityEngine;

public class Grenade : MonoBehaviour 
{
	public GameObject ballToThrow;
	public Transform target;
	public Transform player;
	public float ForceShoot=1500f;
	public int LifeTime=3;
	private bool ballCounter;
	public GameObject blastParticle;
	private Vector3 pointShoot;


	//Sound
	public AudioClip grenadeexplosionSound;

	/// <summary>
	/// Each new instance lowers both stored counts by one, whatever their current values.
	/// </summary>
	void Start()
	{
		SwipeSettingGUI.grenadeFinalCounter = PlayerPrefs.GetInt("grenadeFinalCounter");
		SwipeSettingGUI.grenadeFinalCounter--;
		SwipeSettingGUI.grenadeTemp = PlayerPrefs.GetInt("Grenade_1");
		SwipeSettingGUI.grenadeTemp--;
		PlayerPrefs.SetInt("Grenade_1",SwipeSettingGUI.grenadeTemp);
		PlayerPrefs.SetInt("grenadeFinalCounter",SwipeSettingGUI.grenadeFinalCounter);
		Destroy(gameObject,LifeTime);
		grenadeexplosionSound    = Resources.Load ("Sound/Last Stand Sounds/grenadeexplosion")as AudioClip;
		ballToThrow = transform.gameObject;
	}
	
	void playsound()
	{	
		audio.PlayOneShot (grenadeexplosionSound);
	}
	/// <summary>
	/// With speed 1, the trip from start to target takes one second.
	/// </summary>
	public float speed = 1f;
	private Vector3 startPos = Vector3.zero;
	private float lerpPos;
	public float trajectoryHeight = 4f;
	
	void Update () 
	{
		throwBall();
		// An exact position match needs lerpPos to have reached 1.
		if(this.transform.position==target.transform.position)
		{
			WeaponsScript.GrenadeSoundExplode_Bool=true;
			Instantiate(blastParticle, transform.position, Quaternion.identity);
			ExplosionDamage(this.transform.position, 5);
			Destroy(gameObject);
		}
	}
	
	void throwBall()
	{
		LobTrajectory(ballToThrow.transform, target);
	}
	
	void ballThrow()
	{
		if(!ballCounter)
		{
			ball = ballToThrow;
			float elevationAngle = ElevationAngle( player );
			// Aims 15 degrees above the line to the player, kept between 10 and 85 degrees so that
			// tan and sin(2a) stay away from zero.
			float totalAngle     = elevationAngle + 15;
			totalAngle 			 = Mathf.Clamp(totalAngle, 10, 85);
			ball.rigidbody.velocity = BallisticVel(player, totalAngle);
			ballCounter = true;
		}
	}
	
	/// <summary>
	/// Uses range = v² sin(2a) / g after adjusting for the height difference h. For a level target
	/// 10 units away at 45 degrees, vel = sqrt(10 × 9.81 / 1) ≈ 9.9 along a direction raised 45
	/// degrees.
	/// </summary>
	Vector3 BallisticVel( Transform target, float angle  )
	{
		// Position of target relative to ball and corresponding angle
		Vector3 dir    = (target.position-ball.transform.position);
		float h        = dir.y;
		dir.y          = 0;
		float dist     = dir.magnitude;
		float a        = angle*Mathf.Deg2Rad;
		dir.y          = dist*Mathf.Tan(a);
		dist          += h/Mathf.Tan(a);
		
		// Magnitude of velocity needed
		float vel      = Mathf.Sqrt(dist * Physics.gravity.magnitude / Mathf.Sin(2*a));
		return          vel * dir.normalized;
	}
	GameObject ball;
	
	
	float ElevationAngle(Transform target)
	{
		
		// Offset the target by the ball's position so we get the target direction
		// relative to the ball.
		Vector3 v = target.position - ball.transform.position; 
		
		Vector3 v2 = new Vector3( v.x, 0.0f, v.y );
		float angle = Vector3.Angle( v, v2);
		
		// In the original vector, the Y component serves as a directional indicator
		// for the angle (Up or down), so we should use it to make the angle
		// indicative of up/down.
		if( v.y < 0 )
			angle = -angle;
		
		return angle;
	}
	
	
	
	public void LobTrajectory(Transform objectTrans, Transform target)
	{
		// A zero start position is treated as unset, so the first call captures the starting
		// point.
		if(startPos == Vector3.zero)
			startPos  	= objectTrans.position;
		
		lerpPos 		= Mathf.Clamp(lerpPos + Time.deltaTime * speed, 0, 1);
		objectTrans.position 	= Vector3.Lerp(startPos, target.position, lerpPos);
		// The sine adds a hump over the straight line: at lerpPos 0.5 the grenade rises by the
		// full trajectoryHeight of 4, tapering to zero toward both ends.
		objectTrans.position 	= new Vector3 ( objectTrans.position.x, objectTrans.position.y + trajectoryHeight * Mathf.Sin(lerpPos * Mathf.PI), objectTrans.position.z);
		
	}
	void ExplosionDamage(Vector3 center, float radius) 
	{
		Collider[] hitColliders = Physics.OverlapSphere(center, radius);
		int i = 0;
		while (i < hitColliders.Length) 
		{
			
			// A kill is counted for each matching collider, and on mission 19 the kill-all counter
			// rises with it.
			if(hitColliders[i].gameObject.tag=="Creeping_Body" || hitColliders[i].gameObject.tag=="ZombieBody" || hitColliders[i].gameObject.tag=="N_RunningZombie_Body" || hitColliders[i].gameObject.tag=="LadyZombieBody" )
			{
				hitColliders[i].SendMessage("AddDamage", SendMessageOptions.DontRequireReceiver);
				New_AIScript.NumberZombieKilled++;
				if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
				{
					WeaponsScript.L1_M1_KillallZombie++;
				}
			}
			i++;
		}
	}
	/// <summary>
	/// Receiver for the AddDamage message: it destroys this object's parent and leaves an object
	/// without a parent untouched.
	/// </summary>
	void AddDamage()
	{
		if(this.transform.parent!=null)
		{
			Destroy(this.transform.parent.gameObject);
		}
	}
}
