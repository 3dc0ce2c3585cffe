using UnityEngine;

public partial class CameraDrag : MonoBehaviour
{
    /// <summary>
    /// Restores the starting round state: counters to zero, full ammunition per weapon, 18 trucks,
    /// health 100.
    /// </summary>
    void RESETVALUVES()
    {
        WeaponsScript.ComboKill_Counter = 0;
        WeaponsScript.ComboKill_Timer = 0;
        Hit_Body.S2_ObjectZombieBlast = 0;
        Hit_Head.S2_ObjectFZombieHead = 0;
        Hit_Head.S2_ObjectRZombieHead= 0;
        Hit_Head.S2_ObjectCZombieHead= 0;
        Hit_Head.HeadShotCount = 0;
        New_AIScript.NumberZombieKilled = 0;
        VehicleScript.NumberOfTruck = 18;
        VehicleScript.NumberOfTruckDestroy = 0;
        GunScript.BulletCount = 12;
        GunScript.BulletCount_ShotGun = 10;
        GunScript.BulletCount_Rifle = 16;
        GunScript.BulletCount_Sniper = 12;
		GunScript.BulletCount_Turret = 25;
        WeaponsScript.health = 100f;
    }

	/// <summary>
	/// Moves the counter from 0 to 1 only, which arms SplashScreenOnluOnce1; any other value is
	/// left unchanged.
	/// </summary>
	void SplashScreenOnluOnce()
	{	if(SplashScreenTexture == 0)
		{
			SplashScreenTexture = 1;
		}
	}

    void SplashScreenOnluOnce1()
    {
        if (SplashScreenTexture == 1)
        {
            SplashScreenTexture = 2;
            // Runs only when the counter is exactly 1 and then moves it to 2, so the advert is
            // shown once per session.
            VungleAndroid.displayAdvert();
            Debug.Log ("SplashCounter" + SplashScreenTexture);
        }
    }
}
