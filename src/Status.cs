using UnityEngine;

/// <summary>
/// Health of an object that can be shot down. ApplyDamage lowers it; at zero the object is pushed
/// by the force and dies.
/// </summary>
public class Status : MonoBehaviour {

	public float hp = 100f;
	public float DeathDelay = 0f;

	public void ApplyDamage(float damage, Vector3 force) {
		if (hp <= 0)
			return;
		hp -= damage;
		if (hp > 0)
			return;
		hp = 0;
		if (rigidbody)
			rigidbody.AddForce(force, ForceMode.VelocityChange);
		Destroy(gameObject, DeathDelay);
	}
}
