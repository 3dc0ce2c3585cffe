using UnityEngine;
using System.Collections;

/// <summary>
// !!!  Note: This version is the modified version of swipeControlSimple.cs     //
//  instructions for setup:                                                    //
// Just put this script on anywhere in your scene. There's no need to link it  //
// with any component. It is a singleton script so you can get it from any     //
// script by using "SwipeControl.SharedInstance".                              //
// RECOMMENDED: Setup started value, maximum value, touch area and switch.     //
/// </summary>

public class SwipeControl : MonoBehaviour {
	public bool controlEnabled = true;
	
	/// <summary>
	/// Converts pixels of drag into value units, so one partWidth of drag moves one step.
	/// </summary>
	private float partFactor = 1f;
	
	// normally start value is 0.                                      //
	// we can set it to middle value for starting our value somewhere  //
	  // in middle                                                     //
	 //////////////////////////////////////////////////////////////////////
	// If you are going to change starting value, uncheck Skip Auto Setup //
	public bool skipAutoSetup;
	public float partWidth;
	public int startValue;    
	public int maxValue;
	/// <summary>
	/// Static, so it is shared across instances and survives scene changes; OnEnable and OnDisable
	/// reset it to 0.
	/// </summary>
	public static int currentValue = 0;
	//MAIN FACTOR: it helps us doesn't matter what screen resolution we have  //
	// Just enter the width of swiping surface in pixels and it connects      //
	// swipeControl with 16:9 resolution  
	//It should be multiplication of 160
	
	public bool allowInput = true;
	public Rect mouseRect;
	
	public bool clickEdgeToSwitch = true;
	public Rect leftEdgeRectForClickSwitch;
	public Rect rightEdgeRectForClickSwitch;
	
	//Trick function to create permanent and rotatable gui group //
	public Matrix4x4 matrix = Matrix4x4.identity;
	
	private bool touched;
	
	
	private int mouseStartArea;
	private int[] fingerStartArea = new int[5];
	
	
	public float smoothValue;
	private float smoothStartPos;
	/// <summary>
	/// On release, currentValue changes only if the projected value differs from it by more than
	/// 0.2.
	/// </summary>
	private float smoothDragOffset = 0.2f;
	private float lastSmoothValue;
	private float realtimeStamp;
	
	/// <summary>
	/// The last five smoothValue samples, newest first. They estimate the swipe speed on release.
	/// </summary>
	private float[] prevSmoothValue = new float[5];	
	
	
	private float xVelocity;
	public float maxSpeed = 1f;	
	
	public int NumberOfLevel;
	
	
	// These are used to calculate //
	// dragging speed              //
	private Vector2 mStartPos;
	private Vector3 pos;
	private Vector2 tPos;
	
	public bool debug;
	
	private static SwipeControl _instance;
  // Returns the shared instance of this class
	//This makes accessing this script from other scripts easier
	 // By using it, we can access this script from other scripts //
	// by using: SwipeControl.SharedInstance.variablename          //
	 //////////////////////////////////////////////////////////////
	public static SwipeControl SharedInstance
	{
		get
		{
			// Looked up once and cached until OnEnable or OnDisable clears it.
			if( _instance == null )
			{
				_instance = GameObject.FindObjectOfType( typeof( SwipeControl ) ) as SwipeControl;
			}
			
			return _instance;
		}
	}	
	
	IEnumerator Start() {		
		// give a warning if we forget to turn on input reaction of buttons //
		 //////////////////////////////////////////////////////////////////
		if(clickEdgeToSwitch && !allowInput)
			Debug.LogWarning("You have enabled clickEdgeToSwitch, but it will not work because allowInput is disabled!", this);
		
		// The delay gives other scripts' Start a chance to set skipAutoSetup and call Setup
		// themselves.
		yield return new WaitForSeconds(0.2f);
		
		if(!skipAutoSetup)
			Setup();
	}
	
	public float tempSmoothValue;
	public int tempLevelUnlock = 1;
	public float tempSpeed;
	
	
	public void Setup(){
		// Example: partWidth 320 gives partFactor 1/320. partWidth must not be 0.
		partFactor = 1f/partWidth;
		
		// smoothValue takes the old currentValue before startValue replaces it, so SmoothDamp
		// glides from there to startValue.
		smoothValue = SwipeControl.currentValue;
		
		
		currentValue = startValue;
		startValue = currentValue;
		
		// useful for scrollviews //
		 ////////////////////////
		if(mouseRect != new Rect(0,0,0,0))
			SetMouseRect(mouseRect);
		
		// this will calculate edge rects if you forgot to set it manually //
		 //////////////////////////////////////////////////////////////////
		if(leftEdgeRectForClickSwitch == new Rect(0,0,0,0))
			CalculateEdgeRectsFromMouseRect();
		
		// this will calculate matrix if you forgot to set it manually //
		 /////////////////////////////////////////////////////////////
		if(matrix == Matrix4x4.zero)
			matrix = Matrix4x4.identity.inverse;
	}
	
