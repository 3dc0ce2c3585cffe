/*
 * Base MonoBehaviour for effects that pick particle emitters and sound clips by level of detail.
 * The LOD setting chooses which emitter array SpawnEffectEmitters copies under this transform and
 * which clip arrays the two audio sources draw random clips from. After RegisterLODInterest, an
 * LOD change event copies the global setting from EffectManager, respawns the emitters and calls
 * the virtual Init hook; OnDisable unregisters. ActionAudio plays the activation clip, waits
 * _activateToAmbientDelay seconds, then starts the looping ambient clip.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class EffectBase : MonoBehaviour 
{	
	[HideInInspector]
	public bool _active;
	public Effect.EFFECT_LOD _effectLODSetting = Effect.EFFECT_LOD.HIGH;
	/// <summary>
	/// A negative value means PlayActivateAudio replaces it with the length of the first activation
	/// clip it plays. After that the value stays.
	/// </summary>
	public float _activateToAmbientDelay = -1;

	public ParticleEmitter[] _lowLODEffects;
	public ParticleEmitter[] _mediumLODEffects;
	public ParticleEmitter[] _highLODEffects;
	
	[HideInInspector]
	public List<ParticleEmitter> _currentEmitters;

	public AudioClip[] _lowQualityActivateSFX;
	public AudioClip[] _mediumQualityActivateSFX;
	public AudioClip[] _highQualityActivateSFX;
	
	public AudioClip[] _lowQualityAmbientSFX;
	public AudioClip[] _mediumQualityAmbientSFX;
	public AudioClip[] _highQualityAmbientSFX;
	
	public AudioSource _activationAudioSource;
	public AudioSource _ambientAudioSource;

	protected void SetupAudioSources()
	{		
		if(_activationAudioSource != null)
		{
			// The chained assignment turns off both looping and play-on-awake for the one-shot
			// activation source.
			_activationAudioSource.loop = _activationAudioSource.playOnAwake = false;
		}
		if(_ambientAudioSource != null)
		{
			_ambientAudioSource.loop = true;
			_ambientAudioSource.playOnAwake = false;
		}
	}

	public void RegisterLODInterest()
	{
		// Registers only when an EventManager exists. OnDisable unregisters in play mode with
		// the same check.
		if(EventManager.Instance != null)
		{
			EventManager.Instance.RegisterCallback(EventManager.EventID.LOD_SETTING_CHANGED, HandleLODChange);
		}
	}
	
	public void SpawnEffectEmitters()
	{
		// Old copies are destroyed before the list is replaced. If the selected LOD array is null,
		// the list becomes null.
		if(_currentEmitters != null && _currentEmitters.Count > 0)
		{
			for(int i=_currentEmitters.Count-1; i>=0; i--)
			{
				Destroy(_currentEmitters[i].gameObject);
			}
		}
		
		switch(_effectLODSetting)
		{
		case Effect.EFFECT_LOD.LOW:
			_currentEmitters = Effect.SpawnEffectEmitters(transform, _lowLODEffects);
			break;
		case Effect.EFFECT_LOD.MEDIUM:
			_currentEmitters = Effect.SpawnEffectEmitters(transform, _mediumLODEffects);
			break;
		case Effect.EFFECT_LOD.HIGH:
			_currentEmitters = Effect.SpawnEffectEmitters(transform, _highLODEffects);
			break;
		}		
	}
	
	void HandleLODChange(EventManager.EventID eventID)
	{
		if(eventID == EventManager.EventID.LOD_SETTING_CHANGED)
		{
			// Respawning comes before Init so that an override sees the new emitters.
			_effectLODSetting = EffectManager.Instance._globalEffectLOD;
			SpawnEffectEmitters();
			Init ();
		}
	}

	public void StartAudioEffects()
	{
		StartCoroutine(ActionAudio());
	}
	
	public void StartActivateAudio()
	{
		if(_activationAudioSource != null)
		{
			PlayActivateAudio();
		}
	}
	
	public void StartAmbientAudio()
	{
		if(_ambientAudioSource != null)
		{
			PlayAmbientAudio();
		}
	}

	protected virtual IEnumerator ActionAudio()
	{		
		if(_activationAudioSource != null)
		{
			PlayActivateAudio();
		}
		
		// The delay is read after PlayActivateAudio, so a negative configured delay has already
		// been replaced by the chosen clip's length.
		yield return new WaitForSeconds(_activateToAmbientDelay);

		if(_ambientAudioSource != null)
		{
			PlayAmbientAudio();		
		}		
	}
	
	public void StopActivateAudio(bool fadeOut)
	{
		if(_activationAudioSource != null && _activationAudioSource.isPlaying)
		{
			if(fadeOut)
			{
				StartCoroutine(FadeEffectAudioSource(_activationAudioSource));
			}				
			else
			{
				_activationAudioSource.Stop();
			}
		}
	}
	
	public void StopAmbientAudio()
	{
		if(_ambientAudioSource != null && _ambientAudioSource.isPlaying)
		{
			_ambientAudioSource.Stop ();
		}
		
	}
	
	public void StopAmbientAudio(bool fadeOut)
	{
		if(_ambientAudioSource != null && _ambientAudioSource.isPlaying)
		{
			if(fadeOut)
			{
				StartCoroutine(FadeEffectAudioSource(_ambientAudioSource));
			}				
			else
			{
				_ambientAudioSource.Stop();
			}
		}
	}
	
	/// <summary>
	/// Callers check _activationAudioSource for null first, and the Play step below depends on
	/// that. Integer Random.Range excludes its max, so indices run from 0 to Length-1.
	/// </summary>
	void PlayActivateAudio()
	{
		if(_activationAudioSource != null)
		{
			_activationAudioSource.Stop();
		}
		
		AudioClip fxToPlay = null;
		switch(_effectLODSetting)
		{
		case Effect.EFFECT_LOD.LOW:
			if(_lowQualityActivateSFX != null && _lowQualityActivateSFX.Length > 0)
			{
				fxToPlay =  _lowQualityActivateSFX[(int)Random.Range(0, _lowQualityActivateSFX.Length)];
			}
			break;
		case Effect.EFFECT_LOD.MEDIUM:
			if(_mediumQualityActivateSFX != null && _mediumQualityActivateSFX.Length > 0)
			{
				fxToPlay = _mediumQualityActivateSFX[(int)Random.Range(0, _mediumQualityActivateSFX.Length)];
			}
			break;
		case Effect.EFFECT_LOD.HIGH:
			if(_highQualityActivateSFX != null && _highQualityActivateSFX.Length > 0)
			{
				fxToPlay = _highQualityActivateSFX[(int)Random.Range(0, _highQualityActivateSFX.Length)];
			}
			break;
		}

		if(fxToPlay != null)
		{
			if(_activateToAmbientDelay < 0)
			{
				_activateToAmbientDelay = fxToPlay.length;
			}
			_activationAudioSource.clip = fxToPlay;
			_activationAudioSource.Play();
		}
	}
	
	/// <summary>
	/// Precondition: _ambientAudioSource is not null. When the current LOD's array is null or
	/// empty, the clip is left as it was, so a previously set clip plays again.
	/// </summary>
	void PlayAmbientAudio()
	{
		_ambientAudioSource.loop = true;
		switch(_effectLODSetting)
		{
		case Effect.EFFECT_LOD.LOW:
			if(_lowQualityAmbientSFX != null && _lowQualityAmbientSFX.Length > 0)
			{
				_ambientAudioSource.clip = _lowQualityAmbientSFX[(int)Random.Range(0, _lowQualityAmbientSFX.Length)];
			}
			break;
		case Effect.EFFECT_LOD.MEDIUM:
			if(_mediumQualityAmbientSFX != null && _mediumQualityAmbientSFX.Length > 0)
			{
				_ambientAudioSource.clip = _mediumQualityAmbientSFX[(int)Random.Range(0, _mediumQualityAmbientSFX.Length)];
			}
			break;
		case Effect.EFFECT_LOD.HIGH:
			if(_highQualityAmbientSFX != null && _highQualityAmbientSFX.Length > 0)
			{
				_ambientAudioSource.clip =  _highQualityAmbientSFX[(int)Random.Range(0, _highQualityAmbientSFX.Length)];
			}
			break;
		}
		
		if(_ambientAudioSource.clip != null)
		{
			_ambientAudioSource.Play();
		}
	}
	
	/// <summary>
	/// Fades the volume linearly to 0 over about one second as t sums frame times (half volume at
	/// t=0.5), then stops and restores the starting volume for the next play. If the source stops
	/// on its own mid-fade, the volume is restored at once.
	/// </summary>
	static IEnumerator FadeEffectAudioSource(AudioSource source)
	{
		float currentVol = source.volume;
		float t = 0;
		while(t < 1)
		{
			if(!source.isPlaying)
			{
				source.volume = currentVol;
				yield break;
			}

			source.volume = Mathf.Lerp(currentVol, 0, t);
			yield return null;
			t += Time.deltaTime;
		}
		
		source.Stop();
		source.volume = currentVol;
	}
	
	void OnDisable()
	{
		// Unregisters only in play mode, matching the EventManager check in RegisterLODInterest.
		if(Application.isPlaying && EventManager.Instance != null)
		{
			EventManager.Instance.UnregisterCallback(EventManager.EventID.LOD_SETTING_CHANGED, HandleLODChange);
		}
	}

	/// <summary>
	/// Empty hook, called after the emitters are respawned on an LOD change.
	/// </summary>
	protected virtual void Init ()
	{

	}
}
