using UnityEngine;

/// <summary>
/// Base of the Hit_* handlers, on a collider of an enemy or object. RootObject is the enemy's root,
/// set on the prefab; AS_Bullet calls OnHit when it hits this collider.
/// </summary>
public class AS_BulletHiter : MonoBehaviour {

	public GameObject RootObject;
	public AudioClip HitSound;

	// A hit pushes a body that has a Rigidbody along the bullet's flight.
	public virtual void OnHit(RaycastHit hit, AS_Bullet bullet) {
		Rigidbody body = hit.collider.GetComponent<Rigidbody>();
		if (body)
			body.AddForce(bullet.transform.forward * bullet.HitForce, ForceMode.VelocityChange);
	}

	// Plays the hit sound at the point, from an object that goes when the sound ends.
	public void AddAudio(Vector3 point) {
		if (!HitSound || PlayerPrefs.GetInt("IngameSoundon") != 1)
			return;
		GameObject sound = new GameObject("HitSound");
		sound.transform.position = point;
		AudioSource source = sound.AddComponent<AudioSource>();
		source.clip = HitSound;
		source.Play();
		Destroy(sound, HitSound.length);
	}
}
