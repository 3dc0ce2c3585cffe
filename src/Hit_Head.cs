/*
 * Headshot handler. A hit on a head collider plays the matching head-shot animation on
 * RootObject's zombie script, bumps static headshot counters and raises the static isHeadShot
 * flag. OnGUI draws the headshot texture while the flag is set, and starts a timer that clears the
 * flag and disables the camera's LeanTweenManager after 1.4 s. Every hit, matched or not, plays
 * impact audio and reaches the base handler.
 */
using UnityEngine;
using System.Collections;

public class Hit_Head : AS_BulletHiter {
	public static bool isHeadShot=false;
	public static int HeadShotCount;
	public static int S2_ObjectFZombieHead;
	public static int S2_ObjectCZombieHead;
    public static int S2_ObjectRZombieHead;
    public static int S3_ObjectRZombieHead;
    private bool loopOnce;
	public override void OnHit(RaycastHit hit, AS_Bullet bullet) { 
		if(hit.collider.gameObject.tag =="ZombieHead"){
			AS_Bullet.S2_HeadShotObj_Count2++;
			// The S2_Object*Head fields are set to 1 as flags, not counted.
			S2_ObjectFZombieHead=1;
			RootObject.GetComponent<New_AIScript>().HeadShot_DeathAnimationPlay();
			HeadShotCount++;
			WeaponsScript.L2_M2_HeadShot++;
			WeaponsScript.L3_M3_HeadShot++;
			WeaponsScript.L8_M8_HeadShot++;
			StartCoroutine(WaitToMsg());
		}

		if(hit.collider.gameObject.tag == "Creeping_Head")
		{
			AS_Bullet.S2_HeadShotObj_Count2++;
			S2_ObjectCZombieHead=1;
			RootObject.GetComponent<Cralloing_Zombie>().HeadShot_Hurt_CralloingZombie();
			WeaponsScript.L3_M3_HeadShot++;
			WeaponsScript.L8_M8_HeadShot++;
			HeadShotCount++;
			StartCoroutine(WaitToMsg());

		}
		if(hit.collider.gameObject.tag == "LadyZomie_Head")
        {
           

            RootObject.GetComponent<LadyZombie_AIScript>().LadyZombie_HurtAnimationPlay_HeadShot();
			WeaponsScript.L2_M2_HeadShot++;
			WeaponsScript.L3_M3_HeadShot++;
			WeaponsScript.L8_M8_HeadShot++;
			HeadShotCount++;
			StartCoroutine(WaitToMsg());

        }
        // This case matches on the collider's name, not its tag. It leaves HeadShotCount and the
        // WeaponsScript counters unchanged.
        if (hit.collider.gameObject.name == "RunningZombieHead")
        {

            AS_Bullet.S2_HeadShotObj_Count2++;
            S2_ObjectRZombieHead = 1;
            if (Application.loadedLevelName == "Snow_Scene")
            {
                S3_ObjectRZombieHead++;
            }

            RootObject.GetComponent<Running_ZombieScriptH1>().HurtAnimationPlay_Head();
			StartCoroutine(WaitToMsg());
        }

		AddAudio(hit.point);
        base.OnHit(hit, bullet);
		
	}
	IEnumerator WaitToMsg(){
		isHeadShot= true;
		// Looks up the object named Main Camera on each call and enables its LeanTweenManager.
		// WaitToNoMsg disables it again.
		GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = true;
		yield return new WaitForSeconds (0.4f);
		
	}

	void OnGUI(){
		InGameGuiScript.setGUIScale();
		// isHeadShot is static, so every Hit_Head instance's OnGUI sees it. loopOnce is per
		// instance, so each instance starts its own tween and timer.
		if (isHeadShot) {

            // OnGUI runs several times a frame, and loopOnce keeps the tween and the timer that
            // clears the banner 1.4 s later from restarting while the banner shows.
            if (!loopOnce)
            {
                LeanTweenManager.SharedInstance.LeanTweens("FIRSTSCENE");
                loopOnce = true;
                StartCoroutine(WaitToNoMsg());
            }
            GUI.DrawTexture(new Rect(LeanTweenManager.SharedInstance.btnRect[0].x, LeanTweenManager.SharedInstance.btnRect[0].y, 333, 85), (Texture2D)Resources.Load("Textures/headshot"));

		} 
		else {
			
			GUI.Label (new Rect (Screen.width / 2-50, Screen.height / 2-100, 150, 30), "				");
		}
	}
	IEnumerator WaitToNoMsg(){
		
		yield return new WaitForSeconds (1.4f);
		loopOnce = false;
		isHeadShot= false;
		GameObject.Find("Main Camera").GetComponent<LeanTweenManager>().enabled = false;
	}
}
