using UnityEngine;
using System.Collections;

/// <summary>
/// This class handles the fire rain: once started, drops fall one after another onto random points
/// of a circle round the target. A drop that is an impactor sets up its impact fx, and a drop that
/// carries a location trigger sets this object's tracker burning where it lands.
/// </summary>
public class EffectRainBehaviour : MonoBehaviour
{
    #region Local Variables

    /// <summary>
    /// Each drop is one prefab of the list for the current level of detail, picked at random.
    /// </summary>
    public Transform[] _dropLowLOD,
                       _dropMediumLOD,
                       _dropHighLOD;

    /// <summary>
    /// _dropCount drops, _dropInterval seconds apart, each made _dropHeight above its point.
    /// </summary>
    public int _dropCount;
    public float _dropInterval,
                 _dropHeight,
                 _rainRadius;

    public Effect.EFFECT_LOD _effectLODSetting = Effect.EFFECT_LOD.HIGH;

    private EffectTrackerBehaviour _groundTracker;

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
        _groundTracker = GetComponent<EffectTrackerBehaviour>();
    }

    private void HandleLODChange(EventManager.EventID eventID)
    {
        if (eventID == EventManager.EventID.LOD_SETTING_CHANGED)
        {
            _effectLODSetting = EffectManager.Instance._globalEffectLOD;
        }
    }

    /// <summary>
    /// Rain on the point straight ahead
    /// </summary>
    public void StartEffect()
    {
        StartEffect(transform.forward);
    }

    /// <summary>
    /// Rain on this object's position plus direction
    /// </summary>
    /// <param name="direction">from this object to the target</param>
    public void StartEffect(Vector3 direction)
    {
        StartCoroutine(ActionEffect(transform.position + direction));
    }

    private IEnumerator ActionEffect(Vector3 target)
    {
        for (int i = 0; i < _dropCount; ++i)
        {
            Drop(Effect.GetRandomPointInCircle(target, _rainRadius));
            yield return new WaitForSeconds(_dropInterval);
        }
    }

    private void Drop(Vector3 point)
    {
        Transform[] lDrops = _dropHighLOD;
        switch (_effectLODSetting)
        {
            case Effect.EFFECT_LOD.LOW:
                lDrops = _dropLowLOD;
                break;
            case Effect.EFFECT_LOD.MEDIUM:
                lDrops = _dropMediumLOD;
                break;
        }
        if (lDrops.Length == 0)
        {
            return;
        }
        Transform lNewObject = Instantiate(lDrops[Random.Range(0, lDrops.Length)], point + Vector3.up * _dropHeight, Quaternion.identity) as Transform;
        EffectImpactInstantiator lImpactor = lNewObject.GetComponent<EffectImpactInstantiator>();
        if (lImpactor != null)
        {
            lImpactor.Init(_effectLODSetting);
        }
        EffectLocationTrigger lTrigger = lNewObject.GetComponent<EffectLocationTrigger>();
        if (lTrigger != null)
        {
            lTrigger.Init(_groundTracker);
        }
    }

    void OnDisable()
    {
        if (Application.isPlaying)
        {
            EventManager.Instance.UnregisterCallback(EventManager.EventID.LOD_SETTING_CHANGED, new EventManager.EventCallback(HandleLODChange));
        }
    }

    #endregion
}
