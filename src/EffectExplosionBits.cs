/*
 * Sprays grey particles from the explosion's position and casts random rays outward so that the
 * surfaces they hit become emission points on the sibling tracker. Start caches the tracker and
 * starts a coroutine that waits one frame, emits a random number of particles with shaped
 * velocities, then casts _numBits rays. GetBitDirection gives a flat direction or, when _is3D is
 * set, a spherical one.
 */
using System.Collections;

using UnityEngine;

[RequireComponent(typeof(EffectTrackerBehaviour))]
public class EffectExplosionBits : EffectExplosion
{
    #region Local Variables
    private EffectTrackerBehaviour _locationTracker;
    public int _numBits;
    public float _bitRange;
    public LayerMask _cullingMask;
	#endregion
	 private void Start()
    {
        _locationTracker = GetComponent<EffectTrackerBehaviour>();
        StartCoroutine(DoExplosion());
    }

    private IEnumerator DoExplosion()
    {
        yield return null;
        // The float result is truncated to int, so min 10 and max 20 almost always yields 10
        // through 19.
        int numToEmit = (int)UnityEngine.Random.Range(particleEmitter.minEmission, particleEmitter.maxEmission);
        for (int e = 0; e < numToEmit; e++)
        {
            particleEmitter.Emit(transform.position, GetShapedVelocity(), UnityEngine.Random.Range(particleEmitter.minSize, particleEmitter.maxSize), UnityEngine.Random.Range(particleEmitter.minEnergy, particleEmitter.maxEnergy), Color.grey, UnityEngine.Random.Range(0f, 360f), UnityEngine.Random.Range(25f, 350f));
        }

        for (int i = 0; i < _numBits; i++)
        {
            RaycastHit lInfo;
            // Each ray runs up to _bitRange against the layers in _cullingMask, and only hits
            // become tracker points, so misses leave fewer than _numBits points.
            if (Physics.Raycast(transform.position, GetBitDirection(), out lInfo, _bitRange, _cullingMask))
            {
                _locationTracker.AddEmissionPoint(lInfo.point);
            }
        }
    }

    public Vector3 GetBitDirection()
    {
        float lTheta = Random.Range(0f, 360f);
        if (_is3D)
        {
            float lOmega = Random.Range(0f, 360f);
            float lCosTheta = Mathf.Cos(lTheta);
            // The result has unit length: cos²θ(cos²ω + sin²ω) + sin²θ = 1.
            return new Vector3(lCosTheta * Mathf.Cos(lOmega), lCosTheta * Mathf.Sin(lOmega), Mathf.Sin(lTheta));
        }

        // The planar case keeps y at 0, so the bits spread across the XZ plane.
        return new Vector3(Mathf.Cos(lTheta), 0, Mathf.Sin(lTheta));
    }
}
