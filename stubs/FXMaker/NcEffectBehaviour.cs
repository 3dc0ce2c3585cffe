// Stand-in for the FXMaker effects plugin: NcEffectBehaviour, the base of its effect scripts,
// with the runtime speed change of an effect (animations, legacy particles, child effect scripts).
using UnityEngine;

public class NcEffectBehaviour : MonoBehaviour
{
	public virtual void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime)
	{
	}

	// Scales the speed of everything playing under target by fSpeedRate.
	public static void AdjustSpeedRuntime(GameObject target, float fSpeedRate)
	{
		if (target == null)
		{
			return;
		}
		foreach (Animation anim in target.GetComponentsInChildren<Animation>())
		{
			foreach (AnimationState state in anim)
			{
				state.speed *= fSpeedRate;
			}
		}
		foreach (ParticleEmitter emitter in target.GetComponentsInChildren<ParticleEmitter>())
		{
			// Faster particles live shorter; a rate of 0 leaves their lifetime alone.
			if (fSpeedRate != 0f)
			{
				emitter.minEnergy *= 1f / fSpeedRate;
				emitter.maxEnergy *= 1f / fSpeedRate;
			}
			emitter.worldVelocity = emitter.worldVelocity * fSpeedRate;
			emitter.localVelocity = emitter.localVelocity * fSpeedRate;
			emitter.rndVelocity = emitter.rndVelocity * fSpeedRate;
		}
		foreach (NcEffectBehaviour effect in target.GetComponentsInChildren<NcEffectBehaviour>())
		{
			effect.OnUpdateEffectSpeed(fSpeedRate, true);
		}
	}
}
