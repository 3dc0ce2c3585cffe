using UnityEngine;

/// <summary>
/// Touch screen settings: whether GunScript shows the crosshair texture.
/// </summary>
public class TouchScreenVal : MonoBehaviour {

	public static bool Texture_Crosshair;
}
