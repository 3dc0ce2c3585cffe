using UnityEngine;

/// <summary>
/// The bullet on GunScript's Bullets prefab. It flies from where it is made along its forward at
/// Speed, casts a ray over each step, and on a hit calls OnHit on the AS_BulletHiter of the
/// collider hit. With nothing hit it is destroyed after LifeTime.
/// </summary>
public class AS_Bullet : MonoBehaviour {

	// Head shots counted for the mission goals (reset by InGameGuiScript and WeaponsScript).
	public static int S2_HeadShotObj_Count2;
	// The last bullet's rotation, direction and the point it will hit, for FollowCamBehaviour.
	public static Vector3 bull;
	public static Vector3 directionofShoot;
	public static Vector3 TargetPos;

	public float Speed = 300f;
	public float LifeTime = 2f;
	public float HitForce = 50f;

	void Start () {
		bull = transform.eulerAngles;
		directionofShoot = transform.forward;
		RaycastHit ahead;
		if (Physics.Raycast(transform.position, transform.forward, out ahead, Speed * LifeTime, Physics.DefaultRaycastLayers)) {
			TargetPos = ahead.point;
			// The sniper's shot is followed by the bullet camera up to the target.
			if (PlayerPrefs.GetInt("WhichGunSelected") == 4)
				FollowCamBehaviour.isFollow = true;
		}
		Destroy(gameObject, LifeTime);
	}

	void Update () {
		float step = Speed * Time.deltaTime;
		RaycastHit hit;
		if (Physics.Raycast(transform.position, transform.forward, out hit, step, Physics.DefaultRaycastLayers)) {
			transform.position = hit.point;
			AS_BulletHiter hiter = hit.collider.GetComponent<AS_BulletHiter>();
			if (hiter)
				hiter.OnHit(hit, this);
			Destroy(gameObject);
			enabled = false;
			return;
		}
		transform.position = transform.position + transform.forward * step;
	}
}
