using UnityEngine;

public class HeathBarTarget : MonoBehaviour 
{
	public Texture2D BridgeTargetHealth;
	/// <summary>
	/// Shared bar size; Start resets it to 120 wide, 13 high.
	/// </summary>
	public static int x;
	public static int y;

	public HeathBarTarget()
	{
		
	}
	// Use this for initialization
	void Start ()
	{
		x=120 ;
		y=13 ;
	}
	
	// Update is called once per frame
	void Update () 
	{
		
		
	}
	void OnGUI() 
	{
		GUI.DrawTexture(new Rect(250,50,x,y),BridgeTargetHealth);

		
	}
}
