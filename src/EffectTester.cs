/*
 * Drives the effects demo scene. Keys 1 to 4 replace the spawned test effect, and keys L, M and H
 * set the global effect LOD through EffectManager. Each frame the main camera eases toward a
 * distance and look-at target chosen for the current effect. Start caches the camera's offset from
 * this object, subscribes to LOD change events and spawns effect 0. OnGUI draws two cached
 * strings, which SetLODText and SpawnTestEffect keep in step with the optional TextMesh labels.
 */
using System;
using UnityEngine;

public class EffectTester : MonoBehaviour
{
	private void Start()
	{
		// Zoom level 0 is forced to 1, so for the first effect the camera's target distance is the
		// distance measured below.
		this._effectZoomLevels[0] = 1f;
		this._camDistance = (Camera.mainCamera.transform.position - base.transform.position).magnitude;
		this._camDirection = (Camera.mainCamera.transform.position - base.transform.position).normalized;
		// Without an EventManager, only the Start call below sets the LOD text, so later LOD
		// changes do not show.
		this.RegisterLODInterest();
		this.SpawnTestEffect(0);
		this.SetLODText();
	}

	public void RegisterLODInterest()
	{
		if (EventManager.Instance != null)
		{
			EventManager.Instance.RegisterCallback(EventManager.EventID.LOD_SETTING_CHANGED, new EventManager.EventCallback(this.HandleLODChange));
		}
	}

	private void HandleLODChange(EventManager.EventID eventID)
	{
		if (eventID == EventManager.EventID.LOD_SETTING_CHANGED)
		{
			this.SetLODText();
		}
	}

	private void SetLODText()
	{
		// The label and the cached OnGUI string change only when both EffectManager and the label
		// exist; an LOD value other than the three handled leaves them as they were.
		if (EffectManager.Instance != null && this._effectLOD != null)
		{
			Effect.EFFECT_LOD global_EFFECT_LOD = EffectManager.Instance._globalEffectLOD;
			if (global_EFFECT_LOD != Effect.EFFECT_LOD.LOW)
			{
				if (global_EFFECT_LOD != Effect.EFFECT_LOD.MEDIUM)
				{
					if (global_EFFECT_LOD == Effect.EFFECT_LOD.HIGH)
					{
						this._effectLOD.text = (this._effectLODText = "Current LOD = High");
					}
				}
				else
				{
					this._effectLOD.text = (this._effectLODText = "Current LOD = Medium");
				}
			}
			else
			{
				this._effectLOD.text = (this._effectLODText = "Current LOD = Low");
			}
		}
	}

	private void Update()
	{
		if (Input.GetKeyDown(KeyCode.Alpha1))
		{
			this.SpawnTestEffect(0);
		}
		if (Input.GetKeyDown(KeyCode.Alpha2))
		{
			this.SpawnTestEffect(1);
		}
		if (Input.GetKeyDown(KeyCode.Alpha3))
		{
			this.SpawnTestEffect(2);
		}
		if (Input.GetKeyDown(KeyCode.Alpha4))
		{
			this.SpawnTestEffect(3);
		}
		// LOD keys do nothing when there is no EffectManager.
		if (EffectManager.Instance != null)
		{
			if (Input.GetKeyDown(KeyCode.L))
			{
				EffectManager.Instance.AdjustLOD(Effect.EFFECT_LOD.LOW);
			}
			if (Input.GetKeyDown(KeyCode.M))
			{
				EffectManager.Instance.AdjustLOD(Effect.EFFECT_LOD.MEDIUM);
			}
			if (Input.GetKeyDown(KeyCode.H))
			{
				EffectManager.Instance.AdjustLOD(Effect.EFFECT_LOD.HIGH);
			}
		}
		// The target is the cached direction scaled by distance times the current zoom level,
		// taken from the world origin. The blend factor is 0.25 × deltaTime × 10, so at 60 fps the
		// camera closes about 4 percent of the remaining gap each frame.
		Camera.mainCamera.transform.position = Vector3.Lerp(Camera.mainCamera.transform.position, this._camDirection * (this._camDistance * this._effectZoomLevels[this._index]), 0.25f * Time.deltaTime * this._camChangeSpeed);
		// The rotation eases in the same way toward facing the current look-at object.
		Camera.mainCamera.transform.rotation = Quaternion.Lerp(Camera.mainCamera.transform.rotation, Quaternion.LookRotation(this._effectLookAtObjects[this._index].position - Camera.mainCamera.transform.position), 0.25f * Time.deltaTime * this._camChangeSpeed);
	}

