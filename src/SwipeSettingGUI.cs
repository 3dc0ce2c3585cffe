/*
 * Draws one swipeable store card per GameObject with Unity's immediate-mode GUI. It picks the item
 * by parsing the object's name as a number and places the card horizontally by the object's x
 * position. Each OnGUI pass reads CameraDrag.enumMAPObject to choose the guns, grenades, power-ups
 * or gold tab, then reads PlayerPrefs for level, ownership, coin balance and grenade count to
 * decide which buttons and labels appear. Clicks do not spend coins here; they write a counter on
 * CameraDrag and switch enumMAPObject to a purchase or popup state, which code reading those
 * statics acts on. After the card, a page indicator driven by SwipeControl.currentValue and, on
 * the grenade tab, a grenade count are drawn at fixed screen positions.
 */
using UnityEngine;

public class SwipeSettingGUI : MonoBehaviour {
	/// <summary>
	/// Sets the card group's height, and its width when multiplied by
	/// SwipeControl.SharedInstance.NumberOfLevel: with five levels the group is 800 * 5 = 4000
	/// units wide and 800 tall, and card content drawn outside that rectangle is clipped.
	/// </summary>
	public static readonly int objectWidth = 800;
	public static readonly int objectHeight = 800;
	public static readonly int gapBtwObjects = 3;
	public static readonly int SCREEN_WIDTH = 960;
	public static readonly int SCREEN_HEIGHT = 640;
	
	/// <summary>
	/// Cached in Start because OnGUI reads its x position on every pass to offset the card, so
	/// moving the object slides the card across the screen.
	/// </summary>
	private Transform mytransform;
	/// <summary>
	/// Parsed from the GameObject's name in Start. Values 0 to 4 select a card within the current
	/// tab; any other value draws an empty group but still draws the page indicator and grenade
	/// badge.
	/// </summary>
	private int index;
	private Texture2D texture;
	/// <summary>
	/// Shared by every buy and select button. Start overwrites its normal and pressed backgrounds,
	/// so backgrounds set in the Inspector are replaced at runtime.
	/// </summary>
	public GUIStyle Store_gunSelectionButton;
	/// <summary>
	/// One style reused for every label. fontSize is changed many times during a pass and each
	/// label takes whatever size was set last, so moving a label line changes the size it is drawn
	/// at.
	/// </summary>
	public GUIStyle gunNameGUIStyle;
	/// <summary>
	/// While true, the gun and grenade cards draw the not-enough-coins overlay over the buy button
	/// and schedule notEnough to clear it after 0.8 seconds.
	/// </summary>
	private bool notEnoughCoins;
	/// <summary>
	/// Assigned in Start from Resources, replacing any clip set in the Inspector. It is played
	/// through the object's AudioSource on purchase clicks when the sound setting is on.
	/// </summary>
	public AudioClip Button_Click_Sound;
	public static int grenadeTemp;
	public static int grenadeTemp1;
	public static int grenadeTemp2;
	public static int grenadeTemp3;
	public static int grenadeTemp4;
	public static int grenadeFinalCounter;
	public Color ga;
	
	/// <summary>
	/// Runs once before the first OnGUI. It fills both styles and the click sound from Resources,
	/// then parses the object name into index. The name must be a plain integer such as "3":
	/// int.Parse throws on any other text, which aborts Start at that line and leaves index at its
	/// default 0, so the object draws card 0.
	/// </summary>
	void Start ()
	{
		// Resources.Load with an as cast yields null when the asset is absent or of another type,
		// which leaves the style with no background rather than throwing.
		Store_gunSelectionButton.normal.background = Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Button") as Texture2D;
		Store_gunSelectionButton.active.background = Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_ButtonPressed") as Texture2D;
		Button_Click_Sound = Resources.Load ("Sound/Last Stand Sounds/button") as AudioClip;
		gunNameGUIStyle.font = Resources.Load ("Hagin 3/GAU_cube_R") as Font;
		
		// Assigned before the parse, so the cached transform is set even if the name fails to
		// parse.
		mytransform = transform;
		index = int.Parse (mytransform.name);
	}
	
