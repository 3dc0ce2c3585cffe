/*
 * Static helpers and nested types for particle effects. GetShapedValue returns random magnitudes
 * biased to the ends of a range, and SpawnEffectEmitters parents emitter copies under a transform.
 * The nested types hold per-frame emission parameters and a damped oscillator, and
 * GetRandomPointInCircle picks random ground-plane points. EffectBase builds its emitters with
 * SpawnEffectEmitters, and EffectExplosion takes particle speeds from GetShapedValue.
 */
using UnityEngine;
using System.Collections.Generic;

public class Effect
{			
	public enum EFFECT_LOD
	{
		LOW,
		MEDIUM,
		HIGH
	}
		
	/// <summary>
	/// Returns a value in one of the two outer bands of [-range, range], each range*exclusion wide,
	/// with the band chosen by a random sign. Example: range 10 and exclusion 0.2 give exc 2, so
	/// the result lies in [-10, -8] or [8, 10].
	/// </summary>
	public static float GetShapedValue(float range, float exclusion)
	{
		float exc = range * exclusion;
		float sign = Mathf.Sign(Random.Range(-1.0f, 1.0f));
		if(sign == 1.0f)
			return Random.Range(-range,-range + exc);
		
		return Random.Range(range - exc,range);
	}
	
	/// <summary>
	/// Returns null for a null array. Copies are placed at the parent's position with identity
	/// rotation and then parented, so list index i matches emitters[i].
	/// </summary>
	public static List<ParticleEmitter> SpawnEffectEmitters(Transform parentObject, ParticleEmitter[] emitters)
	{
		if(emitters == null)
			return null;
		
		List<ParticleEmitter> newEmitters = new List<ParticleEmitter>();
		for(int i=0; i<emitters.Length; i++)
		{
			newEmitters.Add((ParticleEmitter)Object.Instantiate(emitters[i], parentObject.position, Quaternion.identity));
			newEmitters[i].transform.parent = parentObject;
		}
	
		return newEmitters;
	}

	public class Info
	{
		public float _minEmit;
		public float _maxEmit;
		public Vector3 _minVelocity;
		public Vector3 _maxVelocity;
		
		public ParticleEmitter _emitter;
		public Color _color;
		public float _carryOver;

		/// <summary>
		/// Random rate times frame time plus the stored remainder. For a rate of 10 to 20,
		/// deltaTime 0.1 and carry 0.3, it yields 1.3 to 2.3.
		/// </summary>
		public float _numToEmitThisFrame
		{
			get{return Random.Range(_minEmit, _maxEmit) * Time.deltaTime + _carryOver;}
		}

		public Vector3 _velocity
		{
			get{return new Vector3(Random.Range(_minVelocity.x, _maxVelocity.x), 
			                       Random.Range (_minVelocity.y, _maxVelocity.y), 
			                       Random.Range (_minVelocity.z, _maxVelocity.z));}
		}

		public float _size
		{
			get{return Random.Range(_emitter.minSize, _emitter.maxSize);}
		}

		public float _energy
		{
			get{return Random.Range(_emitter.minEnergy, _emitter.maxEnergy);}
		}

		/// <summary>
		/// Constructors without velocity arguments leave both bounds at zero, so _velocity returns
		/// Vector3.zero. Without a color, _color stays (0,0,0,0). _size and _energy need a non-null
		/// emitter.
		/// </summary>
		public Info(float minEmit, float maxEmit, ParticleEmitter emitter)
		{
			_minEmit = minEmit;
			_maxEmit = maxEmit;
			_emitter = emitter;
		}

		public Info(float minEmit, float maxEmit, ParticleEmitter emitter, Color color)
		{
			_minEmit = minEmit;
			_maxEmit = maxEmit;
			_emitter = emitter;
			_color = color;
		}

		public Info(float minEmit, float maxEmit, ParticleEmitter emitter, Vector3 minVel, Vector3 maxVel) 
		{
			_minEmit = minEmit;
			_maxEmit = maxEmit;
			_emitter = emitter;
			_minVelocity = minVel;
			_maxVelocity = maxVel;
		}

		public Info(float minEmit, float maxEmit, ParticleEmitter emitter, Vector3 minVel, Vector3 maxVel, Color color) 
		{
			_minEmit = minEmit;
			_maxEmit = maxEmit;
			_emitter = emitter;
			_minVelocity = minVel;
			_maxVelocity = maxVel;
			_color = color;
		}
	}
	
	public class EffectWave
	{
		public float _waveValue;
		private float _waveVelocity;
		private float _waveSpeed;
		private float _waveMin;
		private float _waveMax;
		
		public EffectWave(float min, float max, float speed)
		{
			_waveMin = min;
			_waveMax = max;
			_waveSpeed = speed;
			
			_waveValue = max;
		}
		
		/// <summary>
		/// Velocity is pushed toward zero each call and is not reset when the value is clamped.
		/// With min -1, max 1, speed 2 and dt 0.1, the value goes from 1 to 0.8, then 0.4, then
		/// -0.2.
		/// </summary>
		public float GetNextOscillation()
		{
			_waveVelocity += (_waveValue > 0 ? -1 : 1) * _waveSpeed * Time.deltaTime;
			_waveValue = Mathf.Clamp(_waveValue += _waveVelocity, _waveMin, _waveMax);
			return _waveValue;
		}
	}

	/// <summary>
	/// Offsets x and z by the cosine and sine of one angle, each scaled by its own random factor in
	/// [-radius, radius], so the point stays within radius of center. y is unchanged.
	/// </summary>
	public static Vector3 GetRandomPointInCircle(Vector3 center, float radius)
	{
		float angle = Random.Range(0f, 360f);
		center.x += Mathf.Cos (angle) * Random.Range (-radius, radius);
		center.z += Mathf.Sin (angle) * Random.Range (-radius, radius);
		return center;
	}
}
