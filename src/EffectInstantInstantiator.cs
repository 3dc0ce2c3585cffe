using UnityEngine;

/// <summary>
/// On initialisation, this class immediately spawns its set of effects and then destroys itself.
/// Effects are selected based on the given level of detail setting
/// </summary>
public class EffectInstantInstantiator : MonoBehaviour
{
    #region Local Variables

    /// <summary>
    /// Only one list is used per call, chosen by the LOD passed to Init.
    /// </summary>
    public Transform[] _lowLODEffects,
                       _mediumLODEffects,
                       _highLODEffects;

    private Effect.EFFECT_LOD _effectLOD;

    #endregion

    #region Methods
    /// <summary>
    /// Spawns the list for the given detail level at this position and then destroys this object,
    /// so Init runs only once per instance.
    /// </summary>
    public void Init(Effect.EFFECT_LOD LOD)
    {
        _effectLOD = LOD;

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

        Destroy(gameObject);
    }
    #endregion
}