	/// <summary>
	/// Clears the overlay flag. It is called by name through Invoke 0.8 seconds after the overlay
	/// is drawn, so renaming this method breaks those string-based calls.
	/// </summary>
	void notEnough()
	{
		notEnoughCoins = false;
	}
	
	
	/// <summary>
	/// Unity may call this several times per frame, once per GUI event, so all drawing and click
	/// handling happen here. GUI.Button returns true only on the event that completes a click,
	/// which means each click body runs once per click.
	/// </summary>
	public void OnGUI ()
	{
		// Lower depth values draw over OnGUI scripts with higher depth, which keeps these cards
		// above other map GUI.
		GUI.depth = - 1;
		// Called before any rectangle is drawn so that whatever it applies covers all of the
		// fixed-unit coordinates below.
		InGameGuiScript.setGUIScale ();
		//-- making GUI text -
		gunNameGUIStyle.fontSize = 30;
		// Together with the size reset just above, this restores the shared label style at the
		// start of every pass. Branches below leave fontSize at values such as 15, 18 or 24, and
		// the next pass would otherwise start from the last one used.
		gunNameGUIStyle.fontStyle = FontStyle.Normal;
		gunNameGUIStyle.normal.textColor = Color.white;
		GUI.depth = - 1;
		// Card content uses coordinates relative to this group, whose left edge is 100 units left
		// of the object's x position. For example, x = 900 puts the window drawn at 350 at 1150
		// before scaling. EndGroup below is reached on every pass, which keeps Begin and End
		// balanced.
		GUI.BeginGroup (new Rect (mytransform.position.x - 100, 215, (objectWidth * SwipeControl.SharedInstance.NumberOfLevel), objectHeight));
		
		// Gun cards. Index 0 is always owned. Indices 1 to 4 each need a level read from XpOutOff
		// and a coin price: index 1 needs 1 and 1000, index 2 needs 2 and 2500, index 3 needs 3
		// and 3000, index 4 needs 4 and 5000. The branches are tested in the order 1, 3, 2, 4, but
		// each matches only its own card.
		if (CameraDrag.enumMAPObject == CameraDrag.GameState_MAP_LastStand.STORE_GUNS) {
			if (index == 0) {
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				// The pistol card has no price, lock or ownership check; clicking only sets
				// whichGunselectedSTORECouter to 1.
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
					// The click sound plays only when the stored setting is exactly 1. A missing
					// key reads as 0, so a fresh save stays silent.
					if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
						audio.PlayOneShot (Button_Click_Sound);
					CameraDrag.whichGunselectedSTORECouter = 1;
				}
				GUI.Label (new Rect (540, 20, 134, 24), "Pistol ", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 20;
				// The pistol always shows the EQUIPPED label, whatever whichGunselectedSTORECouter
				// currently holds.
				GUI.Label (new Rect (710, 235, 134, 24), "EQUIPPED", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 18;
				GUI.Label (new Rect (650, 80, 166, 74), "M9 \n\nSemi-Automatic", gunNameGUIStyle);
				GUI.Label (new Rect (650, 150, 166, 74), "DMG : 70-115", gunNameGUIStyle);
				GUI.Label (new Rect (650, 185, 166, 74), "CAP : 8", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (280, 100, 436, 110), Resources.Load ("Textures/InGameGUI/GUNS_Texture/Pistol_Texture") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			} else if (index == 1) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				// A missing XpOutOff key reads as 0, so a fresh save fails every gun's level test
				// and shows the lock icon instead of the purchase button.
				if (PlayerPrefs.GetInt ("XpOutOff") >= 1) {
					// A stored 1 marks the gun as owned. Any other value, including a missing key,
					// keeps it purchasable.
					if (PlayerPrefs.GetInt ("ShotGun") != 1) {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
								audio.PlayOneShot (Button_Click_Sound);
							
							// The test is strictly greater than the price. With exactly 1000 coins
							// the click opens the popup with counter 5; with 1001 it opens the
							// purchase popup with counter 2. The other guns use purchase counters
							// 3 (index 3), 4 (index 2) and 5 (index 4). Only the counter and state
							// change here, and no coins are deducted.
							if (PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED") > 1000) {
								
								CameraDrag.Store_Gun_Purchase_POP_Counter = 2;
								CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.Store_Gun_Purchase_POP;
							} else {
								CameraDrag.Store_Gun_POP_Counter = 5;
								CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
							}
							
						}
						
						gunNameGUIStyle.fontSize = 25;
						GUI.Label (new Rect (720, 235, 134, 24), "1000", gunNameGUIStyle);
						
					} 
				} 
				
				else {
					// Shown only while the level requirement is unmet, in place of the purchase
					// button and price.
					GUI.DrawTexture (new Rect (400, 160, 50, 50), Resources.Load ("Textures/InGameGUI/Ingame960pngs/LOCK_TEXTURE") as Texture2D);
				}
				
				GUI.Label (new Rect (500, 20, 134, 24), "Shot Gun", gunNameGUIStyle);
				
				// This ownership test runs separately from the level test above. When the gun is
				// owned, two buttons whose results are not read and the EQUIPPED label are drawn.
				// Otherwise another button covers the same rectangle as the purchase button.
				if (PlayerPrefs.GetInt ("ShotGun") == 1) {
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					gunNameGUIStyle.fontSize = 20;
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					
					GUI.Label (new Rect (710, 235, 134, 24), "EQUIPPED", gunNameGUIStyle);
					
				} else {
					gunNameGUIStyle.fontSize = 25;
					// While the gun is unlocked and unowned, the purchase button above is drawn
					// first at this rectangle and takes the press. This button therefore answers
					// taps mainly while the gun is locked, opening the popup with counter 1. The
					// other guns use counters 2 (index 3), 3 (index 2) and 4 (index 4).
					if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
						CameraDrag.Store_Gun_POP_Counter = 1;
						CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
						
					}
					GUI.Label (new Rect (720, 235, 134, 24), "1000", gunNameGUIStyle);
					
					GUI.color = Color.white;
				}
				
				gunNameGUIStyle.fontSize = 18;
				GUI.Label (new Rect (650, 80, 166, 74), "M870 Pump", gunNameGUIStyle);
				GUI.Label (new Rect (650, 130, 166, 74), "DMG : 65-135", gunNameGUIStyle);
				GUI.Label (new Rect (650, 170, 166, 74), "CAP : 10", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 15;
				// This unlock hint is drawn on the card in every state: locked, unlocked or owned.
				GUI.Label (new Rect (350, 250, 166, 74), "Needs Level 2 To Unlock", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (378, 100, 250, 110), Resources.Load ("Textures/InGameGUI/GUNS_Texture/ShotGun_Texture") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
				
				
				// The overlay is drawn last inside the card so it covers the buy button. Each pass
				// while the flag is set queues another delayed notEnough call, and every one of
				// those calls only sets the flag to false.
				if (notEnoughCoins) {
					GUI.DrawTexture (new Rect (605, 187, 270, 120), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Not_Enough_Coins_TEXTURE") as Texture2D);
					Invoke ("notEnough", .8f);
				}
			} else if (index == 3) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				// Index 3 needs level 3 and 3000 coins, and uses the same strict-greater coin test
				// as the shotgun card.
				if (PlayerPrefs.GetInt ("XpOutOff") >= 3) {
					if (PlayerPrefs.GetInt ("Machine_Gun") != 1) {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
								audio.PlayOneShot (Button_Click_Sound);
							
							// Exactly 3000 coins goes to the popup with counter 5; 3001 or more
							// goes to the purchase popup with counter 3.
							if (PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED") > 3000) {
								
								CameraDrag.Store_Gun_Purchase_POP_Counter = 3;
								CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.Store_Gun_Purchase_POP;
							} else {
								CameraDrag.Store_Gun_POP_Counter = 5;
								CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
							}
							
						}
						
						
						gunNameGUIStyle.fontSize = 25;
						GUI.Label (new Rect (720, 235, 134, 24), "3000", gunNameGUIStyle);
						
					} 
				} 
				
				else {
					GUI.DrawTexture (new Rect (400, 160, 50, 50), Resources.Load ("Textures/InGameGUI/Ingame960pngs/LOCK_TEXTURE") as Texture2D);
				}
				
				GUI.Label (new Rect (475, 20, 134, 24), "Machine Gun", gunNameGUIStyle);
				
				if (PlayerPrefs.GetInt ("Machine_Gun") == 1) {
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					gunNameGUIStyle.fontSize = 20;
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					
					GUI.Label (new Rect (710, 235, 134, 24), "EQUIPPED", gunNameGUIStyle);
					
				} else {
					gunNameGUIStyle.fontSize = 25;
					if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
						CameraDrag.Store_Gun_POP_Counter = 2;
						CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
						
					}
					GUI.Label (new Rect (720, 235, 134, 24), "3000", gunNameGUIStyle);
				}
				
				gunNameGUIStyle.fontSize = 18;
				GUI.Label (new Rect (650, 80, 166, 74), "Ak-47", gunNameGUIStyle);
				GUI.Label (new Rect (650, 130, 166, 74), "DMG : 160-200", gunNameGUIStyle);
				GUI.Label (new Rect (650, 170, 166, 74), "CAP : 20", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 15;
				GUI.Label (new Rect (350, 250, 166, 74), "Needs Level 4 To Unlock", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (370, 100, 260, 110), Resources.Load ("Textures/InGameGUI/GUNS_Texture/Rifle_Texture") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
				if (notEnoughCoins) {
					GUI.DrawTexture (new Rect (605, 187, 270, 120), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Not_Enough_Coins_TEXTURE") as Texture2D);
					Invoke ("notEnough", .8f);
				}
			} else if (index == 2) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (PlayerPrefs.GetInt ("XpOutOff") >= 2) {
					if (PlayerPrefs.GetInt ("Sniper") != 1) {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
								audio.PlayOneShot (Button_Click_Sound);
							
							// Exactly 2500 coins falls to the popup with counter 5; above that,
							// the purchase popup uses counter 4.
							if (PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED") > 2500) {
								
								CameraDrag.Store_Gun_Purchase_POP_Counter = 4;
								CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.Store_Gun_Purchase_POP;
							} else {
								CameraDrag.Store_Gun_POP_Counter = 5;
								CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
							}
							
						}
					} 
					// This price label sits outside the ownership test, so it is drawn whenever
					// the level is met, owned or not, at the pass-start size of 30. The unowned
					// branch below draws the same price again at size 25.
					GUI.Label (new Rect (720, 235, 134, 24), "2500", gunNameGUIStyle);
					
				} 
				
				else {
					GUI.DrawTexture (new Rect (400, 160, 50, 50), Resources.Load ("Textures/InGameGUI/Ingame960pngs/LOCK_TEXTURE") as Texture2D);
				}
				
				// The title takes the size left set at this point, which is 30 when the price
				// label above was drawn last.
				GUI.Label (new Rect (550, 20, 134, 24), "Sniper", gunNameGUIStyle);
				
				if (PlayerPrefs.GetInt ("Sniper") == 1) {
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					gunNameGUIStyle.fontSize = 20;
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					
					GUI.Label (new Rect (710, 235, 134, 24), "EQUIPPED", gunNameGUIStyle);
					
				} else {
					gunNameGUIStyle.fontSize = 25;
					if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
						CameraDrag.Store_Gun_POP_Counter = 3;
						CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
						
					}
					GUI.Label (new Rect (720, 235, 134, 24), "2500", gunNameGUIStyle);
				}
				
				gunNameGUIStyle.fontSize = 18;
				// The leading newline pushes the name one line down inside its label rectangle.
				GUI.Label (new Rect (650, 80, 166, 74), "\nM14 EBR", gunNameGUIStyle);
				GUI.Label (new Rect (650, 130, 166, 74), "DMG : 80-120", gunNameGUIStyle);
				GUI.Label (new Rect (650, 160, 166, 74), "CAP : 12", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 15;
				GUI.Label (new Rect (350, 250, 166, 74), "Needs Level 3 To Unlock", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (375, 100, 250, 110), Resources.Load ("Textures/InGameGUI/GUNS_Texture/Sniper_Texture") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
				if (notEnoughCoins) {
					GUI.DrawTexture (new Rect (605, 187, 270, 120), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Not_Enough_Coins_TEXTURE") as Texture2D);
					Invoke ("notEnough", .8f);
				}
				
			} else if (index == 4) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (PlayerPrefs.GetInt ("XpOutOff") >= 4) {
					if (PlayerPrefs.GetInt ("Turret") != 1) {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
								audio.PlayOneShot (Button_Click_Sound);
							
							// Exactly 5000 coins falls to the popup with counter 5; above that,
							// the purchase popup uses counter 5 as well, but in the purchase
							// state.
							if (PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED") > 5000) {
								
								CameraDrag.Store_Gun_Purchase_POP_Counter = 5;
								CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.Store_Gun_Purchase_POP;
							} else {
								CameraDrag.Store_Gun_POP_Counter = 5;
								CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
							}
							
						}
					} 
					// As on the index 2 card, the price is drawn whenever the level is met,
					// whether or not the turret is owned.
					GUI.Label (new Rect (720, 235, 134, 24), "5000", gunNameGUIStyle);
				} 
				
				else {
					GUI.DrawTexture (new Rect (400, 160, 50, 50), Resources.Load ("Textures/InGameGUI/Ingame960pngs/LOCK_TEXTURE") as Texture2D);
				}
				
				GUI.Label (new Rect (545, 20, 134, 24), "Turret", gunNameGUIStyle);
				
				if (PlayerPrefs.GetInt ("Turret") == 1) {
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					gunNameGUIStyle.fontSize = 20;
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					
					GUI.Label (new Rect (710, 235, 134, 24), "EQUIPPED", gunNameGUIStyle);
					
				} else {
					gunNameGUIStyle.fontSize = 25;
					if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
						CameraDrag.Store_Gun_POP_Counter = 4;
						CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
						
					}
					GUI.Label (new Rect (720, 235, 134, 24), "5000", gunNameGUIStyle);
				}
				
				gunNameGUIStyle.fontSize = 18;
				GUI.Label (new Rect (645, 80, 166, 74), "\nMX-Series ", gunNameGUIStyle);
				GUI.Label (new Rect (650, 130, 166, 74), "DMG : 220-250", gunNameGUIStyle);
				GUI.Label (new Rect (650, 160, 166, 74), "CAP : 30", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 15;
				GUI.Label (new Rect (350, 250, 166, 74), "Needs Level 5 To Unlock", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (375, 100, 250, 110), Resources.Load ("Textures/InGameGUI/GUNS_Texture/gun") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
				
				if (notEnoughCoins) {
					GUI.DrawTexture (new Rect (605, 187, 270, 120), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Not_Enough_Coins_TEXTURE") as Texture2D);
					Invoke ("notEnough", .8f);
				}
			}
		}
		
		// Grenade cards. The cap check and count on all five cards read the same Grenade_1 key,
		// capped at 5. Prices of 150, 200, 270, 400 and 800 map to purchase counters 6 to 10, and
		// every not-enough-coins tap uses popup counter 6. A missing key reads as 0, so a new save
		// can buy.
		if (CameraDrag.enumMAPObject == CameraDrag.GameState_MAP_LastStand.STORE_GRENADE) {
			if (index == 0) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (PlayerPrefs.GetInt ("Grenade_1") != 5) {
					// Coins must exceed the price: exactly 150 routes to the popup, while 151
					// routes to the purchase popup. Only the purchase path plays the click sound.
					if (PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED") > 150) {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
								audio.PlayOneShot (Button_Click_Sound);
							CameraDrag.Store_Gun_Purchase_POP_Counter = 6;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.Store_Gun_Purchase_POP;
						}
					} else {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							CameraDrag.Store_Gun_POP_Counter = 6;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
						}
					}
				}
				// At the cap the button is drawn without reading its result, so taps do nothing,
				// and the price is replaced by the max-cap label. The test is == 5, so a stored
				// count above 5 would still show the purchase button instead.
				if (PlayerPrefs.GetInt ("Grenade_1") == 5) {
					gunNameGUIStyle.fontSize = 16;
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					GUI.Label (new Rect (710, 231, 134, 24), "\tMax Cap\n\tReached", gunNameGUIStyle);
				} else {
					gunNameGUIStyle.fontSize = 25;
					GUI.Label (new Rect (730, 235, 134, 24), "150", gunNameGUIStyle);
				}
				// The title size is set explicitly because the branch above leaves fontSize at 16
				// or 25.
				gunNameGUIStyle.fontSize = 30;
				GUI.Label (new Rect (500, 20, 134, 24), "Grenade 1", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 18;
				GUI.Label (new Rect (635, 100, 166, 74), "M47 CS Grenade", gunNameGUIStyle);
				GUI.Label (new Rect (635, 150, 166, 74), "DMG: 100", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (445, 90, 94, 121), Resources.Load ("Textures/InGameGUI/GRENADE_Texture/Grenade_1") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
				
				if (notEnoughCoins) {
					GUI.DrawTexture (new Rect (605, 187, 270, 120), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Not_Enough_Coins_TEXTURE") as Texture2D);
					Invoke ("notEnough", .8f);
				}
			} else if (index == 1) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (PlayerPrefs.GetInt ("Grenade_1") != 5) {
					if (PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED") > 200) {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
								audio.PlayOneShot (Button_Click_Sound);
							CameraDrag.Store_Gun_Purchase_POP_Counter = 7;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.Store_Gun_Purchase_POP;
						}
					} else {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							CameraDrag.Store_Gun_POP_Counter = 6;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
						}
					}
				}
				if (PlayerPrefs.GetInt ("Grenade_1") == 5) {
					gunNameGUIStyle.fontSize = 16;
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					GUI.Label (new Rect (710, 231, 134, 24), "\tMax Cap\n\tReached", gunNameGUIStyle);
				} else {
					gunNameGUIStyle.fontSize = 25;
					GUI.Label (new Rect (730, 235, 134, 24), "200", gunNameGUIStyle);
				}
				gunNameGUIStyle.fontSize = 30;
				GUI.Label (new Rect (500, 20, 134, 24), "Grenade 2", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 25;
				gunNameGUIStyle.fontSize = 17;
				GUI.Label (new Rect (635, 100, 166, 74), "M67 Frag Grenade", gunNameGUIStyle);
				GUI.Label (new Rect (635, 150, 166, 74), "DMG: 200", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (445, 90, 94, 121), Resources.Load ("Textures/InGameGUI/GRENADE_Texture/Grenade_2") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
				// Leaves fontSize at 24 for the rest of the pass; the grenade badge below sets 24
				// again itself.
				gunNameGUIStyle.fontSize = 24;
				if (notEnoughCoins) {
					GUI.DrawTexture (new Rect (605, 187, 270, 120), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Not_Enough_Coins_TEXTURE") as Texture2D);
					Invoke ("notEnough", .8f);
				}
			} else if (index == 2) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (PlayerPrefs.GetInt ("Grenade_1") != 5) {
					if (PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED") > 270) {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
								audio.PlayOneShot (Button_Click_Sound);
							CameraDrag.Store_Gun_Purchase_POP_Counter = 8;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.Store_Gun_Purchase_POP;
						}
					} else {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							CameraDrag.Store_Gun_POP_Counter = 6;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
						}
					}
				}
				if (PlayerPrefs.GetInt ("Grenade_1") == 5) {
					gunNameGUIStyle.fontSize = 16;
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					GUI.Label (new Rect (710, 231, 134, 24), "\tMax Cap\n\tReached", gunNameGUIStyle);
				} else {
					gunNameGUIStyle.fontSize = 25;
					GUI.Label (new Rect (730, 235, 134, 24), "270", gunNameGUIStyle);
				}
				gunNameGUIStyle.fontSize = 30;
				GUI.Label (new Rect (500, 20, 134, 24), "Grenade 3", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 17;
				GUI.Label (new Rect (635, 100, 166, 74), "M26 Frag Grenade", gunNameGUIStyle);
				GUI.Label (new Rect (635, 150, 166, 74), "DMG: 300", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (445, 90, 94, 121), Resources.Load ("Textures/InGameGUI/GRENADE_Texture/Grenade_3") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
				gunNameGUIStyle.fontSize = 24;
				if (notEnoughCoins) {
					GUI.DrawTexture (new Rect (605, 187, 270, 120), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Not_Enough_Coins_TEXTURE") as Texture2D);
					Invoke ("notEnough", .8f);
				}
			} else if (index == 3) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (PlayerPrefs.GetInt ("Grenade_1") != 5) {
					if (PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED") > 400) {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
								audio.PlayOneShot (Button_Click_Sound);
							CameraDrag.Store_Gun_Purchase_POP_Counter = 9;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.Store_Gun_Purchase_POP;
						}
					} else {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							CameraDrag.Store_Gun_POP_Counter = 6;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
						}
					}
				}
				if (PlayerPrefs.GetInt ("Grenade_1") == 5) {
					gunNameGUIStyle.fontSize = 16;
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					GUI.Label (new Rect (710, 231, 134, 24), "\tMax Cap\n\tReached", gunNameGUIStyle);
				} else {
					gunNameGUIStyle.fontSize = 25;
					GUI.Label (new Rect (730, 235, 134, 24), "400", gunNameGUIStyle);
				}
				gunNameGUIStyle.fontSize = 30;
				GUI.Label (new Rect (500, 20, 134, 24), "Grenade 4", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 17;
				GUI.Label (new Rect (630, 100, 166, 74), "MKII Hand Grenade", gunNameGUIStyle);
				GUI.Label (new Rect (630, 150, 166, 74), "DMG: 400", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (445, 90, 94, 121), Resources.Load ("Textures/InGameGUI/GRENADE_Texture/Grenade_4") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
				gunNameGUIStyle.fontSize = 24;
				if (notEnoughCoins) {
					GUI.DrawTexture (new Rect (605, 187, 270, 120), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Not_Enough_Coins_TEXTURE") as Texture2D);
					Invoke ("notEnough", .8f);
				}
			} else if (index == 4) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (PlayerPrefs.GetInt ("Grenade_1") != 5) {
					if (PlayerPrefs.GetInt ("PlayerPref_COINS_GAINED") > 800) {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							if (PlayerPrefs.GetInt ("IngameSoundon") == 1)
								audio.PlayOneShot (Button_Click_Sound);
							CameraDrag.Store_Gun_Purchase_POP_Counter = 10;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.Store_Gun_Purchase_POP;
						}
					} else {
						if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
							CameraDrag.Store_Gun_POP_Counter = 6;
							CameraDrag.enumMAPObject = CameraDrag.GameState_MAP_LastStand.SOTRE_GUN_POPUP;
						}
					}
				}
				if (PlayerPrefs.GetInt ("Grenade_1") == 5) {
					gunNameGUIStyle.fontSize = 16;
					GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton);
					GUI.Label (new Rect (710, 231, 134, 24), "\tMax Cap\n\tReached", gunNameGUIStyle);
				} else {
					gunNameGUIStyle.fontSize = 25;
					GUI.Label (new Rect (730, 235, 134, 24), "800", gunNameGUIStyle);
				}
				gunNameGUIStyle.fontSize = 30;
				GUI.Label (new Rect (500, 20, 134, 24), "Grenade 5", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 17;
				GUI.Label (new Rect (630, 100, 166, 74), "MKIII Hand Grenade", gunNameGUIStyle);
				GUI.Label (new Rect (630, 150, 166, 74), "DMG: 500", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (445, 90, 94, 121), Resources.Load ("Textures/InGameGUI/GRENADE_Texture/Grenade_5") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
				gunNameGUIStyle.fontSize = 24;
				if (notEnoughCoins) {
					GUI.DrawTexture (new Rect (605, 187, 270, 120), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/Not_Enough_Coins_TEXTURE") as Texture2D);
					Invoke ("notEnough", .8f);
				}
			}
		}
		
		// Power-up cards show a price and a description only. Tapping sets
		// whichGunselectedSTORECouter to index + 1 (1 to 5), with no coin, level or ownership test
		// and no click sound here.
		if (CameraDrag.enumMAPObject == CameraDrag.GameState_MAP_LastStand.STORE_POWERUP) {
			if (index == 0) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
					CameraDrag.whichGunselectedSTORECouter = 1;
				}
				// The title uses the size still in effect from the pass start, 30, because nothing
				// above on this card changes it.
				GUI.Label (new Rect (530, 20, 134, 24), "Dragger", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 25;
				GUI.Label (new Rect (730, 235, 134, 24), "100", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 18;
				// Each \n\n pair spaces the description lines one blank line apart within the
				// 74-unit-tall label rectangle.
				GUI.Label (new Rect (650, 100, 166, 74), "Slows All \n\nZombies For\n\n10 Sec", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (420, 75, 136, 146), Resources.Load ("Textures/InGameGUI/POWERUP_TEXTURE/SLOW_TIMER_TEXTURE") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			} else if (index == 1) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
					CameraDrag.whichGunselectedSTORECouter = 2;
				}
				GUI.Label (new Rect (540, 20, 134, 24), "Freeze", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 25;
				GUI.Label (new Rect (730, 235, 134, 24), "150", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 18;
				GUI.Label (new Rect (650, 100, 166, 74), "Freezes All \n\nZombies For\n\n10 Sec", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (420, 75, 136, 146), Resources.Load ("Textures/InGameGUI/POWERUP_TEXTURE/Stop_TUXTURE") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			} else if (index == 2) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
					CameraDrag.whichGunselectedSTORECouter = 3;
				}
				GUI.Label (new Rect (550, 20, 134, 24), "Shield", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 25;
				GUI.Label (new Rect (730, 235, 134, 24), "200", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 18;
				GUI.Label (new Rect (637, 100, 166, 74), "Enables\n\nProtective\n\nShield For 10 Sec", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (420, 75, 136, 146), Resources.Load ("Textures/InGameGUI/POWERUP_TEXTURE/Shield_TEXTURE") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			} else if (index == 3) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
					CameraDrag.whichGunselectedSTORECouter = 4;
				}
				GUI.Label (new Rect (470, 20, 134, 24), "Infinite Ammo", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 25;
				GUI.Label (new Rect (730, 235, 134, 24), "300", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 18;
				GUI.Label (new Rect (650, 100, 166, 74), "Gives Unlimited \n\nAmmo For 10 Sec", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (420, 75, 136, 146), Resources.Load ("Textures/InGameGUI/POWERUP_TEXTURE/Infinity_TEXTURE") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			} else if (index == 4) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
					CameraDrag.whichGunselectedSTORECouter = 5;
				}
				GUI.Label (new Rect (510, 20, 134, 24), "Air Strike", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 25;
				GUI.Label (new Rect (730, 235, 134, 24), "350", gunNameGUIStyle);
				gunNameGUIStyle.fontSize = 18;
				GUI.Label (new Rect (650, 100, 166, 74), "Releases Rain \n\nOf Missiles For\n\n10 Sec", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (420, 75, 136, 146), Resources.Load ("Textures/InGameGUI/POWERUP_TEXTURE/Air_StrikeTexture") as Texture2D);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			}
		}
		
		// Gold cards draw a titled window, a button whose result is not read, and the coin icon.
		// They read no PlayerPrefs and show no price or description.
		if (CameraDrag.enumMAPObject == CameraDrag.GameState_MAP_LastStand.STORE_GOLD) {
			if (index == 0) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
				}
				GUI.Label (new Rect (550, 20, 134, 24), "Gold 1", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			} else if (index == 1) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
				}
				GUI.Label (new Rect (550, 20, 134, 24), "Gold 2", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			} else if (index == 2) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
				}
				GUI.Label (new Rect (550, 20, 134, 24), "Gold 3", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			} else if (index == 3) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
				}
				GUI.Label (new Rect (550, 20, 134, 24), "Gold 4", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			} else if (index == 4) {
				
				GUI.DrawTexture (new Rect (350, 0, 512, 277), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1") as Texture2D);
				if (GUI.Button (new Rect (625, 215, 230, 67), string.Empty, Store_gunSelectionButton)) {
				}
				GUI.Label (new Rect (550, 20, 134, 24), "Gold 5", gunNameGUIStyle);
				GUI.DrawTexture (new Rect (645, 225, 44, 43), Resources.Load ("Textures/LastStand_MapGUI/coin") as Texture2D);
			}
		}
		// Closes the group opened above. Everything after this uses unshifted coordinates, so it
		// stays in place while the cards slide.
		GUI.EndGroup ();
		
		// Page indicator for any store tab: the bar is fixed and the dot moves with
		// SwipeControl.currentValue. Every instance of this script draws it at the same spot, so
		// the copies overlap exactly. Values outside 0 to 4 draw neither the bar nor the dot.
		if (CameraDrag.enumMAPObject == CameraDrag.GameState_MAP_LastStand.STORE_GUNS || CameraDrag.enumMAPObject == 
		    CameraDrag.GameState_MAP_LastStand.STORE_GRENADE || CameraDrag.enumMAPObject == 
		    CameraDrag.GameState_MAP_LastStand.STORE_POWERUP || CameraDrag.enumMAPObject == 
		    CameraDrag.GameState_MAP_LastStand.STORE_GOLD) {
			// Dot x positions for pages 0 to 4 are 368, 411, 454, 500 and 544, steps of 43, 43, 46
			// and 44 units along a bar that starts at 350 and is 238 wide.
			if (SwipeControl.currentValue == 0) {
				GUI.DrawTexture (new Rect (350, 515, 238, 32), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator") as Texture2D);
				GUI.DrawTexture (new Rect (368, 520, 23, 23), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator_Point") as Texture2D);
			} else if (SwipeControl.currentValue == 1) {
				GUI.DrawTexture (new Rect (350, 515, 238, 32), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator") as Texture2D);
				GUI.DrawTexture (new Rect (411, 520, 23, 23), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator_Point") as Texture2D);
			} else if (SwipeControl.currentValue == 2) {
				GUI.DrawTexture (new Rect (350, 515, 238, 32), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator") as Texture2D);
				GUI.DrawTexture (new Rect (454, 520, 23, 23), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator_Point") as Texture2D);
			} else if (SwipeControl.currentValue == 3) {
				GUI.DrawTexture (new Rect (350, 515, 238, 32), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator") as Texture2D);
				GUI.DrawTexture (new Rect (500, 520, 23, 23), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator_Point") as Texture2D);
			} else if (SwipeControl.currentValue == 4) {
				GUI.DrawTexture (new Rect (350, 515, 238, 32), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator") as Texture2D);
				GUI.DrawTexture (new Rect (544, 520, 23, 23), Resources.Load ("Textures/LastStand_MapGUI/STORE_UI/STORE_Indicator_Point") as Texture2D);
			}
		}
		// Grenade count badge, shown on the grenade tab only while currentValue is 0 to 4. It
		// reads Grenade_1 and appends "/5", so a stored 3 shows "3/5" and a missing key shows
		// "0/5".
		if (CameraDrag.enumMAPObject == CameraDrag.GameState_MAP_LastStand.STORE_GRENADE) {
			if (SwipeControl.currentValue == 0 || SwipeControl.currentValue == 1 || SwipeControl.currentValue == 2 || SwipeControl.currentValue == 3 || SwipeControl.currentValue == 4) {
				GUI.DrawTexture (new Rect (610, 490, 118, 62), Resources.Load ("Textures/InGameGUI/GRENADE_Texture/Grenade_StoreCounter") as Texture2D);
				
				gunNameGUIStyle.fontSize = 24;
				GUI.Label (new Rect (660, 514, 166, 74), PlayerPrefs.GetInt ("Grenade_1") + "/5", gunNameGUIStyle);
			} 
		}
	}
}
