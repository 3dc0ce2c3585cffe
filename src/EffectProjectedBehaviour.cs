using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// This class continuously emits particles in the effect direction while active.
/// Per-emitter wave motion and position offsets are selected based on current level of detail settings
/// </summary>
public class EffectProjectedBehaviour : EffectBase
{
    #region Local Variables

    /// <summary>
    /// Each array is indexed per emitter in spawn order, so its length must be at least the number
    /// of spawned emitters.
    /// </summary>
    public bool [] _useWaveLowLOD,
                    _useWaveMediumLOD,
                    _useWaveHighLOD;
    private bool [] _useWave;

    public Vector2[] _posOffsetsLowLOD,
                     _posOffsetsMediumLOD,
                     _posOffsetsHighLOD;

    private Vector2[] _posOffsets;
    private List<Effect.Info> _effectInfos;

    public float _projectionForce;
    public float _projectionForceNoise;
    
    #endregion

	private Effect.EffectWave _effectWave;
    public Vector3 _effectDirection;

	#region Mono Methods

	private void Start()
    {
		RegisterLODInterest ();
        SetupAudioSources();
        // LOD interest is registered before Init so a later change of the global setting reaches
        // this effect.
        Init();
    }

	#endregion

	#region Methods

    /// <summary>
    /// Init reads the global detail level, falling back to the inherited setting when no manager
    /// exists, and picks the wave and offset arrays for that level.
    /// </summary>
    protected override void Init()
    {
        if(EffectManager.Instance != null)
		{
			_effectLODSetting = EffectManager.Instance._globalEffectLOD;
		}
        _effectDirection = transform.forward;
        SpawnEffectEmitters();
        SetupEmitterValues();
        // The emitters are spawned before the per-level arrays are selected, so _effectInfos and
        // these arrays must stay in the same emitter order.
        switch (_effectLODSetting)
        {
            case Effect.EFFECT_LOD.LOW:
                _useWave = _useWaveLowLOD;
                _posOffsets = _posOffsetsLowLOD;
                break;
            case Effect.EFFECT_LOD.MEDIUM:
                _useWave = _useWaveMediumLOD;
                _posOffsets = _posOffsetsMediumLOD;
                break;
            case Effect.EFFECT_LOD.HIGH:
                _useWave = _useWaveHighLOD;
                _posOffsets = _posOffsetsHighLOD;
                break;
        }
    }

	private void SetupEmitterValues()
    {
        _effectInfos = new List<Effect.Info>();
        foreach (ParticleEmitter curEmitter in _currentEmitters)
        {
            _effectInfos.Add(new Effect.Info(curEmitter.minEmission, curEmitter.maxEmission, curEmitter, Color.grey));
        }
    }
    /// <summary>
    /// start two coroutines to handle the ambient and activation audio of the FX
    /// </summary>
    public void StartEffect()
    {
        StartEffect(transform.forward);
    }

    /// <summary>
    /// Start the emitting action
    /// </summary>
    /// <param name="direction">emitter direction</param>
    public void StartEffect(Vector3 direction)
    {
        _effectDirection = direction;

        StartCoroutine(ActionEffect());
        // Passing false here restarts ambient audio for a new run; StopEffect passes true.
        StopAmbientAudio(false);
        StartAudioEffects();
    }

    public void StopEffect()
    {
        StopAmbientAudio(true);
        _active = false;
    }

    /// <summary>
    /// Activation sound plays first, then after _activateToAmbientDelay the ambient loop starts,
    /// unless the effect was stopped meanwhile.
    /// </summary>
    protected override IEnumerator ActionAudio()
    {
        //Play the particle system activate sound
        if (_activationAudioSource != null)
        {
            StartActivateAudio();
        }

        //a short delay between activation audio and ambient audio
        yield return new WaitForSeconds(_activateToAmbientDelay);

        //by the time we hit this, the effect may have been shutdown...calls through the tracking behaviour, so we have 
        //to check whether we're still valid and return if we aren't
        if (!_active)
        {
            yield break;
        }

        //play ambient audio
        if (_ambientAudioSource != null)
        {
            StartAmbientAudio();
        }
    }

	private IEnumerator ActionEffect()
    {
        _active = true;

        //position the effect in route to target
        transform.rotation = Quaternion.LookRotation(_effectDirection, Vector3.up);

		// The wave swings between -1 and 1 and adds a sideways push to emitters with wave enabled.
		_effectWave = new Effect.EffectWave(-1f, 1f, 25f);
        while (_active)
        {
            // Lerping by 0.1 each frame eases the facing toward a changed direction instead of
            // snapping to it.
            transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(_effectDirection, Vector3.up), .1f);
            //update each emitter
            
            for (int i = 0; i < _effectInfos.Count; ++i)
            {
                float curNumToEmit = _effectInfos[i]._numToEmitThisFrame;
                // Whole particles are emitted each frame and the fractional remainder is kept as
                // carry-over; for example 3.4 emits 3 and keeps 0.4.
                while (curNumToEmit > 1f)
                {
                    curNumToEmit -= 1;
                    _effectInfos[i]._emitter.Emit(GetPositionOffset(i), transform.forward * GetEmitterVelocityMod() + ((_useWave[i])?transform.right * _effectWave._waveValue:Vector3.zero), _effectInfos[i]._size, _effectInfos[i]._energy, _effectInfos[i]._color, Random.Range(0f, 360f), Random.Range(5f, 25f));
                }
                // Only the leftover fraction is stored back, below 1 after the loop.
                _effectInfos[i]._carryOver = curNumToEmit;
            }

			_effectWave.GetNextOscillation();
            yield return null;
        }
        // Reached once _active is cleared; StopEffect runs again to stop the ambient audio.
        StopEffect();
    }

    private Vector3 GetPositionOffset(int index)
    {
        // Emitters without a configured offset emit from the effect's exact position.
        if (index >= _posOffsets.Length)
        {
            return transform.position;
        }
        // An offset of (0.5, 0.2) spreads spawns up to 0.5 units left or right and 0.2 units up or
        // down.
        return transform.position + transform.right * Random.Range(-_posOffsets[index].x, _posOffsets[index].x) + transform.up * Random.Range(-_posOffsets[index].y, _posOffsets[index].y);
    }

    private float GetEmitterVelocityMod()
    {
        return (Random.Range(_projectionForce, _projectionForce + _projectionForceNoise));
    }

    #endregion
}