	//Sets up manual mouse rect. This can be changed from other scripts. So it's able to limit swiping area //
	 ////////////////////////////////////////////////////////////////////////////////////////////////////
	public void SetMouseRect( Rect myRect ){
		mouseRect = myRect;
	}
	
	// Calculate edge rects from mouse rect. Simply divides mouse rect two parts //
	 ///////////////////////////////////////////////////////////////////////////
	public void CalculateEdgeRectsFromMouseRect(){
		CalculateEdgeRectsFromMouseRect(mouseRect);
	}
	
	
	public void CalculateEdgeRectsFromMouseRect( Rect myRect ){
		leftEdgeRectForClickSwitch.x = myRect.x;
		leftEdgeRectForClickSwitch.y = myRect.y;
		leftEdgeRectForClickSwitch.width = myRect.width * 0.5f;
		leftEdgeRectForClickSwitch.height = myRect.height;
		
		rightEdgeRectForClickSwitch.x = myRect.x + myRect.width * 0.5f;
		rightEdgeRectForClickSwitch.y = myRect.y;
		rightEdgeRectForClickSwitch.width = myRect.width * 0.5f;
		rightEdgeRectForClickSwitch.height = myRect.height;
	}
	
	
	public void SetEdgeRects( Rect leftRect, Rect rightRect ){
		leftEdgeRectForClickSwitch = leftRect;
		rightEdgeRectForClickSwitch = rightRect;
	}
	
	
	
	/// <summary>
	/// Callers pass the five-slot history, so the division is never by zero here.
	/// </summary>
	private float GetAvgValue(float[] arr){
		float toReturn = 0;
		
		for(int i = 0; i < arr.Length; i++)
			toReturn += arr[i];
		
		return toReturn / arr.Length;
	}
	
	private void FillArrayWithValue( float[] arr, float val){
		for(int k = 0; k < arr.Length; k++)
			arr[k] = val;
	}

