/*
 * Draws the game over screen with a full-screen background, a title image and a restart button.
 */
using UnityEngine;

public class GameOverScript : MonoBehaviour
{
	public GUIStyle BG;
	public GUIStyle goname;
	public GUIStyle restart;
	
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
		GUI.Label(new Rect(0,0,Screen.width,Screen.height), "",BG);
		
		GUI.Label(new Rect(250,100,394,55),"",goname);
		
		// Loads StartGame and resets shared state: head shots and kills to 0, trucks to 18 with
		// none destroyed, bullets to 10 and health to 100.
		if (GUI.Button (new Rect (350,250,206,65), "", restart)) {
			Application.LoadLevel ("StartGame");
			Hit_Head.HeadShotCount = 0;
			New_AIScript.NumberZombieKilled = 0;
			VehicleScript.NumberOfTruck = 18;
			VehicleScript.NumberOfTruckDestroy = 0; 

			GunScript.BulletCount = 10;
			WeaponsScript.health = 100f;
		}
		

	}
}
