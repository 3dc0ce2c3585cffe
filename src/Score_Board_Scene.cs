using UnityEngine;

public class Score_Board_Scene : MonoBehaviour {

	public GUIStyle BG;
	public GUIStyle Lbl_Borad;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// The background is drawn first so the labels that follow render on top of it. The counts are
	/// static values from other scripts.
	/// </summary>
	void OnGUI()
		{
				//Background Image
		GUI.Label(new Rect(0,0,Screen.width,Screen.height),"",BG);
		
		GUI.Label(new Rect(20,50,256,256),  " ", Lbl_Borad);
		GUI.Label(new Rect(300,70,200,50), " "+ Hit_Head.HeadShotCount);
		GUI.Label(new Rect(300,150,200,50), " "+ New_AIScript.NumberZombieKilled);
		GUI.Label(new Rect(300,250,200,50), " "+VehicleScript.NumberOfTruckDestroy);
		}
}
