/*
 * Emits particles at a list of world positions, each of which has its own remaining lifetime.
 * AddEmissionPoint appends a position and, when the effect is idle, starts ActionEffect. Each
 * frame, ActionEffect emits from every emitter's Effect.Info at every live point, then ages the
 * points, and it stops once none remain. Before the first activation, an optional timeout destroys
 * the object if activation never happens.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EffectTrackerBehaviour : EffectBase
{
	private void Start()
	{
		this.RegisterLODInterest();
		base.SetupAudioSources();
		this.Init();
	}

	protected override void Init()
	{
		if (EffectManager.Instance != null)
		{
			this._effectLODSetting = EffectManager.Instance._globalEffectLOD;
		}
		base.SpawnEffectEmitters();
		this.SetupEmitterValues();
		if (this._timeOut > 0f)
		{
			base.StartCoroutine(this.CheckForTimeout());
		}
	}

	private void SetupEmitterValues()
	{
		this._effectInfos = new List<Effect.Info>();
		foreach (ParticleEmitter nextEmitter in this._currentEmitters)
		{
			// The two vectors bound the velocity range: local plus world velocity, minus and plus
			// the random velocity. With a base of (0,1,0) and a random velocity of (1,0,0), they
			// are (-1,1,0) and (1,1,0).
			Vector3 rndEnd = nextEmitter.localVelocity + nextEmitter.worldVelocity + new Vector3(-nextEmitter.rndVelocity.x, -nextEmitter.rndVelocity.y, -nextEmitter.rndVelocity.z);
			Vector3 rndVelocity = nextEmitter.localVelocity + nextEmitter.worldVelocity + new Vector3(nextEmitter.rndVelocity.x, nextEmitter.rndVelocity.y, nextEmitter.rndVelocity.z);
			this._effectInfos.Add(new Effect.Info(nextEmitter.minEmission, nextEmitter.maxEmission, nextEmitter, rndEnd, rndVelocity));
		}
	}

	public void AddEmissionPoint(Vector3 position)
	{
		this.AddEmissionPoint(position, UnityEngine.Random.Range(this._emissionDuration, this._emissionDuration + this._emissionNoise));
	}

	public void AddEmissionPoint(Vector3 position, float lifeTime)
	{
		this._emitterPositions.Add(new KeyValuePair<Vector3, float>(position, lifeTime));
		// While the effect is active, the running loop picks up the new point on its next frame,
		// so no second coroutine is started.
		if (!this._active)
		{
			base.StartCoroutine(this.ActionEffect());
		}
	}

	private IEnumerator CheckForTimeout()
	{
		float currentTime = 0f;
		while (!this._active)
		{
			currentTime += Time.deltaTime;
			yield return null;
			if (currentTime >= this._timeOut)
			{
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		yield break;
	}

	private IEnumerator ActionEffect()
	{
		this._active = true;
		base.StartAudioEffects();
		while (this._emitterPositions.Count > 0)
		{
			int i = 0;
			while (i < this._emitterPositions.Count)
			{
				int j = 0;
				while (j < this._effectInfos.Count)
				{
					float num = this._effectInfos[j]._numToEmitThisFrame;
					// Only whole particles are emitted, and the remainder is stored. A value of
					// 2.5 emits two and stores 0.5; a value of exactly 2.0 emits one and stores
					// 1.0.
					while (num > 1f)
					{
						num -= 1f;
						this._effectInfos[j]._emitter.Emit(this._emitterPositions[i].Key, this._effectInfos[j]._velocity, this._effectInfos[j]._size, this._effectInfos[j]._energy, this._effectInfos[j]._color, UnityEngine.Random.Range(0f, 360f), UnityEngine.Random.Range(5f, 25f));
					}
					this._effectInfos[j]._carryOver = num;
					j++;
				}
				i++;
			}
			yield return null;
			// Timeless points are never aged or removed, so once one exists this loop does not
			// end.
			if (!this._timeless)
			{
				this.CullEmitterPositions();
			}
		}
		this._active = false;
		base.StopAmbientAudio(true);
		if (this._destroyWhenFinsihed)
		{
			Transform[] componentsInChildren = base.transform.GetComponentsInChildren<Transform>();
			// Every transform in the hierarchy, this one included, is detached with its
			// ParticleAnimator set to autodestruct, so each object removes itself once its
			// particles are gone. This requires that component on each transform.
			for (int k = componentsInChildren.Length - 1; k >= 0; k--)
			{
				componentsInChildren[k].GetComponent<ParticleAnimator>().autodestruct = true;
				componentsInChildren[k].parent = null;
			}
			UnityEngine.Object.Destroy(base.gameObject);
		}
		yield break;
	}

	private void CullEmitterPositions()
	{
		// Walking backward keeps RemoveAt from skipping entries. Because a pair is immutable, each
		// surviving point is rewritten with its reduced lifetime.
		for (int i = this._emitterPositions.Count - 1; i >= 0; i--)
		{
			KeyValuePair<Vector3, float> keyValuePair = this._emitterPositions[i];
			Vector3 key = keyValuePair.Key;
			float num = keyValuePair.Value;
			num -= Time.deltaTime;
			if (num <= 0f)
			{
				this._emitterPositions.RemoveAt(i);
			}
			else
			{
				this._emitterPositions[i] = new KeyValuePair<Vector3, float>(key, num);
			}
		}
	}

	public float _emissionDuration;

	public bool _timeless;

	public float _emissionNoise;

	public bool _destroyWhenFinsihed;

	/// <summary>
	/// A value of zero or less disables the timeout.
	/// </summary>
	public float _timeOut = -1f;

	private List<KeyValuePair<Vector3, float>> _emitterPositions = new List<KeyValuePair<Vector3, float>>();

	private List<Effect.Info> _effectInfos;
}
