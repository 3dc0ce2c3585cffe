/*
 * Reports the first contact point of an accepted collision to a tracker and then, by default,
 * destroys its own object. Init must set the tracker first, otherwise collisions only lead to
 * self-destruction. A duration of -1 from the one-argument Init makes the tracker use its own
 * duration.
 */
using UnityEngine;

public class EffectLocationTrigger : MonoBehaviour
{
    #region Local Variables

    private EffectTrackerBehaviour _parentTracker;
    public float _trackDuration;
    public LayerMask _cullingMask;
    public bool _destroySelfOnCollision = true;

    #endregion

    #region Methods

    public void Init(EffectTrackerBehaviour parentTracker)
    {
        Init(parentTracker, -1);
    }

    public void Init(EffectTrackerBehaviour parentTracker, float trackDuration)
    {
        _parentTracker = parentTracker;
        _trackDuration = trackDuration;
    }

    private void OnCollisionEnter(Collision info)
    {
		// A collision with a layer outside _cullingMask is ignored entirely, so the object
		// survives it.
		if((info != null) && (0 == (_cullingMask.value & (1 << info.gameObject.layer))))
		{
			return;
		}
        if (_parentTracker)
        {
            // A positive duration is passed to the tracker; without one (-1) the tracker's
            // one-argument AddEmissionPoint uses its own duration.
            if (_trackDuration > 0f)
            {
                // Only the first contact point is reported, even when the collision touches
                // several points.
                _parentTracker.AddEmissionPoint(info.contacts[0].point, _trackDuration);
            }
            else
            {
                _parentTracker.AddEmissionPoint(info.contacts[0].point);
            }
        }
        if (_destroySelfOnCollision == true)
        {
            Destroy(gameObject);
        }
    }

    #endregion
}
