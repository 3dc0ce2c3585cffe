using UnityEngine;

/// <summary>
// Example Script...     					//
//This script controls three objects       //
 // on the screen and swipe left and right
/// </summary>

public class SwipeManager : MonoBehaviour {
	
	//We don't want to put objects inside of this range to prevent the scene look dirty. //
	 ///////////////////////////////////////////////////////////////////////////////////
	public float minXPos;
	/// <summary>
	/// The right cut-off is the screen width.
	/// </summary>
	private float minXPosRight = SwipeSettingGUI.SCREEN_WIDTH;
	
	public float maxXPos = 115f;
	private float xDist;
	private float xDistFactor;
	private float swipeSmoothFactor = 1f;
	private float rememberYPos;
	public Transform[] obj = new Transform[0];
	public Rect rectManager;
	
	
	void Start(){
		// Total width is the level count times one object plus one gap.
		maxXPos = SwipeControl.SharedInstance.NumberOfLevel * (SwipeSettingGUI.objectWidth + SwipeSettingGUI.gapBtwObjects);
		xDist = maxXPos - minXPos;
		xDistFactor = 1f/xDist;
		
		// Auto setup is skipped. Because we need to setup swipeControl's factors manually.  //
		// Then just call its setup manually just we did below this comment.     					 //
		 /////////////////////////////////////////////////////////////////////////////////////////////
		SwipeControl.SharedInstance.skipAutoSetup = true;
		

		SwipeControl.SharedInstance.clickEdgeToSwitch = false;
		
		//Mouse rect only allow you swipe in that rect area. It's only changeable at game start //
		 //////////////////////////////////////////////////////////////////////////////////////
		SwipeControl.SharedInstance.SetMouseRect(new Rect(rectManager.x, rectManager.y, rectManager.width, rectManager.height));
		// Levels are indexed 0 to NumberOfLevel - 1.
		SwipeControl.SharedInstance.maxValue = SwipeControl.SharedInstance.NumberOfLevel-1; 
		
		// Integer division, so NumberOfLevel must be at least 2. Example: 4 levels gives maxValue
		// 3 and 320 px per step; 8 levels gives 960 / 7 = 137.
		SwipeControl.SharedInstance.partWidth = 960 / SwipeControl.SharedInstance.maxValue;
		
		SwipeControl.SharedInstance.Setup();
		
		// One value step moves objects by xDist / maxValue.
		swipeSmoothFactor = 1f/ SwipeControl.SharedInstance.maxValue;
		
		rememberYPos = obj[0].position.y; ;
	}
	
	void Update () {
		for(int j = 0; j < SwipeControl.SharedInstance.NumberOfLevel; j++){
			// The condition does not depend on j, so all objects move this frame or none do.
			// Layout stops once the slot one past the last would sit left of minXPosRight.
			if(minXPosRight > ( minXPos + SwipeControl.SharedInstance.NumberOfLevel * (xDist * swipeSmoothFactor) - SwipeControl.SharedInstance.smoothValue * (swipeSmoothFactor*xDist) ))
				break;

			// Object j sits at minXPos + (j - smoothValue) * step, so the selected object lands on
			// minXPos.
			obj[j].transform.position = new Vector3(minXPos + j * (xDist * swipeSmoothFactor) - SwipeControl.SharedInstance.smoothValue  * (swipeSmoothFactor*xDist), obj[j].transform.position.y, obj[j].transform.position.z);
			// Height is 1 for the selected object, falling to 0 one step away. Example:
			// smoothValue 2.25 puts object 2 at 0.75 and object 3 at 0.25.
			obj[j].transform.position = new Vector3(obj[j].transform.position.x, 1f*(1-Mathf.Clamp(Mathf.Abs(j - SwipeControl.SharedInstance.smoothValue), 0, 1)), obj[j].transform.position.z);
		}
	}
}
