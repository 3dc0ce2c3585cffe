using UnityEngine;

/// <summary>
/// This class handles the management of our FX prefab controllers allowing us to turn on and off specific objects when needed and alter their spawn rates
/// </summary>
public class EffectManager : MonoBehaviour 
{
	#region Local Variables
		
	/// <summary>
	/// The detail level that effects read when they initialise; change it through AdjustLOD so
	/// listeners are told.
	/// </summary>
	public Effect.EFFECT_LOD _globalEffectLOD;
    private static EffectManager _instance;

	#endregion
	
	#region Getter/Setters
        public static EffectManager Instance
        {
            get { return _instance; }
            set { _instance = value; }
        }
	#endregion
	
	#region Mono Methods

	/// <summary>
	/// The first instance becomes the singleton; later ones remove only this component, not their
	/// game object.
	/// </summary>
	private void Awake()
	{
        if (_instance == null)
            _instance = this;
        else
            Destroy(this);
    }

    #endregion

	#region Methods

	public void AdjustLOD(Effect.EFFECT_LOD newLOD)
	{
		_globalEffectLOD = newLOD;
		// Effects registered for LOD_SETTING_CHANGED re-read _globalEffectLOD when this event is
		// posted.
		EventManager.Instance.PostEvent(EventManager.EventID.LOD_SETTING_CHANGED);
	}
	
	#endregion
}
