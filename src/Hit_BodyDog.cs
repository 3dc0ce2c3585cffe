/*
 * Bullet-hit handler that also sorts, each frame, this object's distance from player2 into short,
 * mid or long range. The thresholds are the distances from player2 to two marker transforms. A
 * Zombie-tagged hit plays the death animation on RootObject's New_AIScriptDog and counts the
 * bullet. An Oil_Drum hit messages all nearby colliders and spawns an explosion.
 */
using UnityEngine;
using System.Collections;

public class Hit_BodyDog : AS_BulletHiter {

    public static bool isSniperGunEnable;
    public static int TyreCount = 0;
    public int tempBulletCountForZombie;
    public static int tempBulletCountForTruck;
    public GameObject Explosion;
	public float shortRange;
	public float MidRange;
	public Transform player2;
	public Transform ShortRangeObj1;
	public Transform MidRangeObj;

	public bool isShortRangeEnable;
	public bool isMidRangeEnable;
	public bool isLongRangeEnable;

	private bool isHeadShot1;
	private float radius=5.0f;
	public float power = 1500;
	public float moveSpeed = 10;
	public Transform barrel;
	public static int count;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {


		shortRange = Vector3.Distance (player2.position, ShortRangeObj1.position);
		MidRange = Vector3.Distance (player2.position, MidRangeObj.position);

        float tempShortRangeval = Vector3.Distance(player2.position, transform.position);


        // Example: thresholds 10 and 25 with a distance of 18 set only the mid flag. If shortRange
        // exceeds MidRange, a distance between them sets short and then long, and long wins.
        if (tempShortRangeval <= shortRange)
        {
            isShortRangeEnable = true;
			isMidRangeEnable = false;
			isLongRangeEnable = false;
        }

        if (tempShortRangeval > shortRange && tempShortRangeval <= MidRange)
        {
			isMidRangeEnable = true;
			isShortRangeEnable = false;
			isLongRangeEnable = false;
        }

        if (tempShortRangeval > MidRange)
        {
			isLongRangeEnable = true;
			isShortRangeEnable = false;
			isMidRangeEnable = false;
        }
	
	
	}
	void AddDamage(){
		Destroy(this.gameObject);
	}
	public override void OnHit(RaycastHit hit, AS_Bullet bullet) {

        if (hit.collider.gameObject.name == "Oil_Drum")
        {

            Collider[] cols = Physics.OverlapSphere(transform.position, radius);
            for (int i = 0; i < cols.Length; i++)
            {
                // Every collider in the 5-unit sphere is messaged whatever its tag. This case
                // plays no audio and skips base.OnHit.
                cols[i].SendMessage("AddDamage");
            }
            GameObject oi = Instantiate(Explosion, barrel.position, transform.rotation) as GameObject;
            Destroy(this.gameObject);
            Destroy(oi, 5.0f);
        }

        if (hit.collider.gameObject.tag == "Zombie")
        {

            count++;
            tempBulletCountForZombie++;
            RootObject.GetComponent<New_AIScriptDog>().DeathAnimationPlay();
            AddAudio(hit.point);
            base.OnHit(hit, bullet);
            Destroy(bullet);
        }

	}
	/// <summary>
	/// Sets the static flag that Hit_Head.OnGUI reads to show the headshot banner. Nothing follows
	/// the wait.
	/// </summary>
	IEnumerator WaitToMsg(){
		Hit_Head.isHeadShot= true;	
		yield return new WaitForSeconds (0.4f);

	}


}
