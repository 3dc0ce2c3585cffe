using UnityEngine;

public class MapRotate : MonoBehaviour 
{
	public MapRotate ()
	{
		
	}
	
	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Spins 50 degrees per second about Y, independent of frame rate.
		transform.Rotate(0,(Time.deltaTime *50),0);
		
	}
}
