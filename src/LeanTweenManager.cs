/*
 * Holds a 60-slot array of LTRect rectangles used as tweenable GUI positions and animates a subset
 * of them with LeanTween depending on a state string. The singleton accessor finds the scene
 * instance lazily and can also be replaced through its setter.
 */
using UnityEngine;

public class LeanTweenManager : MonoBehaviour {

	//Singlton Class
	private static  LeanTweenManager _instance=null;
	public static LeanTweenManager SharedInstance
	{
		
		get
		{
			if(_instance==null)
			{
				// Cached after the first successful find; with no instance in the scene this stays
				// null and searches again on each access.
				_instance=FindObjectOfType(typeof(LeanTweenManager))as LeanTweenManager;
			}
			return _instance;
		}
		set {
						_instance = value;
				}
	}

	[HideInInspector]
	public float x1, z1;
	public LTRect[] btnRect;

	GameObject CharacterPoof;
	GameObject Collected1, Collected2, Iron;
	public static GameObject heartObj, idleObj, DummyPlayer;

	void Start () 
	{

	}
	public void LeanTweens(string currentState)
	{
		// The array is rebuilt on every call, so each call discards the rectangles and any
		// positions tweened on them earlier. Index 50 is never assigned and stays null.
		btnRect = new LTRect[60];

		//main menu
		btnRect [0] = new LTRect (280f, 1000f, 333f, 85f);
		// Each LTRect takes x, y, width and height; many entries start far outside a 1024x768
		// area, e.g. x -1800 here, and are moved into view by a tween.
		btnRect [1] = new LTRect (-1800f, 0f, 44f, 43f);
		btnRect [2] = new LTRect (280f, 1100f, 377f, 67f);
		btnRect [3] = new LTRect (1800f, 0f, 166f, 74f);
		btnRect [4] = new LTRect (280f, 1100f, 166f, 74f);
		btnRect [5] = new LTRect (280f, 300f, 166f, 74f);
		btnRect [6] = new LTRect (280f, 270f, 88f, 88f);
		btnRect [7] = new LTRect (100f, 450f, 837f, 128f);
		btnRect [8] = new LTRect (450f, 800f, 482f, 88f);
		btnRect [9] = new LTRect (450f, 320f, 482f, 88f);
		btnRect [24] = new LTRect (1100f, 100f, 548f, 540f);
		btnRect [25] = new LTRect (430f, 100f, 548f, 540f);
		
		//new mode
		
		btnRect [10] = new LTRect (1500f, 225f, 714f, 67f);
		// Entries are set up in pairs such as 10 and 11 that share y, width and height and differ
		// only in x.
		btnRect [11] = new LTRect (160f, 225f, 714f, 67f);
		btnRect [12] = new LTRect (-1200f, 500f, 899f, 128f);
		btnRect [13] = new LTRect (85f, 500f, 899f, 128f);
		
		
		//new Storymap
		btnRect [14] = new LTRect (1000f, 135f, 690f, 220f);
		btnRect [15] = new LTRect (170f, 135f, 690f, 220f);
		btnRect [16] = new LTRect (-1000f, 550f, 846f, 128f);
		btnRect [17] = new LTRect (100f, 550f, 846f, 128f);

		btnRect [47] = new LTRect (-1000f, 450f, 788f, 190f);
		btnRect [48] = new LTRect (120f, 450f, 788f, 190f);
		
		//new continue
		btnRect [18] = new LTRect (1000f, 200f, 324f, 67f);
		btnRect [19] = new LTRect (355f, 200f, 324f, 67f);
		btnRect [20] = new LTRect (-1000f, 470f, 527f, 67f);
		btnRect [21] = new LTRect (250f, 470f, 527f, 67f);
		btnRect [22] = new LTRect (-1000f, 220f, 323f, 85f);
		btnRect [23] = new LTRect (355f, 220f, 323f, 85f);
		
		
		// For Radio Box
		btnRect [26] = new LTRect (1000f, 0f, 1024f, 768f);
		// Full-size 1024x768 rectangles: 26 and 28 are offset 1000 to the right, 27 and 29 sit at
		// the origin.
		btnRect [27] = new LTRect (0f, 0f, 1024f, 768f);
		btnRect [28] = new LTRect (1000f, 0f, 1024f, 768f);
		btnRect [29] = new LTRect (0f, 0f, 1024f, 768f);
		btnRect [30] = new LTRect (-500f, 500f, 224f, 92f);
		btnRect [31] = new LTRect (1000f, 500f, 224f, 92f);
		
		//for ingame pauseMenu
		//image
		btnRect [32] = new LTRect (320f, -500f, 1024f, 249f);
		btnRect [33] = new LTRect (0f, 1000f, 1024f, 249f);
		//button
		btnRect [34] = new LTRect (1000f, 100f, 408f, 416f);
		btnRect [35] = new LTRect (430f, -500f, 160f, 160f);

		//for Weapon option
		btnRect [36] = new LTRect (-500f, 120f, 256f, 128f);
		btnRect [37] = new LTRect (1100f, 120f, 256f, 128f);
		btnRect [38] = new LTRect (-500f, 300f, 256f, 128f);
		btnRect [39] = new LTRect (1100f, 300f, 256f, 128f);
		btnRect [40] = new LTRect (400f, 1000f, 256f, 128f);
		
		//For nextWeaponOption
		btnRect [41] = new LTRect (0f, -1000f, 1024f, 768f);
		// Slots 41 to 43 and 49 are identical, all parked 1000 units above the area.
		btnRect [42] = new LTRect (0f, -1000f, 1024f, 768f);
		btnRect [43] = new LTRect (0f, -1000f, 1024f, 768f);
		btnRect [49] = new LTRect (0f, -1000f, 1024f, 768f);
		
		//For Mission
		btnRect [44] = new LTRect (1100f, 0f, 112f, 128f);
		btnRect [45] = new LTRect (1100f, 130f, 112f, 128f);
		btnRect [46] = new LTRect (-400f, 0f, 150f, 170f);
		
		//leveitems
		btnRect [51] = new LTRect (1000, 150, 475, 150);
		btnRect [52] = new LTRect (465, 150, 475, 150);
		btnRect [53] = new LTRect (1000, 340, 440, 110);
		btnRect [54] = new LTRect (465, 340, 440, 110);
		btnRect [55] = new LTRect (1000, 490, 410, 105);
		btnRect [56] = new LTRect (465, 490, 410, 105);
		btnRect [57] = new LTRect (-500, 0, 150, 150);
		btnRect [58] = new LTRect (-500, 600, 100, 80);
		btnRect [59] = new LTRect (1100, 600, 100, 80);
		
		// Only "FIRSTSCENE" starts tweens; "default" and any other string just rebuild the array.
		switch (currentState)
		{
		case "default":
						break;

				case "FIRSTSCENE":
						// Each move runs 1 s after a 0.4 s delay with expo ease-out, e.g. rect 0
						// goes from (280, 1000) to (300, 100).
						LeanTween.move (btnRect [0], new Vector2 (300, 100), 1f).setEase (LeanTweenType.easeOutExpo).setDelay (0.4f);
						LeanTween.move (btnRect [1], new Vector2 (400, 1300), 1f).setEase (LeanTweenType.easeOutExpo).setDelay (0.4f);
					
						LeanTween.move (btnRect [2], new Vector2 (350, 220), 1f).setEase (LeanTweenType.easeOutExpo).setDelay (0.4f);
						LeanTween.move (btnRect [3], new Vector2 (450, 1300), 1f).setEase (LeanTweenType.easeOutExpo).setDelay (0.4f);
						LeanTween.move (btnRect [4], new Vector2 (350, 230), 1f).setEase (LeanTweenType.easeOutExpo).setDelay (0.4f);

						LeanTween.move (btnRect [5], new Vector2 (300, 110), 1f).setEase (LeanTweenType.easeOutExpo).setDelay (0.4f);
						LeanTween.move (btnRect [6], new Vector2 (300, 80), 1f).setEase (LeanTweenType.easeOutExpo).setDelay (0.4f);
	
						break;
				}
		
	}

	void nextScreen()
	{
	}

	void FrogOff()
	{
	}
}
