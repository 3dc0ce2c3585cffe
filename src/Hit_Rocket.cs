/*
 * Rocket hit handler. On a Zombie-tagged hit it destroys this object, counts the hit and raises
 * the static RocketReload flag, which Start clears. It then plays impact audio and passes the hit
 * to the base class.
 */
using UnityEngine;
using System.Collections;

public class Hit_Rocket : AS_BulletHiter
{

    public static bool isSniperGunEnable;
 
    public static int TyreCount = 0;
    public int tempBulletCountForZombie;
    public static int tempBulletCountForTruck;
    public static bool RocketReload;
    public GameObject Explosion;
    public float shortRange;
    public float MidRange;

    public bool isShortRangeEnable;
    public bool isMidRangeEnable;
    public bool isLongRangeEnable;

    private bool isHeadShot1;
    private bool isActiveTarget;
    private float radius = 5.0f;
    public float power = 1500;
    public float moveSpeed = 10;
    public Transform barrel;
    public static int count;
    // Use this for initialization
    void Start()
    {
        RocketReload = false;
    }

    // Update is called once per frame
    void Update()
    {
    }
    void AddDamage()
    {
        Destroy(this.gameObject);
    }
    void OnCollisionEnter(Collision other)
    {
        if (other.collider.tag == "Player")
        {
        }

    }
    public override void OnHit(RaycastHit hit, AS_Bullet bullet)
    {
        if (hit.collider.gameObject.tag == "Zombie")
        {
          count++;
            RocketReload = true;
           
         
            // Destroy is deferred to the end of the frame, so the counter, the audio and the base
            // call below still run.
            Destroy(this.gameObject);
            tempBulletCountForZombie++;

            AddAudio(hit.point);
            base.OnHit(hit, bullet);
            // This removes only the AS_Bullet component, not its GameObject.
            Destroy(bullet);
        }
    }
    IEnumerator WaitToMsg()
    {
        Hit_Head.isHeadShot = true;
        yield return new WaitForSeconds(0.4f);

    }


}
