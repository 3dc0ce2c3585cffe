using UnityEngine;

public class EnumScript : MonoBehaviour
{
    //This enum should be used to show which gun is currently selected
   public enum WhichGunSelected {
        /// <summary>
        /// Values count from zero in this order, so SniperGun is 0.
        /// </summary>
        SniperGun,
        Pistol,
        Rifle,
        ShotGun,
        MiniGun,
        Grenade
   }
}
