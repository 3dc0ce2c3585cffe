/*
 * Plays a sprite sheet in the GUI. The whole scaled texture is drawn inside a group the size of
 * one cell, and offset so only the current frame shows. Start works out the cell size and scale,
 * Update advances time and frame, and OnGUI draws. spriteTexture must be set before Start.
 */
using UnityEngine;

public class SpriteGUI : MonoBehaviour
{
	public Texture2D spriteTexture;
	public Rect DisplayCordSprite= new Rect(0,0,428,428);
	public int rowCount = 1;
	public int colCount = 1;
	private int totalcell;
	private Vector2 size = new Vector2();
	private Vector2 offset = new Vector2();
	private float width;
	private float height;
	
	private Vector2 scaleFactor = new Vector2();
	
	public int framePerSeconds = 30;
	public int index = 0;
	private float waitTime = 0.0f;
	
	public int depthOfGUI ;
	
	public Vector2 EffectPosition;
	
	public bool PlayAnimation = true;
	
	// Use this for initialization
	void Start() 
	{
		resetValue();
		totalcell = rowCount*colCount;
		width = spriteTexture.width ;
		height = spriteTexture.height ;
		
		
		// Example: a 512 by 256 sheet with 4 columns and 2 rows gives 128 by 128 cells. The
		// default 428 display scales each axis by about 3.34.
		size = new Vector2(width/colCount, height/rowCount);
		scaleFactor = new Vector2(DisplayCordSprite.width/size.x, DisplayCordSprite.height/size.y);
		
		width *= scaleFactor.x;
		height *= scaleFactor.y;
		size.x *= scaleFactor.x;
		size.y *= scaleFactor.y;
	}
	
	/// <summary>
	/// Restarts from frame 0 whenever the object is enabled.
	/// </summary>
	void OnEnable()
	{
		resetValue();
	}
	
	
	// Update is called once per frame
	void Update () 
	{
		if(PlayAnimation)
		{
			// Time grows by a fixed 0.01 per frame, so playback speed follows the frame rate.
			waitTime+= 0.01f;
			LoadingSpritePlay();
		}
		
	}

	void LoadingSpritePlay()
	{
		// Once index reaches the last cell the offset stops changing, so the animation holds its
		// final frame until resetValue runs.
		if(index < totalcell-1)
		{
			index = (int)(waitTime*framePerSeconds)%(rowCount*colCount);
			index = index%totalcell;
			// With 4 columns, index 5 is column 1 and row 1, so the texture shifts one cell left
			// and one up.
			offset.x = ((index)%colCount)*-size.x;
			offset.y = ((index)/colCount)*-size.y;
		}
	}

	void OnGUI()
	{
		GUI.depth = -1;
		InGameGuiScript.setGUIScale();
		GUI.BeginGroup (DisplayCordSprite);
		{
			GUI.DrawTexture(new Rect(offset.x, offset.y, width,height), spriteTexture);
		}
		GUI.EndGroup();
		
	}
	public void resetValue()
	{
		waitTime = 0.0f;
		index = 0;
		PlayAnimation = true;
	}
}