	// Main script of Swipe Control. It makes swipe flow smoothly. //
	/////////////////////////////////////////////////////////////////
	void Update () {
		if(controlEnabled){
			touched = false;
			
			if(allowInput){
				
				// Mouse exclusion //
				 ////////////////
				if(Input.GetMouseButton(0) || Input.GetMouseButtonUp(0)){
					// Flips y to a top-left origin, then maps the screen point into the swipe area
					// through the inverse matrix.
					pos = new Vector3(Input.mousePosition[0], Screen.height - Input.mousePosition[1], 0);
					tPos = matrix.inverse.MultiplyPoint3x4(pos);
					 // A drag is tracked only if the press began inside mouseRect. It keeps being
					 // tracked if the pointer then leaves.
					 if(Input.GetMouseButtonDown(0) && mouseRect.Contains( tPos )) mouseStartArea = 1;

					if(mouseStartArea == 1){
						touched = true;
						
						if(Input.GetMouseButtonDown(0)){
							mStartPos = tPos;
							// Dragging left raises the value. Example: smoothValue 2, press at x
							// 400, partFactor 1/320 gives start 3.25. Dragging to x 80 gives 3.25
							// - 0.25 = 3.
							smoothStartPos = smoothValue + tPos.x * partFactor;
							FillArrayWithValue(prevSmoothValue, smoothValue);
						}
						
						smoothValue = smoothStartPos - tPos.x * partFactor;							
						// Allows overscroll of tempSmoothValue beyond the range 0 to maxValue.
						if(smoothValue < -tempSmoothValue)
							smoothValue = -tempSmoothValue;
						else if( smoothValue > maxValue + tempSmoothValue )
							smoothValue = maxValue + tempSmoothValue;
						
						if( Input.GetMouseButtonUp(0) ){
							
							// If clicked //
							 ////////////
							if( ( tPos - mStartPos ).sqrMagnitude < (5f*5f) ){
								if(clickEdgeToSwitch){
									if( leftEdgeRectForClickSwitch.Contains( tPos ) ){
										currentValue--;
										if(currentValue < 0)
											currentValue = 0;
									}
									else if( rightEdgeRectForClickSwitch.Contains( tPos ) ){
										currentValue++;
										if(currentValue > maxValue)
											currentValue = maxValue;
									}
								}
							}
							
							// Drag is more than 5px. //
							 ////////////////////////
							else {
                                // The projected value is smoothValue plus its recent change.
                                // Example: smoothValue 2.3 with a history average of 2.0 projects
                                // 2.6. With currentValue 2 that differs by 0.6, so it rounds to 3.
                                if (currentValue - (smoothValue + (smoothValue - GetAvgValue(prevSmoothValue))) > smoothDragOffset ||
                                    currentValue - (smoothValue + (smoothValue - GetAvgValue(prevSmoothValue))) < -smoothDragOffset)
                                {
                                    currentValue = (int)Mathf.Round(smoothValue + (smoothValue - GetAvgValue(prevSmoothValue)));
									// xVelocity seeds SmoothDamp so the glide continues at the
									// release speed.
									xVelocity = (smoothValue - GetAvgValue(prevSmoothValue));
									if(currentValue > maxValue)
										currentValue = maxValue;
									else if(currentValue < 0)
										currentValue = 0;
								}
							}
							
							mouseStartArea = 0;
						}
						
						// Shifts the history so the newest sample sits at index 0.
						for(int k = prevSmoothValue.Length - 1; k > 0; k--)
							prevSmoothValue[k] = prevSmoothValue[k-1];
						prevSmoothValue[0] = smoothValue;
					}
				}
				
				// Touches //
				 /////////
				foreach( Touch  touch in Input.touches){
					pos = new Vector3(touch.position.x, Screen.height - touch.position.y, 0);
					tPos = matrix.inverse.MultiplyPoint3x4(pos);
					
					// fingerStartArea has five slots, so this relies on fingerId being 0 to 4.
					if(touch.phase == TouchPhase.Began && mouseRect.Contains( tPos)) fingerStartArea[touch.fingerId] = 1;
					
					if(fingerStartArea[touch.fingerId] == 1){
						touched = true;
						
						if(touch.phase == TouchPhase.Began){
							smoothStartPos = smoothValue + tPos.x * partFactor;
							FillArrayWithValue(prevSmoothValue, smoothValue);
						}

						smoothValue = smoothStartPos - tPos.x * partFactor;
						if(smoothValue < -tempSmoothValue)
							smoothValue = -tempSmoothValue;
						else if( smoothValue > maxValue + tempSmoothValue )
							smoothValue = maxValue + tempSmoothValue;
						
						// Touch has no click case; a release always takes the projected path.
						if(touch.phase == TouchPhase.Ended){
							if( currentValue - (smoothValue + (smoothValue - GetAvgValue(prevSmoothValue))) > smoothDragOffset ||
                                currentValue - (smoothValue + (smoothValue - GetAvgValue(prevSmoothValue))) < -smoothDragOffset)
                            {
                                currentValue = (int)Mathf.Round(smoothValue + (smoothValue - GetAvgValue(prevSmoothValue)));
								xVelocity = (smoothValue - GetAvgValue(prevSmoothValue));
								if(currentValue > maxValue)
									currentValue = maxValue;
								else if(currentValue < 0)
									currentValue = 0;
							}
						}
						
						for(int k = prevSmoothValue.Length - 1; k > 0; k--)
							prevSmoothValue[k] = prevSmoothValue[k-1];
						prevSmoothValue[0] = smoothValue;
					}
					
					// Clearing the slot means the next touch with this id must begin inside
					// mouseRect again.
					if(touch.phase == TouchPhase.Ended || touch.phase == TouchPhase.Canceled)
						fingerStartArea[touch.fingerId] = 0;
				}
			}
			
			// This is smooth part     //
			 ////////////////////////
			if(!touched)	smoothValue = Mathf.SmoothDamp(smoothValue, currentValue, ref xVelocity, tempSpeed, maxSpeed, Time.realtimeSinceStartup - realtimeStamp);
			
			realtimeStamp = Time.realtimeSinceStartup;
		}
	}
	/// <summary>
	/// Resets run on both enable and disable. Since currentValue is static, a reset affects every
	/// user of it.
	/// </summary>
	public void OnEnable(){
		_instance = null;
		currentValue = 0;
		smoothValue = 0f;
		controlEnabled = true;
		mouseStartArea = 0;
	}
	
	public void OnDisable(){
		_instance = null;
		startValue = 0;
		currentValue = 0;
		smoothValue = 0f;
		controlEnabled = false;
		mouseStartArea = 0;
	}
}
