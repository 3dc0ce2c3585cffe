using UnityEngine;

public class GUIScripts : MonoBehaviour 
{
	public GUIScripts ()
	{
	
	}

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
	/// <summary>
	/// Drawn in raw screen pixels; no GUI.matrix scaling applies.
	/// </summary>
	void OnGUI()
	{
		if (GUI.Button (new Rect (10,10,100,100), "Back To Map"))
		{	
		}
			
	}

}
