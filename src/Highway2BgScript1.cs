/*
 * Shows the second highway's scene menu: a background, three buttons loading scenes 6, 7 and 8,
 * and a back button to scene 0.
 */
using UnityEngine;

public class Highway2BgScript1 : MonoBehaviour
{
	public GUIStyle Bg;
	public GUIStyle Scene1;
	public GUIStyle Scene2;
	public GUIStyle Scene3;
	public GUIStyle Back;
	
	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{

	}
	
	void OnGUI ()
	{
		// Stretches the 1024 by 768 layout to the screen; at 512 by 384 every rect is drawn at
		// half size.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (Screen.width/1024f, Screen.height/768f, 1));
		GUI.Label (new Rect (0, 0, 1024, 768), "", Bg);
		
		if (GUI.Button (new Rect (400,200,206,64), "", Scene1)) {
			Application.LoadLevel (6);
		}
		
		if (GUI.Button (new Rect (400,350,206,64), "", Scene2)) {
			Application.LoadLevel (7);
		}
		
		if (GUI.Button (new Rect (400,500,206,64), "", Scene3)) {
			Application.LoadLevel (8);
		}
		
		if (GUI.Button (new Rect (800,700,206,64), "", Back)) {
			Application.LoadLevel (0);
		}
	}
}
