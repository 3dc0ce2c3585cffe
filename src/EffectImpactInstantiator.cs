/*
 * Drives a fired projectile from launch to impact. Init stores the level of detail, sets up the
 * audio sources, starts the activate and looping ambient clips, and starts a per-frame coroutine.
 * The coroutine turns the object to face its velocity and forces an impact once _timeOut passes.
 * The first accepted collision, or that forced impact, strips the light, collider and rigidbody
 * and shuts down or detaches the listed emitters and objects. It then spawns the level-of-detail
 * prefabs at the current position and plays an impact clip. The object is destroyed after that
 * clip, so nothing runs until Init is called.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// When the impactor collides, this class spawns the set of rubble and explosion components attached to the rigidbody.
/// Rubble and other emitters are selected based on current level of detail settings
/// </summary>
public class EffectImpactInstantiator : MonoBehaviour
{
    #region Local Variables

    /// <summary>
    /// Prefabs are spawned at the impact position with identity rotation, and only the array that
    /// matches the level of detail passed to Init is used.
    /// </summary>
    public Transform[] _lowLODEffects,
                       _mediumLODEffects,
                       _highLODEffects;

    /// <summary>
    /// Set only by Init, this value chooses the effect array and every clip array used later.
    /// </summary>
    private Effect.EFFECT_LOD _effectLOD;

    /// <summary>
    /// There is one array per phase and level of detail, and each phase picks one clip at random
    /// from its array.
    /// </summary>
    public AudioClip[] _lowQualityActivateSFX,
                       _mediumQualityActivateSFX,
                       _highQualityActivateSFX,
                       _lowQualityAmbientSFX,
                       _mediumQualityAmbientSFX,
                       _highQualityAmbientSFX,
                       _lowQualityImpactSFX,
                       _mediumQualityImpactSFX,
                       _highQualityImpactSFX;

    public AudioSource _activateAudioSource,
                       _impactAudioSource,
                       _ambientAudioSource;

    /// <summary>
    /// Impact emitters stop and clear their particles at once. Exit emitters are detached and only
    /// stop emitting, so the particles they already made outlive this object.
    /// </summary>
    public ParticleEmitter[] _impactEmittersToShutdown,
                             _exitEmittersToShutdown;

    /// <summary>
    /// Unparented objects survive this object's destruction, and the listed objects are destroyed
    /// at impact. Every array here must be assigned, even if empty, because OnCollisionEnter loops
    /// over them without a null check.
    /// </summary>
    public Transform[] _exitObjectsToUnparent,
                       _exitObjectsToDestroy;

    /// <summary>
    /// Seconds measured against Time.time from the start of UpdateObject. Once exceeded, impact is
    /// forced where the object is.
    /// </summary>
    public float _timeOut;

    /// <summary>
    /// Set by the first accepted OnCollisionEnter, which ends the UpdateObject loop.
    /// </summary>
    private bool _impacted = false;

    /// <summary>
    /// Only collisions with these layers count as impacts, and others are ignored. The timeout path
    /// skips this test.
    /// </summary>
    public LayerMask _cullingMask;
    #endregion

    #region Methods
    public void Init(Effect.EFFECT_LOD LOD)
    {
        _effectLOD = LOD;

        if (_activateAudioSource != null)
        {
            // Activate and impact sounds play once, while ambient looping is switched on later in
            // PlayAmbientAudio.
            _activateAudioSource.playOnAwake = _activateAudioSource.loop = false;
        }
        if (_ambientAudioSource != null)
        {
            _ambientAudioSource.playOnAwake = false;
        }
        if (_impactAudioSource != null)
        {
            _impactAudioSource.playOnAwake = _impactAudioSource.loop = false;
        }

        // Activate and ambient clips start together on separate sources, and PlayImpactAudio stops
        // both.
        PlayActivateAudio();
        PlayAmbientAudio();
        StartCoroutine(UpdateObject());
    }

    private IEnumerator UpdateObject()
    {
        float birthTime = Time.time;

        while (!_impacted)
        {
            //check if alive too long
            if (Time.time - birthTime > _timeOut)
            {
                //clean up
                OnCollisionEnter(null);
            }

            //adjust rotation to travel direction
            if (rigidbody != null)
            {
                // A zero velocity is skipped because LookRotation has no direction to face.
                if (rigidbody.velocity.sqrMagnitude > 0f)
                {
                    transform.rotation = Quaternion.LookRotation(rigidbody.velocity);
                }
            }

            yield return null;
        }
    }

    private void OnCollisionEnter(Collision info)
    {
        // Layer 8 maps to bit 1 << 8 = 256. If the mask lacks that bit, the object keeps flying. A
        // null info, passed by the timeout, skips the test.
        if((info != null) && (0 == (_cullingMask.value & (1 << info.gameObject.layer))))
		{
			return;
		}
        _impacted = true;
            
        // Removing these parts ends physics and further collisions while the object stays alive
        // for the impact sound.
        if (light != null)
        {
            Destroy(light);
        }
        if (collider != null)
        {
            Destroy(collider);
        }
        if (rigidbody != null)
        {
            Destroy(rigidbody);
        }

        for (int i = 0; i < _exitEmittersToShutdown.Length; i++)
        {
            // Detaching before stopping keeps the emitter's remaining particles alive when this
            // object is destroyed.
            _exitEmittersToShutdown[i].transform.parent = null;
            _exitEmittersToShutdown[i].emit = false;
        }
        for (int i = 0; i < _impactEmittersToShutdown.Length; i++)
        {
            _impactEmittersToShutdown[i].emit = false;
            _impactEmittersToShutdown[i].ClearParticles();
        }
        for (int i = 0; i < _exitObjectsToUnparent.Length; i++)
        {
            _exitObjectsToUnparent[i].transform.parent = null;
        }
        for (int i = 0; i < _exitObjectsToDestroy.Length; i++)
        {
            Destroy(_exitObjectsToDestroy[i].gameObject);
        }

        // The current position is the impact or timeout point, so effects appear there.
        switch (_effectLOD)
        {
            case Effect.EFFECT_LOD.LOW:
                foreach (Transform effect in _lowLODEffects)
                {
                    Instantiate(effect, transform.position, Quaternion.identity);
                }
                break;
            case Effect.EFFECT_LOD.MEDIUM:
                foreach (Transform effect in _mediumLODEffects)
                {
                    Instantiate(effect, transform.position, Quaternion.identity);
                }
                break;

            case Effect.EFFECT_LOD.HIGH:
                foreach (Transform effect in _highLODEffects)
                {
                    Instantiate(effect, transform.position, Quaternion.identity);
                }
                break;
        }
        // Audio comes last because it owns the final Destroy of this object.
        StartCoroutine(PlayImpactAudio());
    }

    private void StopActivateAudio()
    {
        if (_activateAudioSource != null)
        {
            if (_activateAudioSource.isPlaying)
            {
                _activateAudioSource.Stop();
            }
        }
    }

    /// <summary>
    /// If the chosen array is null or empty, the source keeps whatever clip it already held, and
    /// that clip is played.
    /// </summary>
    private void PlayAmbientAudio()
    {
        _ambientAudioSource.loop = true;
        switch (_effectLOD)
        {
            case Effect.EFFECT_LOD.LOW:
                if (_lowQualityAmbientSFX != null && _lowQualityAmbientSFX.Length > 0)
                {
                    _ambientAudioSource.clip = _lowQualityAmbientSFX[Random.Range(0, _lowQualityAmbientSFX.Length)];
                }
                break;
            case Effect.EFFECT_LOD.MEDIUM:
                if (_mediumQualityAmbientSFX != null && _mediumQualityAmbientSFX.Length > 0)
                {
                    _ambientAudioSource.clip = _mediumQualityAmbientSFX[Random.Range(0, _mediumQualityAmbientSFX.Length)];
                }
                break;
            case Effect.EFFECT_LOD.HIGH:
                if (_highQualityAmbientSFX != null && _highQualityAmbientSFX.Length > 0)
                {
                    _ambientAudioSource.clip = _highQualityAmbientSFX[Random.Range(0, _highQualityAmbientSFX.Length)];
                }
                break;
        }
        if (_ambientAudioSource.clip != null)
        {
            _ambientAudioSource.Play();
        }
    }

    public void StopAmbientAudio()
    {
        if (_ambientAudioSource != null)
        {
            if (_ambientAudioSource.isPlaying)
            {
                _ambientAudioSource.Stop();
            }
        }
    }

    private void PlayActivateAudio()
    {
        if (_activateAudioSource != null)
        {
            _activateAudioSource.Stop();
        }

        // Because lNextClip starts as null, an empty array plays nothing here, unlike the ambient
        // and impact paths, which reuse a clip already on the source.
        AudioClip lNextClip = null;
        switch (_effectLOD)
        {
            case Effect.EFFECT_LOD.LOW:
                if (_lowQualityActivateSFX != null && _lowQualityActivateSFX.Length > 0)
                {
                    lNextClip = _lowQualityActivateSFX[Random.Range(0, _lowQualityActivateSFX.Length)];
                }
                break;
            case Effect.EFFECT_LOD.MEDIUM:
                if (_mediumQualityActivateSFX != null && _mediumQualityActivateSFX.Length > 0)
                {
                    lNextClip = _mediumQualityActivateSFX[Random.Range(0, _mediumQualityActivateSFX.Length)];
                }
                break;
            case Effect.EFFECT_LOD.HIGH:
                if (_highQualityActivateSFX != null && _highQualityActivateSFX.Length > 0)
                {
                    lNextClip = _highQualityActivateSFX[Random.Range(0, _highQualityActivateSFX.Length)];
                }
                break;
        }

        if (lNextClip != null)
        {
            _activateAudioSource.clip = lNextClip;
            _activateAudioSource.Play();
        }
    }

    /// <summary>
    /// The object lives on for the clip's length. For example, a 2.5-second clip delays Destroy by
    /// 2.5 seconds, and no clip destroys the object at once.
    /// </summary>
    private IEnumerator PlayImpactAudio()
    {
        StopActivateAudio();
        StopAmbientAudio();

        switch (_effectLOD)
        {
            case Effect.EFFECT_LOD.LOW:
                if (_lowQualityImpactSFX != null && _lowQualityImpactSFX.Length > 0)
                {
                    _impactAudioSource.clip = _lowQualityImpactSFX[Random.Range(0, _lowQualityImpactSFX.Length)];
                }
                break;
            case Effect.EFFECT_LOD.MEDIUM:
                if (_mediumQualityImpactSFX != null && _mediumQualityImpactSFX.Length > 0)
                {
                    _impactAudioSource.clip = _mediumQualityImpactSFX[Random.Range(0, _mediumQualityImpactSFX.Length)];
                }
                break;
            case Effect.EFFECT_LOD.HIGH:
                if (_highQualityImpactSFX != null && _highQualityImpactSFX.Length > 0)
                {
                    _impactAudioSource.clip = _highQualityImpactSFX[Random.Range(0, _highQualityImpactSFX.Length)];
                }
                break;
        }

        if (_impactAudioSource.clip != null)
        {
            _impactAudioSource.Play();
            yield return new WaitForSeconds(_impactAudioSource.clip.length);
            Destroy(gameObject);
        }
        else
        {
            Destroy(gameObject);
        }
    }

    #endregion
}
