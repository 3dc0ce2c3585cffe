/*
 * Holds NcDetachObject, which forwards effect speed changes to a linked GameObject, and an empty
 * NcDisableDelayActive component.
 */
using UnityEngine;

public class NcDetachObject : NcEffectBehaviour
{
	public static void Create(GameObject parentObj, GameObject linkObject)
	{
		NcDetachObject ncDetachObject = parentObj.AddComponent<NcDetachObject>();
		ncDetachObject.m_LinkGameObject = linkObject;
	}

	public override void OnUpdateEffectSpeed(float fSpeedRate, bool bRuntime)
	{
		// Only runtime speed changes are forwarded; others are ignored.
		if (bRuntime)
		{
			NcEffectBehaviour.AdjustSpeedRuntime(this.m_LinkGameObject, fSpeedRate);
		}
	}

	public GameObject m_LinkGameObject;
}

public class NcDisableDelayActive : MonoBehaviour
{
}
