/*
 * Shows the start menu: a background and three highway buttons that load scenes 1, 5 and 9.
 */
using UnityEngine;

public class StartGameScript : MonoBehaviour
{
	public GUIStyle BG;
	public GUIStyle Mode1G;
	public GUIStyle Mode2G;
	public GUIStyle Mode3G;	
	public GUIStyle Mode1;
	public GUIStyle Mode2;
	public GUIStyle Mode3;
	public GUIStyle HighWay1;
	public GUIStyle HighWay2;	
	public GUIStyle HighWay3;
	
	public bool Highway1;
	public bool startbool;
	void Start ()
	{
		startbool = true;
		Highway1 = false;
	}

	void OnGUI ()
	{
		// Maps the 1024 by 768 design space onto the real screen; on 800 by 600 the x scale is
		// 0.78125 and the y scale about 0.78.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3 (Screen.width/1024f, Screen.height/768f, 1));
		GUI.Label(new Rect(0,0,1024,768), "",BG);

		if (GUI.Button (new Rect (400,200,206,64), "", HighWay1))
		{
			Application.LoadLevel (1);
		}
		
		if (GUI.Button (new Rect (400,350,206,64), "", HighWay2)) 
		{
			Application.LoadLevel (5);
		}
		
		if (GUI.Button (new Rect (400,500,206,64), "", HighWay3))
		{	
			Application.LoadLevel (9);
		}
	}
}