	private void OnGUI()
	{
		GUILayout.Button(new GUIContent("Keys L, M and H change the level of detail (LOD)"), new GUILayoutOption[0]);
		GUILayout.Button(new GUIContent("Keys 1, 2, 3 and 4 change the demonstration effect."), new GUILayoutOption[0]);
		GUILayout.Space(10f);
		GUILayout.Button(new GUIContent(this._effectLODText), new GUILayoutOption[0]);
		GUILayout.Button(new GUIContent(this._effectNameText), new GUILayoutOption[0]);
		GUILayout.Space(10f);
		// Each hint set is chosen by the current effect index; an index outside 0 to 3 shows no
		// hints.
		switch (this._index)
		{
		case 0:
			GUILayout.Button(new GUIContent("Single Left Mouse Click Activates Effect"), new GUILayoutOption[0]);
			break;
		case 1:
			GUILayout.Button(new GUIContent("Single Left Mouse Click Activates Effect"), new GUILayoutOption[0]);
			GUILayout.Button(new GUIContent("Hold Left Mouse To Draw Fire"), new GUILayoutOption[0]);
			break;
		case 2:
			GUILayout.Button(new GUIContent("Single Left Mouse Click Activates Effect"), new GUILayoutOption[0]);
			GUILayout.Button(new GUIContent("Hold Left Mouse To Increase Projectile Speed"), new GUILayoutOption[0]);
			break;
		case 3:
			GUILayout.Button(new GUIContent("Single Left Mouse Click Activates Effect"), new GUILayoutOption[0]);
			GUILayout.Button(new GUIContent("Hold Left Mouse To Continually Create Effect"), new GUILayoutOption[0]);
			break;
		}
	}

	private void SpawnTestEffect(int index)
	{
		// The previous effect is destroyed first, so only one test effect exists at a time.
		if (this._currentEffect != null)
		{
			UnityEngine.Object.Destroy(this._currentEffect.gameObject);
		}
		// The index must be valid for _testEffects, _effectZoomLevels and _effectLookAtObjects,
		// because Update reads all three with it.
		this._index = index;
		this._currentEffect = (UnityEngine.Object.Instantiate(this._testEffects[this._index], base.transform.position, Quaternion.identity) as Transform);
		if (this._effectName != null)
		{
			// Unity names clones "Name(Clone)", so the text before the first '(' is the prefab
			// name; for example, "Fireball(Clone)" gives "Fireball". Without a label, the cached
			// string stays empty.
			string[] array = this._currentEffect.name.Split(new char[]
			{
				'('
			});
			this._effectName.text = (this._effectNameText = "Current Effect = " + array[0]);
		}
	}

	public Transform[] _testEffects;

	public float[] _effectZoomLevels;

	public Transform[] _effectLookAtObjects;

	private Transform _currentEffect;

	private float _camDistance;

	private Vector3 _camDirection;

	private int _index;

	private float _camChangeSpeed = 10f;

	private string _effectNameText = string.Empty;

	/// <summary>
	/// The initial text matches the Low case in SetLODText.
	/// </summary>
	private string _effectLODText = "Current LOD = Low";

	public TextMesh _effectName;

	public TextMesh _effectLOD;
}
