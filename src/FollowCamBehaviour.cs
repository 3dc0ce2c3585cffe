/*
 * Turns a second camera into a bullet-follow view. While the static isFollow flag is set, the main
 * camera is off and this camera starts at GunScript.point, copies the bullet's rotation and flies
 * along the shot direction. Just short of the target it clears the flag, which hands the view back
 * to the main camera.
 */
using UnityEngine;

public class FollowCamBehaviour : MonoBehaviour {

	public static bool isFollow;
	public static Camera _followcam=null;
	static Transform maincam;
	public Camera MainCam;
	void Awake () {
		isFollow=false;
		if(_followcam==null)
		{
				_followcam =GetComponent<Camera>();
				_followcam.enabled =false;
				maincam =GameObject.FindGameObjectWithTag("Player").transform;
		}
	}
	
	void Update () {

		this.transform.eulerAngles =AS_Bullet.bull;

		if(isFollow)
		{
			MainCam.enabled=false;
			EnablingfollowCam(true,GunScript.point);
			MoveTowardsTargets(AS_Bullet.directionofShoot,AS_Bullet.TargetPos,GunScript.point);		                            
		}
		else
		{
			MainCam.enabled=true;
		}
	}

	void MoveTowardsTargets(Vector3 directiontomove,Vector3 targetpos,Vector3 intialpos)	                       
	{

		// Moves at a fixed 9 units per second in world space, along the shot direction.
		this.transform.Translate(directiontomove.normalized*Time.deltaTime*9, Space.World);

		// Assumes the shot travels toward larger z: with a target at z 20, the flight ends once z
		// exceeds 19.5.
		if (this.transform.position.z>targetpos.z-0.5f) {

			isFollow=false;
			EnablingfollowCam(false,intialpos);
			
		}
		
	}
	/// <summary>
	/// Acts only when the enabled state changes, so calling it every frame does not pull the camera
	/// back to the start.
	/// </summary>
	void EnablingfollowCam(bool b, Vector3 pos)
	{
		if(_followcam.enabled!=b)
		{
			_followcam.enabled = b;
			transform.position =pos;
		}	
	}
}
