/*
 * Emits a one-off burst of grey particles from the attached legacy emitter when the object starts,
 * then sets autodestruct so the object is removed once the particles are gone. Each particle gets
 * a random direction times a magnitude from Effect.GetShapedValue. The direction is flat in the XZ
 * plane, or spread over a sphere when _is3D is set.
 */
using UnityEngine;

public class EffectExplosion : MonoBehaviour 
{
	public float _velocityRange;
	public float _exclusionPercent;
	public bool _is3D;

	void Start () 
	{
		DoExplosion();
	}
	
	void DoExplosion()
	{
		int emitAmount = (int)Random.Range(particleEmitter.minEmission, particleEmitter.maxEmission);
		for(int i=0; i<emitAmount; i++)
		{
			particleEmitter.Emit(transform.position, GetShapedVelocity(), Random.Range(particleEmitter.minSize,particleEmitter.maxSize), Random.Range (particleEmitter.minEnergy,particleEmitter.maxEnergy), Color.grey, Random.Range(0.0f, 360.0f), Random.Range(25.0f, 350.0f));
		}
		particleEmitter.GetComponent<ParticleAnimator>().autodestruct = true;
	}

	public Vector3 GetShapedVelocity()
	{
		float emitDir = Random.Range (0f,360f);

		if(_is3D)
		{
			float emitDir2 = Random.Range (0f,360f);
			float cosTheta = Mathf.Cos(emitDir);
			// This direction has unit length, so the speed equals the shaped value, and a negative
			// value flips the direction.
			return new Vector3(cosTheta * Mathf.Cos(emitDir2), cosTheta * Mathf.Sin(emitDir2), Mathf.Sin (emitDir)) * Effect.GetShapedValue(_velocityRange, _exclusionPercent);			
		}
		else
		{
			return new Vector3(Mathf.Cos (emitDir), 0, Mathf.Sin (emitDir)) * Effect.GetShapedValue(_velocityRange, _exclusionPercent);
		}
	}
}
