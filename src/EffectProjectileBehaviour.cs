/*
 * Charges a launch speed while active and then fires level-of-detail projectile prefabs.
 * StartEffect sets the direction and starts a coroutine that raises the force from min toward max
 * each frame. Reaching max, or StopEffect ending the loop on the next frame, fires once with the
 * current force. Each spawned projectile gets a velocity change along this object's forward and is
 * then handed the level of detail through Init. The level of detail comes from EffectManager at
 * Start and is updated by an event callback registered in Start and removed in OnDisable.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// This class handles controlling the firing behaviour of the impacting projectile.
/// Once fired the projectile moves through the scene and an impact fx is setup via the impact instantiator script
/// </summary>
public class EffectProjectileBehaviour : MonoBehaviour
{
    #region Local Variables

    /// <summary>
    /// Increments are per second. For example, min 5, increments 10 and max 20 reach max after 1.5
    /// seconds.
    /// </summary>
    public float _projectionForceMin,
                 _projectionForceMax,
                 _projectionForceIncrements;
    private float _projectionForceCurrent;
    public EffectImpactInstantiator[] _projectileLowLOD,
                                      _projectileMediumLOD,
                                      _projectileHighLOD;


    /// <summary>
    /// HIGH is used only when no EffectManager instance exists, because Init and HandleLODChange
    /// otherwise overwrite it.
    /// </summary>
    public Effect.EFFECT_LOD _effectLODSetting = Effect.EFFECT_LOD.HIGH;
    public bool _active = false;
    public Vector3 _effectDirection;

    #endregion

    #region Mono Methods

    private void Start()
    {
        EventManager.Instance.RegisterCallback(EventManager.EventID.LOD_SETTING_CHANGED, new EventManager.EventCallback(HandleLODChange));
        Init();
    }
    #endregion

    #region Methods
    private void Init()
    {
        if (EffectManager.Instance != null)
        {
            _effectLODSetting = EffectManager.Instance._globalEffectLOD;
        }
        _effectDirection = transform.forward;
    }

    private void HandleLODChange(EventManager.EventID eventID)
    {
        if (eventID == EventManager.EventID.LOD_SETTING_CHANGED)
        {
            _effectLODSetting = EffectManager.Instance._globalEffectLOD;
        }
    }
    /// <summary>
    /// Start charging the projectile
    /// </summary>
    public void StartEffect()
    {
        StartEffect(transform.forward);
    }

    /// <summary>
    /// Start charging the projectile
    /// </summary>
    /// <param name="direction">emitter direction</param>
    public void StartEffect(Vector3 direction)
    {
        _effectDirection = direction;
        StartCoroutine(ActionEffect());
    }

    public void StopEffect()
    {
        _active = false;
    }

    private IEnumerator ActionEffect()
    {
        _active = true;

        // The force restarts at min on every charge, so earlier charges don't carry over.
        _projectionForceCurrent = _projectionForceMin;

        //position the effect in route to target
        transform.rotation = Quaternion.LookRotation(_effectDirection, Vector3.up);

        while (_active)
        {
            if (InputManager.s_hitInfo.collider != null)
            {
                // The rotation moves halfway toward _effectDirection each frame, but only while
                // the input hit has a collider.
                transform.rotation = Quaternion.Lerp(transform.rotation, Quaternion.LookRotation(_effectDirection, Vector3.up), .5f);
            }

            // The clamp keeps the force within min and max, so an overshoot past max fires at
            // exactly max.
            _projectionForceCurrent = Mathf.Clamp(_projectionForceCurrent += _projectionForceIncrements * Time.deltaTime, _projectionForceMin, _projectionForceMax);

            if (_projectionForceCurrent >= _projectionForceMax)
            {
                _active = false;
                FireProjectile(_projectionForceCurrent);
                // yield break skips the FireProjectile after the loop, so reaching max fires only
                // once.
                yield break;
            }
            yield return null;
        }
        // This path is reached when StopEffect clears _active. For example, stopping 0.5 seconds
        // in with the numbers above fires at 5 + 10 × 0.5 = 10.
        FireProjectile(_projectionForceCurrent);
    }

    private void FireProjectile(float projectileForce)
    {
        switch (_effectLODSetting)
        {
            case Effect.EFFECT_LOD.LOW:
                for (int i = 0; i < _projectileLowLOD.Length; ++i)
                {
                    EffectImpactInstantiator lNewObject = Instantiate(_projectileLowLOD[i], transform.position, transform.rotation) as EffectImpactInstantiator;
                    // ForceMode.VelocityChange ignores mass, so projectileForce becomes the speed
                    // added along forward.
                    lNewObject.rigidbody.AddForce(transform.forward * projectileForce, ForceMode.VelocityChange);
                    // Init runs after the force is applied and starts the projectile's audio,
                    // timeout and impact handling.
                    lNewObject.Init(_effectLODSetting);
                }
                break;
            case Effect.EFFECT_LOD.MEDIUM:
                for (int i = 0; i < _projectileMediumLOD.Length; ++i)
                {
                    EffectImpactInstantiator lNewObject = Instantiate(_projectileMediumLOD[i], transform.position, transform.rotation) as EffectImpactInstantiator;
                    lNewObject.rigidbody.AddForce(transform.forward * projectileForce, ForceMode.VelocityChange);
                    lNewObject.Init(_effectLODSetting);
                }
                break;
            case Effect.EFFECT_LOD.HIGH:
                for (int i = 0; i < _projectileHighLOD.Length; ++i)
                {
                    EffectImpactInstantiator lNewObject = Instantiate(_projectileHighLOD[i], transform.position, transform.rotation) as EffectImpactInstantiator;
                    lNewObject.rigidbody.AddForce(transform.forward * projectileForce, ForceMode.VelocityChange);
                    lNewObject.Init(_effectLODSetting);
                }
                break;
        }
    }

    void OnDisable()
    {
        // The callback is removed only during play.
        if (Application.isPlaying)
        {
            EventManager.Instance.UnregisterCallback(EventManager.EventID.LOD_SETTING_CHANGED, new EventManager.EventCallback(HandleLODChange));
        }
    }

    private float GetProjectileVelocityMod()
    {
        return Random.Range(_projectionForceMin, _projectionForceMin + _projectionForceIncrements);
    }

    #endregion
}
