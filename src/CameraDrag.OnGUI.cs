/*
 * Draws the menu screens shown outside gameplay with Unity's immediate-mode GUI and moves between
 * them by reassigning enumMAPObject, the one field the switch reads. A new value is drawn from the
 * next OnGUI pass on, while the rest of the current case still runs. Every case writes into the
 * shared missionTextGUIStyle, so font size, style, colour and alignment left by one label carry to
 * the next label, the next case and the next pass; that is why most blocks set them again before
 * drawing. Persistent progress lives in PlayerPrefs: coin, XP and tier keys feed the header, the
 * settings rows read and write flags stored as 1 or 2, and the purchase popups add items and
 * subtract prices. backkeypress1 is raised outside this method and consumed here, while
 * Game_Quit_POP_Counter, Store_Gun_POP_Counter and Store_Gun_Purchase_POP_Counter record which
 * screen or item a popup came from so its buttons know where to go or what to apply.
 */
using UnityEngine;

public partial class CameraDrag : MonoBehaviour
{
    /// <summary>
    /// Unity calls OnGUI several times per frame, once per GUI event such as layout, repaint and
    /// input. Every statement below therefore runs once per event rather than once per frame,
    /// including PlayerPrefs reads, Resources.Load lookups, Invoke scheduling and counters such as
    /// Ypos1 and alpha1. GUI.Button returns true only during the event that completes a click, so
    /// the state changes inside button blocks happen once per click.
    /// </summary>
    void OnGUI()
    {
        // Called before anything is drawn, so whatever GUI state it sets is in place for every
        // rectangle in this pass. All rectangles below are laid out against a 960 by 640 screen,
        // as the full-screen backgrounds show.
        InGameGuiScript.setGUIScale();

        // Exactly one screen is handled per pass; a value of enumMAPObject that no case lists
        // draws nothing at all.
        switch (enumMAPObject)
        {
            // Map screen: background strips, the coin and XP header, the settings gear, the bottom
            // tab bar, and, while SplashScreenTexture is 0 or 1, a splash or fade layer drawn over
            // everything else.
            case GameState_MAP_LastStand.MAP_LASTSTAND_UI:
                // Font settings come first because the shared style still holds whatever the
                // previous screen, or the end of the previous pass, left in it.
                missionTextGUIStyle.fontSize = 20;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;

                // Textures are looked up by path under a Resources folder on every pass; a renamed
                // or moved asset makes the cast yield null instead of a texture.
                GUI.DrawTexture(new Rect(0, 0, 960, 141), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/Black_BGSTRIP"));
                // The negative height makes the rectangle run upward from y 640, so this strip
                // covers y 499 to 640 at the bottom edge, mirroring the top strip that covers y 0
                // to 141.
                GUI.DrawTexture(new Rect(0, 640, 960, -141), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/Black_BGSTRIP"));
                // IMGUI layers in call order, so this full-screen texture, drawn after both
                // strips, lies on top of them.
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/BG_PIPES_Texture"));
                // A label with empty text shows only the background of the freeGoldTexture style,
                // forming the panel the coin balance and coin icon are drawn over.
                GUI.Label(new Rect(60, 6, 230, 74), "", freeGoldTexture);
                // Concatenating with an empty string turns the stored int into text; an unset key
                // reads as 0.
                GUI.Label(new Rect(130, 36, 669, 178), "" + PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"), missionTextGUIStyle); //Displaying Gold Player have collected from enemies
                GUI.DrawTexture(new Rect(525, 13, 268, 68), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar_bg"));
                // The negative width anchors the bar's right end at x 772 and grows it leftward by
                // the stored float. A stored 100 fills x 672 to 772; the background behind it
                // spans x 525 to 793, so a fill wider than 247 reaches past its left edge, and 0
                // draws no fill at all.
                GUI.DrawTexture(new Rect(772, 32, -PlayerPrefs.GetFloat("Xp_BAR_TEXTURE"), 26), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar"));
                // The XP badge is drawn after the fill so it overlaps the bar's right end.
                GUI.DrawTexture(new Rect(750, 5, 88, 88), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp"));
                // Right alignment keeps the XP count flush against the tier total that starts at x
                // 640, whatever its number of digits. The alignment is put back to UpperLeft
                // straight after because every later label in this and the other cases is laid out
                // left-aligned.
                missionTextGUIStyle.alignment = TextAnchor.UpperRight;
                GUI.Label(new Rect(610, 36, 35, 178), "" + PlayerPrefs.GetInt("PlayerPref_XP_GAINED"), missionTextGUIStyle); //Displaying Xp Player have collected from enemies
                missionTextGUIStyle.alignment = TextAnchor.UpperLeft;
                // XpOutOff picks the level tier: 0 to 4 show level 1 to 5 with totals 500, 1250,
                // 5000, 10000 and 10000. Any other value draws no total, no caption and no level
                // digit, leaving only the count.
                if (PlayerPrefs.GetInt("XpOutOff") == 0)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /500", missionTextGUIStyle);
                    // White is set after the total, so the total itself uses whatever colour the
                    // style already held; the caption and level digit are drawn white.
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    // The level digit is drawn at 30 and the size drops back to 20 immediately, so
                    // whatever follows the chain still gets header size.
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "1", missionTextGUIStyle); //Player Level
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 1)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /1250", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "2", missionTextGUIStyle); //Player Level
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 2)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /5000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "3", missionTextGUIStyle); //Player Level
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 3)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "4", missionTextGUIStyle); //Player Level
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 4)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "5", missionTextGUIStyle); //Player Level
                    missionTextGUIStyle.fontSize = 20;
                }
                // Reset after the chain so the tab bar is white even when XpOutOff matched no
                // tier.
                missionTextGUIStyle.normal.textColor = Color.white;
                // The gear shows an interstitial ad before switching to settings. When none is
                // ready a request is made and display is called straight after, in the same pass.
                // The click sound plays only while IngameSoundon is 1.
                if (GUI.Button(new Rect(886, 12, 63, 62), "", settingButton))
                {
                    if (!AdMobAndroid.isInterstitalReady())
                        AdMobAndroid.requestInterstital("ADMOB_INTERSTITIAL_UNIT_ID");
                    AdMobAndroid.displayInterstital();
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    // The new state is drawn from the next pass; the rest of this case, including
                    // the tab bar and any splash layer, is still drawn now.
                    enumMAPObject = GameState_MAP_LastStand.SETTINGS_UI_BUTTON;
                }
                // Tab labels use size 15, except CREDITS, which is drawn at 13 further down.
                missionTextGUIStyle.fontSize = 15;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                // On this screen the MAP tab's click changes nothing; the pressed texture drawn
                // later over the same rectangle marks it as the current tab.
                if (GUI.Button(new Rect(20, 525, 120, 116), "", mapButton))
                {
                }
                // STORE goes to STORE_UI, which draws nothing and forwards to STORE_GUNS on its
                // next pass, so the store opens on the guns tab.
                if (GUI.Button(new Rect(135, 525, 120, 116), "", storeButton))
                {
                    if (!AdMobAndroid.isInterstitalReady())
                        AdMobAndroid.requestInterstital("ADMOB_INTERSTITIAL_UNIT_ID");
                    AdMobAndroid.displayInterstital();
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1 && PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.STORE_UI;
                }
                GUI.Label(new Rect(163, 575, 166, 74), "STORE", missionTextGUIStyle);
                // Credits opens without an ad; the credits screen resumes scrolling from whatever
                // Ypos1 currently holds.
                if (GUI.Button(new Rect(820, 525, 120, 116), "", creditButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.CREDITS_UI;
                }
                // Drawn after the MAP button so the pressed look sits over it; a texture drawn
                // later does not stop the earlier button from receiving clicks.
                GUI.DrawTexture(new Rect(20, 525, 120, 116), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/Button_PressedTexture"));
                GUI.Label(new Rect(60, 575, 166, 74), "MAP", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 13;
                GUI.Label(new Rect(845, 575, 166, 84), "CREDITS", missionTextGUIStyle);
                // The coin icon is drawn last in the header so it sits on the freeGoldTexture
                // panel, left of the balance that starts at x 130.
                GUI.DrawTexture(new Rect(75, 20, 44, 43), MONEYTEXTURE);

                // The back key opens the quit popup with counter 1, which makes its NO button
                // return to this map. Clearing the flag keeps the popup from being reopened on the
                // next pass.
                if (backkeypress1)
                {
                    Game_Quit_POP_Counter = 1; //Go Back to Map Screen
                    enumMAPObject = GameState_MAP_LastStand.GAME_QUIT_POPUP;
                    backkeypress1 = false;
                }
                // While SplashScreenTexture is 0 the splash covers the whole 960 by 640 map, and
                // every pass schedules another call of SplashScreenOnluOnce two seconds ahead, so
                // several calls can be pending before the value changes.
                if (SplashScreenTexture == 0)
                {
                    GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/TEX_CALROTRO_SPLASH"));
                    Invoke("SplashScreenOnluOnce", 2f);
                }
                // Value 1 runs a fade: alpha1 moves by fadeDir × fadeSpeed × deltaTime × 0.8 per
                // pass and is clamped to 0 to 1. For example fadeDir −1, fadeSpeed 1.5 and
                // deltaTime 0.02 take 0.024 off per pass, about 42 passes from opaque to clear.
                if (SplashScreenTexture == 1)
                {
                    alpha1 += fadeDir * fadeSpeed * Time.deltaTime * 0.8f;
                    alpha1 = Mathf.Clamp01(alpha1);
                    // GUI.color tints whatever is drawn after it by alpha1; because the fade
                    // texture is the last thing this case draws, it lies over the entire map UI.
                    GUI.color = new Color(1, 1, 1, alpha1);
                    // GUI.depth orders this script's GUI against other scripts' OnGUI output;
                    // lower values are drawn on top.
                    GUI.depth = drawDepth;
                    GUI.DrawTexture(new Rect(0, 0, 960, 640), fadeTexture);

                    // As with the splash, every pass in this state schedules another
                    // SplashScreenOnluOnce1 call three seconds ahead.
                    Invoke("SplashScreenOnluOnce1", 3f);
                }
                break;
            // Mission briefing for DesertScene_MissionCounter, a static on
            // SpawnPositionScript_DesertLevel1: title and briefing text, START and CANCEL, and a
            // loading overlay once START has been pressed.
            case GameState_MAP_LastStand.START_MISSION:

                // Cleared on every pass, so the back key has no effect while the briefing is open.
                backkeypress1 = false;
                missionTextGUIStyle.fontSize = 25;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                GUI.DrawTexture(new Rect(170, 20, 646, 180), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Title_BG"));
                GUI.DrawTexture(new Rect(120, 200, 742, 380), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/SETTING_FRAME"));
                // Titles are drawn at 32; each branch drops to 28 before its body text except
                // mission 14, whose body stays at 32.
                missionTextGUIStyle.fontSize = 32;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                // Each mission number from 1 to 30 has its own title and briefing and sets
                // WeaponsScript.Combokill_On on every pass it is shown. Any other counter value
                // shows only the frames and buttons.
                if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  1", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "Citizens in Southern blvd.\n\nhave been plagued by a\n\nvirus. Quarantine its spread\n\nand save the rest.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  2", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "The strain identified as\n\nV-24, is a deadly pathogen\n\nthat makes its hosts\n\naggressive. ", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  3", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "The infected are getting\n\nstronger and predatory.\n\n25 of them at large. Take\n\nthem down.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  4", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "Seems its just beginning to\n\nget worse. There are more\n\nthen what was estimated.\n\n30 more..terminate them.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  5", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "As expected these uglies\n\nare multiplying .. got a\n\nhorde of 35 more coming to\n\nyou..", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  6", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "Keep on it buddy.. its just\n\nstarted.. about 40 more\n\ntowards you.. aim for the\n\nhead.. save Ammo.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  7", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    // Three-line briefings start at y 295 instead of 255, so the shorter text sits
                    // lower in the frame.
                    GUI.Label(new Rect(220, 295, 134, 24), "Shoot at sight orders\n\nfrom HQ. Wipe out the zombie\n\nhoarde.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  8", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "Another 30 people infected.\n\nThey're zombies now and\n\nmust be contained.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  9", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "The infection rate is\n\naccelerating. 30 more to be\n\neliminated.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  10", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "The zombies are beginning\n\nto notice your coordinates.\n\n30 near by. Fire away!", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 11)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  11", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "You're good with a gun and\n\na great shot. Watch out for\n\nthe 30 newly infected\n\ncoming your way.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  12", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(215, 255, 134, 24), "Zombie mob attacking people\n\nin the car. The chopper will\n\nprovide an aerial sniper\n\nadvantage. ", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  13", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "The symptoms have worsened.\n\nThe zombies are getting\n\nmore vicious. Keep that\n\nfirepower up.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  14", missionTextGUIStyle);
                    GUI.Label(new Rect(220, 295, 134, 24), "Down to ground combat- a\n\n30 zombie hoarde waiting\n\nto be taken down.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  15", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "They continue to grow in\n\nnumber. Another 40 headed\n\nthis way. ", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  16", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "They seem to be everywhere\n\nnow. Blaze through these 30!", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  17", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "They are aiming at homes in\n\nthe county. They must be\n\ncontained.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  18", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "Another 30 people lost to\n\nthe zombies. Little choice\n\nbut to kill them. ", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  19", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "You have all the firepower\n\nyou need to stop the\n\nzombie proliferation.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  20", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "A band of 60 zombies moving\n\nwestward into the county.\n\nGo after them.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 21)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  21", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "You've contained the spread.\n\nHowever, 30 zombies have\n\nescaped the quarantine zone.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 22)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  22", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 295, 134, 24), "Another 30 people lost to\n\nthe zombies. Little choice\n\nbut to kill them. ", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  23", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "You've contained the spread.\n\nHowever, 30 zombies have\n\nescaped the quarantine zone.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 24)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  24", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "This looks like getting out\n\nof control. A person driving\n\na Truck infested is going\n\ncrash through. SHOOT the\n\nTRUCK !", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 25)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  25", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "This aint going to stop...\n\n50 more there. Upgrade\n\nyourself with new Weapons. ", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 26)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  26", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "The visibility is poor beware\n\nof all creatures, shoot\n\nevery thing that moves !", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 27)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  27", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "This is going to be crazy-\n\ni see loads of zombies and\n\ncreatures..make sure you\n\nare quick. ", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 28)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  28", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "Its getting hot.. bit less\n\nthen earlier but still keep\n\nthe stand.. about 50\n\ncoming your way. ", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 29)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  29", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;

                    GUI.Label(new Rect(220, 255, 134, 24), "This looks like a break\n\nabout 29 zombies only...\n\nnot sure.. be careful they \n\nlook more stronger.", missionTextGUIStyle);
                }
                else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 30)
                {
                    WeaponsScript.Combokill_On = true;
                    GUI.Label(new Rect(375, 95, 134, 24), "MISSION  30", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 28;
                    GUI.Label(new Rect(220, 255, 134, 24), "They have become\n\nstronger... make sure you\n\nhave all the Ammo !! ", missionTextGUIStyle);
                }
                // Button captions are drawn at 25, white; the branches above left the style at 28
                // or 32.
                missionTextGUIStyle.fontSize = 25;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                // START sets LoadiongCounter first so the loading overlay at the end of this case
                // is drawn in the same pass, then loads a scene chosen by the mission number.
                if (GUI.Button(new Rect(135, 518, 349, 125), "", startButton))
                {
                    LoadiongCounter = 1;
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);

                    // Scene table: 12 and 13 load Mission_2, 19 and 23 HeliCopter_Snow, 22 and 29
                    // Desert_SnowScene, and every other number from 1 to 30 DesertScene. Mission 1
                    // also stores WhichGunSelected as 1. A counter outside 1 to 30 loads nothing,
                    // while LoadiongCounter stays 1 and the loading overlay keeps showing.
                    if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 1)
                    {
                        PlayerPrefs.SetInt("WhichGunSelected", 1);
                        WeaponsScript.Combokill_On = true;
                        Application.LoadLevel("DesertScene");
                    }
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 2)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 3)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 4)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 5)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 6)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 7)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 8)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 9)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 10)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 11)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12)
                        Application.LoadLevel("Mission_2");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13)
                        Application.LoadLevel("Mission_2");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 14)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 15)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 16)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 17)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 18)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19)
                        Application.LoadLevel("HeliCopter_Snow");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 20)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 21)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 22)
                        Application.LoadLevel("Desert_SnowScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23)
                        Application.LoadLevel("HeliCopter_Snow");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 24)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 25)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 26)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 27)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 28)
                        Application.LoadLevel("DesertScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 29)
                        Application.LoadLevel("Desert_SnowScene");
                    else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 30)
                        Application.LoadLevel("DesertScene");
                }
                GUI.Label(new Rect(260, 570, 300, 24), "START", missionTextGUIStyle);
                // CANCEL zeroes the shared mission counter and returns to the map; while it stays
                // 0 this case shows no mission text and START loads no scene.
                if (GUI.Button(new Rect(500, 518, 349, 125), "", cancleButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    // The counter is a static, so the zero is what the next visit to this case
                    // sees.
                    SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter = 0; //Resetting to Zero before going to back screen 
                    enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                }
                GUI.Label(new Rect(620, 570, 300, 24), "CANCEL", missionTextGUIStyle);

                // Once LoadiongCounter is 1 the overlay covers the whole briefing on every pass;
                // nothing in this case sets it back.
                if (LoadiongCounter == 1)
                {
                    GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                    GUI.DrawTexture(new Rect(350, 300, 238, 57), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/loading text"));
                    GUI.Label(new Rect(450, 300, 134, 24), ". . . .", missionTextGUIStyle);
                    // The first row of dots uses the 25 left by the captions above and the second
                    // uses 45; the next pass starts this case by setting 25 again.
                    missionTextGUIStyle.fontSize = 45;
                    GUI.Label(new Rect(580, 310, 134, 24), ". . . .", missionTextGUIStyle);
                }
                break;
            // Settings: three rows stored in PlayerPrefs as 1 for on and 2 for off, IngameSoundon
            // for click sounds, BGSoundon for background music and IngameNotification.
            case GameState_MAP_LastStand.SETTINGS_UI_BUTTON:
                missionTextGUIStyle.fontSize = 40;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                GUI.DrawTexture(new Rect(160, 50, 646, 180), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/Button"));
                GUI.Label(new Rect(355, 125, 134, 24), "SETTINGS", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 20;
                // The frame and the divider are drawn at the same origin with different sizes, the
                // divider over the frame.
                GUI.DrawTexture(new Rect(130, 250, 700, 330), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/SETTING_FRAME"));
                GUI.DrawTexture(new Rect(130, 250, 740, 305), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/Line_Divider"));
                GUI.Label(new Rect(165, 330, 134, 24), "SOUND", missionTextGUIStyle);
                GUI.Label(new Rect(165, 405, 134, 24), "MUSIC", missionTextGUIStyle);
                GUI.Label(new Rect(165, 475, 134, 24), "NOTIFICATIONS", missionTextGUIStyle);
                // The BACK button and the back key share one branch, which clears the flag and
                // returns to the map.
                if (GUI.Button(new Rect(115, 515, 349, 125), "", confirmButton) || backkeypress1)
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    backkeypress1 = false;
                    enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                }
                GUI.Label(new Rect(250, 565, 134, 24), "BACK", missionTextGUIStyle);
                // Each row draws the selected side with the pressed overlay and makes only the
                // other side a button, so a click flips the stored value and the next pass redraws
                // the row in its new state. A value other than 1 or 2, including the 0 GetInt
                // returns for an unset key, matches neither branch and draws no toggle for that
                // row.
                if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                {
                    GUI.DrawTexture(new Rect(580, 320, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_WHITE"));
                    GUI.DrawTexture(new Rect(580, 320, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED"));
                    GUI.DrawTexture(new Rect(690, 320, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON"));
                    GUI.DrawTexture(new Rect(690, 320, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_RED"));
                    if (GUI.Button(new Rect(690, 320, 82, 45), "", offButton))
                    {
                        // The value is read again right after being set to 2, so the check fails
                        // and this click plays no sound.
                        PlayerPrefs.SetInt("IngameSoundon", 2);
                        if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                            audio.PlayOneShot(Button_Click_Sound);
                    }
                }
                else if (PlayerPrefs.GetInt("IngameSoundon") == 2)
                {
                    GUI.DrawTexture(new Rect(580, 320, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON"));
                    GUI.DrawTexture(new Rect(580, 320, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_RED"));
                    GUI.DrawTexture(new Rect(690, 320, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_WHITE"));
                    GUI.DrawTexture(new Rect(690, 320, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED"));
                    if (GUI.Button(new Rect(580, 320, 82, 45), "", onButton))
                    {
                        // Setting 1 first means the check passes and this click is heard.
                        PlayerPrefs.SetInt("IngameSoundon", 1);
                        if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                            audio.PlayOneShot(Button_Click_Sound);
                    }
                }
                // Music follows the stored value on every pass while this screen is open: with 1
                // the levelSelection object is activated and its AudioSource started if silent,
                // with 2 it is deactivated and its audio stopped. A click only changes the stored
                // value; the next pass applies it.
                if (PlayerPrefs.GetInt("BGSoundon") == 1)
                {
                    levelSelection.SetActive(true);
                    // Checking isPlaying keeps Play from restarting the track on each pass.
                    if (!levelSelection.audio.isPlaying)
                        levelSelection.audio.Play();
                    GUI.DrawTexture(new Rect(580, 390, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_WHITE"));
                    GUI.DrawTexture(new Rect(580, 390, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED"));
                    GUI.DrawTexture(new Rect(690, 390, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON"));
                    GUI.DrawTexture(new Rect(690, 390, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_RED"));
                    if (GUI.Button(new Rect(690, 390, 82, 45), "", offButton))
                    {
                        PlayerPrefs.SetInt("BGSoundon", 2);
                        if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                            audio.PlayOneShot(Button_Click_Sound);
                    }
                }
                else if (PlayerPrefs.GetInt("BGSoundon") == 2)
                {
                    GUI.DrawTexture(new Rect(580, 390, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON"));
                    GUI.DrawTexture(new Rect(580, 390, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_RED"));
                    levelSelection.SetActive(false);
                    if (levelSelection.audio.isPlaying)
                        levelSelection.audio.Stop();
                    GUI.DrawTexture(new Rect(690, 390, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_WHITE"));
                    GUI.DrawTexture(new Rect(690, 390, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED"));
                    if (GUI.Button(new Rect(580, 390, 82, 45), "", onButton))
                    {
                        PlayerPrefs.SetInt("BGSoundon", 1);
                        if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                            audio.PlayOneShot(Button_Click_Sound);
                    }
                }
                // The notification row only stores its flag; this method reads it for nothing but
                // drawing the toggle.
                if (PlayerPrefs.GetInt("IngameNotification") == 1)
                {
                    GUI.DrawTexture(new Rect(580, 460, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_WHITE"));
                    GUI.DrawTexture(new Rect(580, 460, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED"));
                    GUI.DrawTexture(new Rect(690, 460, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON"));
                    GUI.DrawTexture(new Rect(690, 460, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_RED"));
                    if (GUI.Button(new Rect(690, 460, 82, 45), "", offButton))
                    {
                        PlayerPrefs.SetInt("IngameNotification", 2);
                        if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                            audio.PlayOneShot(Button_Click_Sound);
                    }
                }
                else if (PlayerPrefs.GetInt("IngameNotification") == 2)
                {
                    GUI.DrawTexture(new Rect(580, 460, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_BUTTON"));
                    GUI.DrawTexture(new Rect(580, 460, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_RED"));
                    GUI.DrawTexture(new Rect(690, 460, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/OFF_WHITE"));
                    GUI.DrawTexture(new Rect(690, 460, 82, 45), (Texture2D)Resources.Load("Textures/InGameGUI/INGAME_PAUSE960/SETTING_PNG/ON_OFF_PRESSED"));
                    if (GUI.Button(new Rect(580, 460, 82, 45), "", onButton))
                    {
                        PlayerPrefs.SetInt("IngameNotification", 1);
                        if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                            audio.PlayOneShot(Button_Click_Sound);
                    }
                }
                break;
            // Draws nothing and forwards to the guns tab, so entering the store always goes
            // through the guns tab's instantiate check.
            case GameState_MAP_LastStand.STORE_UI:
                enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                break;
            // Coin store: three product buttons, the same header and tab bar as the other store
            // tabs, and exits that destroy Store_Gun and raise StoreGuns_SelectOnly_Once so the
            // guns tab creates a fresh instance.
            case GameState_MAP_LastStand.STORE_COINS_PURCHASE:
                missionTextGUIStyle.fontSize = 15;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                // Lowered on every pass of this tab; only an exit that also changes state leaves
                // it raised for the guns tab.
                StoreGuns_SelectOnly_Once = false;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Store_BgTexture"));
                GUI.DrawTexture(new Rect(200, 209, 550, 320), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/STORE_Coin_PURCHASE"));
                GUI.Label(new Rect(60, 6, 230, 74), "", freeGoldTexture);
                if (GUI.Button(new Rect(685, 108, 253, 89), "", Store_CurrencyButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    StoreGuns_SelectOnly_Once = true;
                }
                // Each buy button only starts the purchase for its product id through GoogleIAB;
                // this method does not change the coin balance, which later passes read again from
                // PlayerPrefs.
                if (GUI.Button(new Rect(240, 460, 132, 60), "", buyButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    GoogleIAB.purchaseProduct("20000_coins.");
                }
                if (GUI.Button(new Rect(410, 460, 132, 60), "", buyButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    GoogleIAB.purchaseProduct("45000_coins.");
                }
                if (GUI.Button(new Rect(580, 460, 132, 60), "", buyButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    GoogleIAB.purchaseProduct("100000_coins.");
                }

                // Same header as the map screen, drawn after the purchase panel: XP background,
                // fill anchored at x 772, badge, coins, XP count and tier total.
                GUI.DrawTexture(new Rect(525, 13, 268, 68), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar_bg"));
                GUI.DrawTexture(new Rect(772, 32, -PlayerPrefs.GetFloat("Xp_BAR_TEXTURE"), 26), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar"));
                GUI.DrawTexture(new Rect(750, 5, 88, 88), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp"));
                missionTextGUIStyle.fontSize = 20;
                GUI.Label(new Rect(130, 36, 669, 178), "" + PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"), missionTextGUIStyle); //Displaying Gold Player have collected from enemies
                missionTextGUIStyle.alignment = TextAnchor.UpperRight;
                GUI.Label(new Rect(610, 36, 35, 178), "" + PlayerPrefs.GetInt("PlayerPref_XP_GAINED"), missionTextGUIStyle); //Displaying Xp Player have collected from enemies
                missionTextGUIStyle.alignment = TextAnchor.UpperLeft;
                if (PlayerPrefs.GetInt("XpOutOff") == 0)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /500", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "1", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 1)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /1250", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "2", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 2)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /5000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "3", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 3)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "4", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 4)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "5", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                // The tab bar below uses size 15, white.
                missionTextGUIStyle.fontSize = 15;
                missionTextGUIStyle.normal.textColor = Color.white;
                // Like the map's gear, this shows an interstitial first; Store_Gun is destroyed
                // and the flag raised so the guns tab recreates it on the way back.
                if (GUI.Button(new Rect(886, 12, 63, 62), "", settingButton))
                {
                    if (!AdMobAndroid.isInterstitalReady())
                        AdMobAndroid.requestInterstital("ADMOB_INTERSTITIAL_UNIT_ID");
                    AdMobAndroid.displayInterstital();
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.SETTINGS_UI_BUTTON;
                }
                // Counter 4 makes the quit popup's NO return to this coin tab; Store_Gun is
                // destroyed first because the popup itself does not destroy it.
                if (backkeypress1)
                {
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    backkeypress1 = false;
                    Game_Quit_POP_Counter = 4; //Go to Store Coin Screen
                    enumMAPObject = GameState_MAP_LastStand.GAME_QUIT_POPUP;
                }
                // The map exit also clears backkeypress1, so a back press caught in the same pass
                // is dropped.
                if (GUI.Button(new Rect(20, 525, 120, 116), "", mapButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    backkeypress1 = false;
                    enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                }
                GUI.Label(new Rect(60, 575, 166, 74), "MAP", missionTextGUIStyle);
                // STORE leads back through STORE_UI to the guns tab; the raised flag makes that
                // tab instantiate StoreGuns again.
                if (GUI.Button(new Rect(135, 525, 120, 116), "", storeButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.STORE_UI;
                }
                if (GUI.Button(new Rect(820, 525, 120, 116), "", creditButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.CREDITS_UI;
                }
                missionTextGUIStyle.fontSize = 13;
                GUI.Label(new Rect(845, 575, 166, 74), "CREDITS", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 15;
                // The GUNS and GRENADES top tabs switch store tab after the same destroy-and-raise
                // step.
                if (GUI.Button(new Rect(15, 108, 253, 89), "", Store_GunButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                }
                if (GUI.Button(new Rect(355, 108, 253, 89), "", Store_GrenadeButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                }

                // The coin icon, then the pressed textures marking COINS as the current top tab
                // and STORE as the current bottom tab, are drawn over the buttons.
                GUI.DrawTexture(new Rect(75, 20, 44, 43), MONEYTEXTURE);
                GUI.DrawTexture(new Rect(685, 108, 253, 89), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Store_ButtonPressed"));
                GUI.DrawTexture(new Rect(135, 525, 120, 116), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/Button_PressedTexture"));
                GUI.Label(new Rect(163, 575, 166, 74), "STORE", missionTextGUIStyle);
                // Tab captions are drawn last at 25; the style leaves this case at 25, normal,
                // white and UpperLeft.
                missionTextGUIStyle.fontSize = 25;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                GUI.Label(new Rect(90, 140, 166, 74), "GUNS", missionTextGUIStyle);
                GUI.Label(new Rect(393, 140, 166, 74), "GRENADES", missionTextGUIStyle);
                GUI.Label(new Rect(730, 140, 166, 74), "\t\tCOINS", missionTextGUIStyle);
                break;
            // Guns tab: keeps one StoreGuns instance in Store_Gun while the tab is open; every
            // exit from it destroys the instance and raises the flag again.
            case GameState_MAP_LastStand.STORE_GUNS:
                missionTextGUIStyle.fontSize = 15;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                // Instantiate only when the flag is raised, then lower it straight away, so later
                // passes on this tab reuse Store_Gun instead of creating another copy on each
                // OnGUI event. The instance takes this object's position and rotation.
                if (StoreGuns_SelectOnly_Once)
                {
                    Store_Gun = Instantiate(StoreGuns, transform.position, transform.rotation) as GameObject;
                }
                StoreGuns_SelectOnly_Once = false;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Store_BgTexture"));
                // The COINS tab destroys the instance and raises the flag before switching, the
                // same as every other exit from this tab.
                if (GUI.Button(new Rect(685, 108, 253, 89), "", Store_CurrencyButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.STORE_COINS_PURCHASE;
                }
                GUI.Label(new Rect(60, 6, 230, 74), "", freeGoldTexture);
                GUI.DrawTexture(new Rect(525, 13, 268, 68), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar_bg"));
                GUI.DrawTexture(new Rect(772, 32, -PlayerPrefs.GetFloat("Xp_BAR_TEXTURE"), 26), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar"));
                GUI.DrawTexture(new Rect(750, 5, 88, 88), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp"));
                missionTextGUIStyle.fontSize = 20;
                GUI.Label(new Rect(130, 36, 669, 178), "" + PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"), missionTextGUIStyle); //Displaying Gold Player have collected from enemies
                missionTextGUIStyle.alignment = TextAnchor.UpperRight;
                GUI.Label(new Rect(610, 36, 35, 178), "" + PlayerPrefs.GetInt("PlayerPref_XP_GAINED"), missionTextGUIStyle); //Displaying Xp Player have collected from enemies
                missionTextGUIStyle.alignment = TextAnchor.UpperLeft;
                if (PlayerPrefs.GetInt("XpOutOff") == 0)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /500", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "1", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 1)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /1250", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "2", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 2)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /5000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "3", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 3)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "4", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 4)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "5", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                missionTextGUIStyle.fontSize = 15;
                missionTextGUIStyle.normal.textColor = Color.white;
                // The gear shows an interstitial before settings, as on the map screen.
                if (GUI.Button(new Rect(886, 12, 63, 62), "", settingButton))
                {
                    if (!AdMobAndroid.isInterstitalReady())
                        AdMobAndroid.requestInterstital("ADMOB_INTERSTITIAL_UNIT_ID");
                    AdMobAndroid.displayInterstital();
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.SETTINGS_UI_BUTTON;
                }
                // Counter 2 sends the quit popup's NO back to this tab; the instance is destroyed
                // and the flag raised so returning creates it again.
                if (backkeypress1)
                {
                    backkeypress1 = false;
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    Game_Quit_POP_Counter = 2; //Go to Store Guns Screen
                    enumMAPObject = GameState_MAP_LastStand.GAME_QUIT_POPUP;
                }
                if (GUI.Button(new Rect(20, 525, 120, 116), "", mapButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                }
                GUI.Label(new Rect(60, 575, 166, 74), "MAP", missionTextGUIStyle);
                if (GUI.Button(new Rect(135, 525, 120, 116), "", storeButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.STORE_UI;
                }
                if (GUI.Button(new Rect(820, 525, 120, 116), "", creditButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.CREDITS_UI;
                }
                missionTextGUIStyle.fontSize = 13;
                GUI.Label(new Rect(845, 575, 166, 74), "CREDITS", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 15;
                // GUNS is the current top tab, so its button changes nothing; the pressed texture
                // drawn later covers the same rectangle.
                if (GUI.Button(new Rect(15, 108, 253, 89), "", Store_GunButton))
                {

                }
                if (GUI.Button(new Rect(355, 108, 253, 89), "", Store_GrenadeButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreGuns_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                }

                // The pressed textures mark GUNS and STORE as the current tabs.
                GUI.DrawTexture(new Rect(75, 20, 44, 43), MONEYTEXTURE);
                GUI.DrawTexture(new Rect(15, 108, 253, 89), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Store_ButtonPressed"));
                GUI.DrawTexture(new Rect(135, 525, 120, 116), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/Button_PressedTexture"));
                GUI.Label(new Rect(163, 575, 166, 74), "STORE", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 25;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                GUI.Label(new Rect(90, 140, 166, 74), "GUNS", missionTextGUIStyle);
                GUI.Label(new Rect(393, 140, 166, 74), "GRENADES", missionTextGUIStyle);
                GUI.Label(new Rect(730, 140, 166, 74), "\t\tCOINS", missionTextGUIStyle);
                break;
            // Grenade tab: it neither creates nor destroys Store_Gun, and it sells one item, the
            // grenade counted in Grenade_1, at 150 coins with a cap of five held.
            case GameState_MAP_LastStand.STORE_GRENADE:
                missionTextGUIStyle.fontSize = 15;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Store_BgTexture"));
                GUI.Label(new Rect(60, 6, 230, 74), "", freeGoldTexture);
                GUI.DrawTexture(new Rect(525, 13, 268, 68), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar_bg"));
                GUI.DrawTexture(new Rect(772, 32, -PlayerPrefs.GetFloat("Xp_BAR_TEXTURE"), 26), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar"));
                GUI.DrawTexture(new Rect(750, 5, 88, 88), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp"));
                missionTextGUIStyle.fontSize = 20;
                GUI.Label(new Rect(130, 36, 669, 178), "" + PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"), missionTextGUIStyle); //Displaying Gold Player have collected from enemies
                missionTextGUIStyle.alignment = TextAnchor.UpperRight;
                GUI.Label(new Rect(610, 36, 35, 178), "" + PlayerPrefs.GetInt("PlayerPref_XP_GAINED"), missionTextGUIStyle); //Displaying Xp Player have collected from enemies
                missionTextGUIStyle.alignment = TextAnchor.UpperLeft;
                if (PlayerPrefs.GetInt("XpOutOff") == 0)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /500", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "1", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 1)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /1250", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "2", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 2)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /5000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "3", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 3)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "4", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 4)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "5", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                missionTextGUIStyle.fontSize = 15;
                missionTextGUIStyle.normal.textColor = Color.white;
                // Going to the coin tab from here leaves StoreGuns_SelectOnly_Once untouched; the
                // coin tab lowers it on its first pass.
                if (GUI.Button(new Rect(685, 108, 253, 89), "", Store_CurrencyButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.STORE_COINS_PURCHASE;
                }
                // Gear as on the other screens: interstitial first, then settings.
                if (GUI.Button(new Rect(886, 12, 63, 62), "", settingButton))
                {
                    if (!AdMobAndroid.isInterstitalReady())
                        AdMobAndroid.requestInterstital("ADMOB_INTERSTITIAL_UNIT_ID");
                    AdMobAndroid.displayInterstital();
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.SETTINGS_UI_BUTTON;
                }
                // Counter 3 brings the quit popup's NO back to the grenade tab.
                if (backkeypress1)
                {
                    backkeypress1 = false;
                    Game_Quit_POP_Counter = 3;
                    enumMAPObject = GameState_MAP_LastStand.GAME_QUIT_POPUP;
                }
                if (GUI.Button(new Rect(20, 525, 120, 116), "", mapButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                }
                GUI.Label(new Rect(60, 575, 166, 74), "MAP", missionTextGUIStyle);
                // STORE is the current bottom tab; its button changes nothing here.
                if (GUI.Button(new Rect(135, 525, 120, 116), "", storeButton))
                {
                }
                GUI.Label(new Rect(163, 575, 166, 74), "STORE", missionTextGUIStyle);
                if (GUI.Button(new Rect(820, 525, 120, 116), "", creditButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.CREDITS_UI;
                }
                missionTextGUIStyle.fontSize = 13;
                GUI.Label(new Rect(845, 575, 166, 74), "CREDITS", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 15;
                // Switching to guns relies on StoreGuns_SelectOnly_Once already being raised, as
                // each exit from the guns and coin tabs leaves it, so the guns tab creates its
                // instance on its first pass.
                if (GUI.Button(new Rect(15, 108, 253, 89), "", Store_GunButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                }
                if (GUI.Button(new Rect(355, 108, 253, 89), "", Store_GrenadeButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                }

                // Overlays mark GRENADES and STORE as the current tabs before the captions are
                // drawn on top.
                GUI.DrawTexture(new Rect(75, 20, 44, 43), MONEYTEXTURE);
                GUI.DrawTexture(new Rect(355, 108, 253, 89), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Store_ButtonPressed"));
                GUI.DrawTexture(new Rect(135, 525, 120, 116), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/Button_PressedTexture"));
                GUI.Label(new Rect(163, 575, 166, 74), "STORE", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 25;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                GUI.Label(new Rect(90, 140, 166, 74), "GUNS", missionTextGUIStyle);
                GUI.Label(new Rect(393, 140, 166, 74), "GRENADES", missionTextGUIStyle);
                GUI.Label(new Rect(730, 140, 166, 74), "\t\tCOINS", missionTextGUIStyle);

                // The item window for the single grenade is drawn after the tab captions.
                GUI.DrawTexture(new Rect(230, 220, 494, 277), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1"));
                // Any held count other than 5 offers a purchase: with at least 150 coins the
                // button opens the confirm popup with counter 6, otherwise the not-enough-coins
                // popup with counter 6. For example 3 held with 120 coins gives the coin message,
                // and 3 held with 150 coins gives the confirm.
                if (PlayerPrefs.GetInt("Grenade_1") != 5)
                {
                    if (PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") >= 150)
                    {
                        if (GUI.Button(new Rect(490, 430, 230, 67), "", Store_gunSelectionButton))
                        {
                            if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                                audio.PlayOneShot(Button_Click_Sound);
                            Store_Gun_Purchase_POP_Counter = 6; //Activate Grenade Upgrade Purchase Again
                            enumMAPObject = GameState_MAP_LastStand.Store_Gun_Purchase_POP;
                        }
                    }
                    else
                    {
                        if (GUI.Button(new Rect(490, 430, 230, 67), "", Store_gunSelectionButton))
                        {
                            Store_Gun_POP_Counter = 6; //Activate Grenade Upgrade Purchase Again
                            enumMAPObject = GameState_MAP_LastStand.SOTRE_GUN_POPUP;
                        }
                    }
                }
                // At 5 the button is still drawn so the window looks the same, but its result is
                // not used and the price label is replaced by the cap message.
                if (PlayerPrefs.GetInt("Grenade_1") == 5)
                {
                    missionTextGUIStyle.fontSize = 16;
                    GUI.Button(new Rect(490, 430, 230, 67), "", Store_gunSelectionButton);
                    GUI.Label(new Rect(570, 445, 134, 24), "\tMax Cap\n\tReached", missionTextGUIStyle);
                }
                else
                {
                    // Size 25 for the price, drawn beside the coin icon at x 510.
                    missionTextGUIStyle.fontSize = 25;
                    GUI.Label(new Rect(595, 450, 134, 24), "150", missionTextGUIStyle);
                }

                missionTextGUIStyle.fontSize = 30;
                GUI.Label(new Rect(390, 240, 134, 24), "Grenade", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 18;
                GUI.Label(new Rect(500, 325, 166, 74), "M47 CS Grenade", missionTextGUIStyle);
                GUI.Label(new Rect(500, 375, 166, 74), "DMG: 500", missionTextGUIStyle);
                GUI.DrawTexture(new Rect(330, 310, 94, 121), (Texture2D)Resources.Load("Textures/InGameGUI/GRENADE_Texture/Grenade_1"));
                GUI.DrawTexture(new Rect(510, 440, 44, 43), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/coin"));
                GUI.DrawTexture(new Rect(730, 330, 118, 62), (Texture2D)Resources.Load("Textures/InGameGUI/GRENADE_Texture/Grenade_StoreCounter"));
                missionTextGUIStyle.fontSize = 24;
                // Shows the held count against the cap, for example "3/5"; an unset key reads 0.
                GUI.Label(new Rect(780, 352, 166, 74), "" + PlayerPrefs.GetInt("Grenade_1") + "/5", missionTextGUIStyle);
                break;
            // Power-up tab: guarded by its own flag, StoreCurrency_SelectOnly_Once, it
            // instantiates the same StoreGuns prefab into Store_Gun. Exits to settings, the map,
            // guns and grenades destroy it and raise this flag; the credits exit and the power-ups
            // tab button leave both as they are.
            case GameState_MAP_LastStand.STORE_POWERUP:
                missionTextGUIStyle.fontSize = 15;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                // Same once-only pattern as the guns tab: create when the flag is raised, then
                // lower it at once.
                if (StoreCurrency_SelectOnly_Once)
                {
                    Store_Gun = Instantiate(StoreGuns, transform.position, transform.rotation) as GameObject;
                }
                StoreCurrency_SelectOnly_Once = false;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Store_BgTexture"));
                GUI.Label(new Rect(60, 6, 230, 74), "", freeGoldTexture);
                GUI.DrawTexture(new Rect(525, 13, 268, 68), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar_bg"));
                GUI.DrawTexture(new Rect(772, 32, -PlayerPrefs.GetFloat("Xp_BAR_TEXTURE"), 26), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar"));
                GUI.DrawTexture(new Rect(750, 5, 88, 88), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp"));
                missionTextGUIStyle.fontSize = 20;
                GUI.Label(new Rect(130, 36, 669, 178), "" + PlayerPrefs.GetInt("PlayerPref_COINS_GAINED"), missionTextGUIStyle); //Displaying Gold Player have collected from enemies
                missionTextGUIStyle.alignment = TextAnchor.UpperRight;
                GUI.Label(new Rect(610, 36, 35, 178), "" + PlayerPrefs.GetInt("PlayerPref_XP_GAINED"), missionTextGUIStyle); //Displaying Xp Player have collected from enemies
                missionTextGUIStyle.alignment = TextAnchor.UpperLeft;
                if (PlayerPrefs.GetInt("XpOutOff") == 0)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /500", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "1", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 1)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /1250", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "2", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 2)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /5000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "3", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 3)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "4", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                else if (PlayerPrefs.GetInt("XpOutOff") == 4)
                {
                    GUI.Label(new Rect(640, 36, 669, 178), " /10000", missionTextGUIStyle);
                    missionTextGUIStyle.normal.textColor = Color.white;
                    GUI.Label(new Rect(665, 85, 669, 178), "XP      LVL.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(778, 36, 35, 178), "5", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                }
                missionTextGUIStyle.normal.textColor = Color.white;
                missionTextGUIStyle.fontSize = 15;
                // The gear shows an interstitial before destroying the instance and opening
                // settings.
                if (GUI.Button(new Rect(886, 12, 63, 62), "", settingButton))
                {
                    if (!AdMobAndroid.isInterstitalReady())
                        AdMobAndroid.requestInterstital("ADMOB_INTERSTITIAL_UNIT_ID");
                    AdMobAndroid.displayInterstital();
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreCurrency_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.SETTINGS_UI_BUTTON;
                }
                if (GUI.Button(new Rect(20, 525, 120, 116), "", mapButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreCurrency_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                }
                GUI.Label(new Rect(60, 575, 166, 74), "MAP", missionTextGUIStyle);
                // STORE only plays the click sound here and stays on this tab.
                if (GUI.Button(new Rect(135, 525, 120, 116), "", storeButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                }
                GUI.Label(new Rect(163, 575, 166, 74), "STORE", missionTextGUIStyle);
                if (GUI.Button(new Rect(820, 525, 120, 116), "", creditButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.CREDITS_UI;
                }
                missionTextGUIStyle.fontSize = 13;
                GUI.Label(new Rect(845, 575, 166, 74), "CREDITS", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 15;
                if (GUI.Button(new Rect(15, 108, 253, 89), "", Store_GunButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreCurrency_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                }
                if (GUI.Button(new Rect(355, 108, 253, 89), "", Store_GrenadeButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Destroy(Store_Gun);
                    StoreCurrency_SelectOnly_Once = true;
                    enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                }
                // The power-ups tab button selects this same state, so Store_Gun is kept and the
                // flag stays lowered.
                if (GUI.Button(new Rect(685, 108, 253, 89), "", Store_CurrencyButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.STORE_POWERUP;
                }

                // Overlays mark the right-hand tab, captioned POWERUPS here, and STORE as current.
                GUI.DrawTexture(new Rect(75, 20, 44, 43), MONEYTEXTURE);
                GUI.DrawTexture(new Rect(685, 108, 253, 89), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Store_ButtonPressed"));
                GUI.DrawTexture(new Rect(135, 525, 120, 116), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/Button_PressedTexture"));
                GUI.Label(new Rect(163, 575, 166, 74), "STORE", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 25;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                GUI.Label(new Rect(90, 140, 166, 74), "GUNS", missionTextGUIStyle);
                GUI.Label(new Rect(393, 140, 166, 74), "GRENADES", missionTextGUIStyle);
                GUI.Label(new Rect(725, 140, 166, 74), "POWERUPS", missionTextGUIStyle);
                break;
            // Gun detail popup for whichGunselectedSTORECouter 1 to 5; the left button, captioned
            // CANCEL, returns to the guns tab. Any other value shows only the window and CANCEL.
            case GameState_MAP_LastStand.STORE_GUN_PURCHASE:
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                GUI.DrawTexture(new Rect(110, 70, 738, 460), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1"));
                missionTextGUIStyle.fontSize = 20;
                if (GUI.Button(new Rect(135, 415, 349, 125), "", startButton))
                {
                    enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                }
                GUI.Label(new Rect(250, 465, 166, 74), "CANCEL", missionTextGUIStyle);
                if (whichGunselectedSTORECouter == 1)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Pistol Gun", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 16;
                    GUI.Label(new Rect(520, 220, 134, 24), "A handgun with a chamber\n\nthat is integral with the \n\nbarrel. It is a light weapon \n\nwhich has very good and \n\naccurate shots", missionTextGUIStyle);
                    // The stored balance is read once per pass, before the button, so the check
                    // and the arithmetic use the same value.
                    int Check_COINS = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED");
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                        // Pressing sets WeaponsScript.boolCoin_Gained whatever the balance. With
                        // at least 200 stored, the new balance is WeaponsScript.COINS_GAINED plus
                        // the stored coins minus 200: 500 stored and COINS_GAINED 30 give 330.
                        // Below 200 nothing is written.
                        WeaponsScript.boolCoin_Gained = true;
                        if (Check_COINS >= 200)
                        {
                            int Coins_Earned = WeaponsScript.COINS_GAINED + Check_COINS;
                            Coins_Earned = Coins_Earned - 200;
                            PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", Coins_Earned);
                        }
                    }
                    // The picture is drawn last so it sits over the window and the text.
                    GUI.DrawTexture(new Rect(100, 280, 436, 110), (Texture2D)Resources.Load("Textures/InGameGUI/GUNS_Texture/Pistol_Texture"));
                }
                else if (whichGunselectedSTORECouter == 2)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Shot Gun", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 16;
                    GUI.Label(new Rect(520, 220, 134, 24), "Its very powerful firearm \n\nto shoot at close range\n\ntargets.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(145, 280, 360, 110), (Texture2D)Resources.Load("Textures/InGameGUI/GUNS_Texture/ShotGun_Texture"));
                }
                else if (whichGunselectedSTORECouter == 3)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Rifle Gun", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 16;
                    GUI.Label(new Rect(520, 220, 134, 24), "A rifle is fast dangerous\n\nfirearm which can fire\n\nseveral shots within a\n\nsecond of time.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(145, 280, 400, 110), (Texture2D)Resources.Load("Textures/InGameGUI/GUNS_Texture/Rifle_Texture"));
                }
                else if (whichGunselectedSTORECouter == 4)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Sniper Gun", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 16;
                    GUI.Label(new Rect(520, 220, 134, 24), "A sniper is one of the\n\nmost powerful firearm and\n\ncause immense amount of\n\ndamage to the victim but\n\nit can fire one shot at a\n\ntime.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(150, 280, 350, 110), (Texture2D)Resources.Load("Textures/InGameGUI/GUNS_Texture/Sniper_Texture"));
                }
                else if (whichGunselectedSTORECouter == 5)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Turret Gun", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 15;
                    GUI.Label(new Rect(520, 220, 134, 24), "A Turret is weapon that can\n\nbe aimed and fired in many\n\ndirections. It is slow but\n\ncauses way more damage\n\ncompared to other weapons", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(145, 280, 360, 110), (Texture2D)Resources.Load("Textures/InGameGUI/GUNS_Texture/gun"));
                }
                break;
            // Grenade detail popup: CANCEL returns to the grenade tab; the five variants differ in
            // caption, text and picture.
            case GameState_MAP_LastStand.STORE_GRENADE_PURCHASE:
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                GUI.DrawTexture(new Rect(110, 70, 738, 460), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1"));
                missionTextGUIStyle.fontSize = 20;
                if (GUI.Button(new Rect(135, 415, 349, 125), "", startButton))
                {
                    enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                }
                GUI.Label(new Rect(250, 465, 166, 74), "CANCEL", missionTextGUIStyle);
                if (whichGunselectedSTORECouter == 1)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Grenade 1", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 18;
                    GUI.Label(new Rect(520, 220, 134, 24), "\t\t\t\tL2 GRENADE :\n\nA handy grenade with\n\nsmall damage area. ", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(130, 152, 391, 290), (Texture2D)Resources.Load("Textures/InGameGUI/GRENADE_Texture/Grenade 1_new"));
                }
                else if (whichGunselectedSTORECouter == 2)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Grenade 2", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 18;
                    GUI.Label(new Rect(520, 220, 134, 24), "\tM26 LEMON GRENADE :\n\nM26 is used to destroy\n\na small group of zombies\n\nwith a better accuracy. ", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(135, 152, 385, 285), (Texture2D)Resources.Load("Textures/InGameGUI/GRENADE_Texture/Grenade 2_new"));
                }
                else if (whichGunselectedSTORECouter == 3)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Grenade 3", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 18;
                    GUI.Label(new Rect(520, 220, 134, 24), "\t\t\t\tM61 GRENADE :\n\nM61 is used to destroy\n\nsmall group of zombies\n\nCausing lethal\n\ndestruction. ", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(140, 200, 365, 240), (Texture2D)Resources.Load("Textures/InGameGUI/GRENADE_Texture/Grenade 3_new"));
                }
                else if (whichGunselectedSTORECouter == 4)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Grenade 4", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 16;
                    GUI.Label(new Rect(520, 220, 134, 24), "\t\t\t\tM67 GRENADE :\n\nM67 is used to destroy\n\na big group of zombies\n\nwith average damage", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(145, 210, 365, 240), (Texture2D)Resources.Load("Textures/InGameGUI/GRENADE_Texture/Grenade 4_new"));
                }
                else if (whichGunselectedSTORECouter == 5)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Grenade 5", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 15;
                    GUI.Label(new Rect(520, 220, 134, 24), "\t\t\t\tMK1 GRENADE :\n\nAlso known as Mills Grenade,\n\nit is used to cause lethal\n\ndestruction to a larger\n\ngroup of zombies.", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(145, 210, 365, 240), (Texture2D)Resources.Load("Textures/InGameGUI/GRENADE_Texture/Grenade 5_new"));
                }
                break;
            // Power-up detail popup with the same layout as the gun and grenade ones; CANCEL
            // returns to STORE_POWERUP.
            case GameState_MAP_LastStand.STORE_POWERUP_PURCHASE:
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                GUI.DrawTexture(new Rect(110, 70, 738, 460), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/StoreGun_Window1"));
                missionTextGUIStyle.fontSize = 20;
                if (GUI.Button(new Rect(135, 415, 349, 125), "", startButton))
                {
                    enumMAPObject = GameState_MAP_LastStand.STORE_POWERUP;
                }
                GUI.Label(new Rect(250, 465, 166, 74), "CANCEL", missionTextGUIStyle);
                if (whichGunselectedSTORECouter == 1)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Powerup 1", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 18;
                    GUI.Label(new Rect(520, 220, 134, 24), "Slows down all zombies ", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(180, 220, 260, 200), (Texture2D)Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/SLOW_TIMER_TEXTURE"));
                }
                else if (whichGunselectedSTORECouter == 2)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Powerup 2", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 18;
                    GUI.Label(new Rect(520, 220, 134, 24), "Stops the motion of\n\nall zombies and vehicles ", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(180, 220, 260, 200), (Texture2D)Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Stop_TUXTURE"));
                }
                else if (whichGunselectedSTORECouter == 3)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Powerup 3", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 18;
                    GUI.Label(new Rect(520, 220, 134, 24), "Shields the player for\n\n10 seconds", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(180, 220, 260, 200), (Texture2D)Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Shield_TEXTURE"));
                }
                else if (whichGunselectedSTORECouter == 4)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Powerup 4", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 16;
                    GUI.Label(new Rect(520, 220, 134, 24), "All zombies on the\n\nground are destroyed by\n\nbombs dropped by allied\n\nairplanes", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(180, 220, 260, 200), (Texture2D)Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Air_StrikeTexture"));
                }
                else if (whichGunselectedSTORECouter == 5)
                {
                    missionTextGUIStyle.fontSize = 30;
                    GUI.Label(new Rect(380, 110, 134, 24), "Powerup 5", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 15;
                    GUI.Label(new Rect(520, 220, 134, 24), "Player will have infinite\n\nammo for 15 seconds", missionTextGUIStyle);
                    missionTextGUIStyle.fontSize = 20;
                    if (GUI.Button(new Rect(480, 415, 349, 125), "", startButton))
                    {
                    }
                    GUI.Label(new Rect(580, 465, 166, 74), "PURCHASE", missionTextGUIStyle);
                    GUI.DrawTexture(new Rect(180, 220, 260, 200), (Texture2D)Resources.Load("Textures/InGameGUI/POWERUP_TEXTURE/Infinity_TEXTURE"));
                }
                break;
            // Credits: a tall credits image scrolls upward inside a clipped window and holds still
            // while the mouse button or a touch is down.
            case GameState_MAP_LastStand.CREDITS_UI:
                missionTextGUIStyle.fontSize = 20;
                missionTextGUIStyle.fontStyle = FontStyle.Normal;
                missionTextGUIStyle.normal.textColor = Color.white;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                GUI.DrawTexture(new Rect(160, 0, 647, 181), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Title_BG"));
                GUI.DrawTexture(new Rect(150, 160, 655, 443), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/credits_text_bg"));
                missionTextGUIStyle.fontSize = 30;
                GUI.Label(new Rect(400, 70, 400, 800), "CREDITS", missionTextGUIStyle);

                // BACK resets the scroll to its start, 160, before returning to the map; the
                // back-key path below leaves Ypos1 where it is, so the next visit resumes from
                // that point.
                if (GUI.Button(new Rect(135, 525, 349, 125), "", startButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    Ypos1 = 160;
                    enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                }
                missionTextGUIStyle.fontSize = 25;
                GUI.Label(new Rect(260, 575, 400, 800), "BACK", missionTextGUIStyle);
                if (backkeypress1)
                {
                    enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                    backkeypress1 = false;
                }



                // Ypos1 falls by 1 per OnGUI event, not per frame. From 160 it reaches −1500 after
                // 1660 steps and jumps back to 160 on the next one, so the credits loop.
                if (!isScroll)
                {
                    if (Ypos1 > -1500)
                    {
                        Ypos1 -= 1;
                    }
                    else
                    {
                        Ypos1 = 160;
                    }
                }
                // A press raises isScroll and a release lowers it; while raised, the decrement
                // above is skipped so the list holds still.
                if (Input.GetMouseButtonDown(0))
                    isScroll = true;

                if (Input.GetMouseButtonUp(0))
                    isScroll = false;

                // The outer group clips to a 665 by 350 window at (105, 170); inner content
                // outside it is not shown.
                GUI.BeginGroup(new Rect(105, 170, 665, 350));

                // Inner positions are relative to the window, and y is Ypos1 × 1.25. With the
                // image 150 into the group, Ypos1 160 puts its top at 350, the window's bottom
                // edge, and Ypos1 −1500 puts its bottom at −1875 + 1850 = −25, just past the top,
                // so one loop carries it fully through the window.
                GUI.BeginGroup(new Rect(164, Ypos1 * 1.25f, 460, 1862));
                GUI.DrawTexture(new Rect(30, 150, 347, 1700), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/credits_title"));
                GUI.EndGroup();

                GUI.EndGroup();
                break;
            // Free-gold screen: the header with a fixed full XP bar from x 543 to 772 instead of
            // the stored fill, and a tab bar with FREE GOLD shown as current. Map, store and
            // credits switch screens; the gear does nothing, and FREE GOLD plays at most a click
            // sound.
            case GameState_MAP_LastStand.FREEGOLD_UI:
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/Store_BgTexture"));
                GUI.DrawTexture(new Rect(190, 70, 574, 160), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/FREEGOLD_BARTEXTURE"));
                GUI.Label(new Rect(60, 6, 230, 74), "", freeGoldTexture);
                GUI.DrawTexture(new Rect(525, 13, 268, 68), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar_bg"));
                GUI.DrawTexture(new Rect(543, 32, 229, 26), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp bar"));
                GUI.DrawTexture(new Rect(750, 5, 88, 88), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/xp"));
                if (GUI.Button(new Rect(886, 12, 63, 62), "", settingButton))
                {
                }
                if (GUI.Button(new Rect(20, 525, 120, 116), "", mapButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                }
                GUI.Label(new Rect(60, 575, 166, 74), "MAP", missionTextGUIStyle);
                if (GUI.Button(new Rect(135, 525, 120, 116), "", storeButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.STORE_UI;
                }
                GUI.Label(new Rect(163, 575, 166, 74), "STORE", missionTextGUIStyle);
                if (GUI.Button(new Rect(700, 525, 120, 116), "", freeGold))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                }
                if (GUI.Button(new Rect(820, 525, 120, 116), "", creditButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    enumMAPObject = GameState_MAP_LastStand.CREDITS_UI;
                }
                missionTextGUIStyle.fontSize = 13;
                GUI.Label(new Rect(845, 575, 166, 74), "CREDITS", missionTextGUIStyle);
                missionTextGUIStyle.fontSize = 15;
                GUI.DrawTexture(new Rect(75, 20, 44, 43), MONEYTEXTURE);
                GUI.DrawTexture(new Rect(700, 525, 120, 116), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/Button_PressedTexture"));
                GUI.Label(new Rect(735, 570, 166, 74), "FREE\nGOLD", missionTextGUIStyle);
                break;
            // Quit confirmation. YES is the left button at x 255 and calls Application.Quit, which
            // does nothing in the editor; NO on the right returns to the screen recorded in
            // Game_Quit_POP_Counter: 1 map, 2 guns, 3 grenades, 4 coins, 5 credits. Any other
            // value leaves the popup open.
            case GameState_MAP_LastStand.GAME_QUIT_POPUP:
                // Clearing the flag every pass drops a back press made while the popup is open
                // instead of treating it as NO.
                backkeypress1 = false;
                missionTextGUIStyle.fontSize = 25;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                GUI.Label(new Rect(200, 200, 400, 800), "ARE YOU SURE YOU WANT TO QUIT ?", missionTextGUIStyle);
                // Both buttons use the startButton style; the NO and YES captions sit inside their
                // rectangles at x 630 and 355.
                if (GUI.Button(new Rect(525, 280, 260, 125), "", startButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    if (Game_Quit_POP_Counter == 1)
                    {
                        enumMAPObject = GameState_MAP_LastStand.MAP_LASTSTAND_UI;
                    }
                    else if (Game_Quit_POP_Counter == 2)
                    {
                        enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                    }
                    else if (Game_Quit_POP_Counter == 3)
                    {
                        enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                    }
                    else if (Game_Quit_POP_Counter == 4)
                    {
                        enumMAPObject = GameState_MAP_LastStand.STORE_COINS_PURCHASE;
                    }
                    else if (Game_Quit_POP_Counter == 5)
                    {
                        enumMAPObject = GameState_MAP_LastStand.CREDITS_UI;
                    }
                }
                GUI.Label(new Rect(630, 330, 400, 800), "NO", missionTextGUIStyle);
                if (GUI.Button(new Rect(255, 280, 260, 125), "", startButton))
                {
                    Application.Quit();
                }
                GUI.Label(new Rect(355, 330, 400, 800), "YES", missionTextGUIStyle);
                break;
            // Refusal popup: Store_Gun_POP_Counter 1 to 4 name a required level, 5 and 6 a lack of
            // coins. OK resets the counter to 0 and returns to the grenade tab for 6 and to the
            // guns tab for every other value.
            case GameState_MAP_LastStand.SOTRE_GUN_POPUP:
                missionTextGUIStyle.fontSize = 25;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                GUI.DrawTexture(new Rect(250, 150, 500, 320), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/credits_text_bg"));
                if (Store_Gun_POP_Counter == 1)
                    GUI.Label(new Rect(320, 200, 400, 800), "You Need Level 2 To \n\nMake This Purchase", missionTextGUIStyle);
                else if (Store_Gun_POP_Counter == 2)
                    GUI.Label(new Rect(320, 200, 400, 800), "You Need Level 4 To \n\nMake This Purchase", missionTextGUIStyle);
                else if (Store_Gun_POP_Counter == 3)
                    GUI.Label(new Rect(320, 200, 400, 800), "You Need Level 3 To \n\nMake This Purchase", missionTextGUIStyle);
                else if (Store_Gun_POP_Counter == 4)
                    GUI.Label(new Rect(320, 200, 400, 800), "You Need Level 5 To \n\nMake This Purchase", missionTextGUIStyle);
                else if (Store_Gun_POP_Counter == 5)
                    GUI.Label(new Rect(320, 200, 400, 800), "Not Enough Coins To\n\nMake This Purchase", missionTextGUIStyle);
                else if (Store_Gun_POP_Counter == 6)
                    GUI.Label(new Rect(320, 200, 400, 800), "Not Enough Coins To\n\nMake This Purchase", missionTextGUIStyle);
                if (GUI.Button(new Rect(370, 320, 260, 125), "", startButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    if (Store_Gun_POP_Counter == 6)
                    {
                        Store_Gun_POP_Counter = 0;
                        enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                    }
                    else
                    {
                        Store_Gun_POP_Counter = 0;
                        enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                    }
                }
                GUI.Label(new Rect(480, 370, 400, 800), "OK", missionTextGUIStyle);
                break;
            // Purchase confirmation for Store_Gun_Purchase_POP_Counter: 2 to 5 are guns, 6 to 10
            // grenade purchases. YES applies the item and its price, while NO only returns, to the
            // guns tab for 2 to 5 and to the grenade tab for anything else.
            case GameState_MAP_LastStand.Store_Gun_Purchase_POP:
                backkeypress1 = false;
                missionTextGUIStyle.fontSize = 25;
                missionTextGUIStyle.normal.textColor = Color.white;
                GUI.DrawTexture(new Rect(0, 0, 960, 640), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/START_MISSION/Mission_BGTExture"));
                GUI.DrawTexture(new Rect(250, 150, 500, 320), (Texture2D)Resources.Load("Textures/LastStand_MapGUI/STORE_UI/credits_text_bg"));
                // The question appears only for counters 2 to 10; any other value leaves the frame
                // empty, YES then changes nothing, and NO goes to the grenade tab.
                if (Store_Gun_Purchase_POP_Counter == 2 || Store_Gun_Purchase_POP_Counter == 3 || Store_Gun_Purchase_POP_Counter == 4 || Store_Gun_Purchase_POP_Counter == 5
                    || Store_Gun_Purchase_POP_Counter == 6 || Store_Gun_Purchase_POP_Counter == 7
                    || Store_Gun_Purchase_POP_Counter == 8 || Store_Gun_Purchase_POP_Counter == 9
                    || Store_Gun_Purchase_POP_Counter == 10)
                    GUI.Label(new Rect(320, 200, 400, 800), "\t\tDo You Want To\n\nMake This Purchase", missionTextGUIStyle);
                if (GUI.Button(new Rect(260, 320, 250, 125), "", startButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    // Gun purchases set the gun's key to 1 and subtract its price from the stored
                    // balance: shotgun 1000, machine gun 3000, sniper 2500, turret 5000. For
                    // example 4200 coins buying the sniper leave 1700. Each purchase is also
                    // logged through FlurryAndroid.
                    if (Store_Gun_Purchase_POP_Counter == 2)
                    {
                        PlayerPrefs.SetInt("ShotGun", 1);
                        int ShotgunCoins = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") - 1000;
                        PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", ShotgunCoins);
                        // A session is opened just for this event and closed right after it is
                        // logged.
                        FlurryAndroid.onStartSession("FLURRY_API_KEY", true, true);

                        // log an event
                        FlurryAndroid.logEvent("ShotGun Purchased");
                        FlurryAndroid.onEndSession();
                        enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                    }
                    else if (Store_Gun_Purchase_POP_Counter == 3)
                    {
                        PlayerPrefs.SetInt("Machine_Gun", 1);
                        int MachineGunCoins = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") - 3000;
                        PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", MachineGunCoins);
                        FlurryAndroid.onStartSession("FLURRY_API_KEY", true, true);

                        // log an event
                        FlurryAndroid.logEvent("Machine Gun Purchased");
                        FlurryAndroid.onEndSession();
                        enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                    }
                    else if (Store_Gun_Purchase_POP_Counter == 4)
                    {
                        PlayerPrefs.SetInt("Sniper", 1);
                        int MachineGunCoins = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") - 2500;
                        PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", MachineGunCoins);
                        FlurryAndroid.onStartSession("FLURRY_API_KEY", true, true);

                        // log an event
                        FlurryAndroid.logEvent("Sniper Purchased");
                        FlurryAndroid.onEndSession();
                        enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                    }
                    else if (Store_Gun_Purchase_POP_Counter == 5)
                    {
                        PlayerPrefs.SetInt("Turret", 1);
                        int MachineGunCoins = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") - 5000;
                        PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", MachineGunCoins);
                        FlurryAndroid.onStartSession("FLURRY_API_KEY", true, true);

                        // log an event
                        FlurryAndroid.logEvent("Turret Purchased");
                        FlurryAndroid.onEndSession();
                        enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                    }
                    else if (Store_Gun_Purchase_POP_Counter == 6)
                    {
                        FlurryAndroid.onStartSession("FLURRY_API_KEY", true, true);

                        // log an event
                        FlurryAndroid.logEvent("Grenade Purchased");
                        FlurryAndroid.onEndSession();
                        SwipeSettingGUI.grenadeFinalCounter = PlayerPrefs.GetInt("grenadeFinalCounter");
                        SwipeSettingGUI.grenadeFinalCounter = SwipeSettingGUI.grenadeFinalCounter + 1;
                        PlayerPrefs.SetInt("grenadeFinalCounter", SwipeSettingGUI.grenadeFinalCounter);
                        SwipeSettingGUI.grenadeTemp = PlayerPrefs.GetInt("Grenade_1");
                        SwipeSettingGUI.grenadeTemp = SwipeSettingGUI.grenadeTemp + 1;
                        PlayerPrefs.SetInt("Grenade_1", SwipeSettingGUI.grenadeTemp);
                        int Grenade1Cost = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") - 150;
                        PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", Grenade1Cost);
                        enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                    }
                    else if (Store_Gun_Purchase_POP_Counter == 7)
                    {
                        SwipeSettingGUI.grenadeTemp = PlayerPrefs.GetInt("Grenade_1");
                        SwipeSettingGUI.grenadeTemp = SwipeSettingGUI.grenadeTemp + 1;
                        SwipeSettingGUI.grenadeFinalCounter = PlayerPrefs.GetInt("grenadeFinalCounter");
                        SwipeSettingGUI.grenadeFinalCounter = SwipeSettingGUI.grenadeFinalCounter + 1;
                        PlayerPrefs.SetInt("grenadeFinalCounter", SwipeSettingGUI.grenadeFinalCounter);
                        PlayerPrefs.SetInt("Grenade_1", SwipeSettingGUI.grenadeTemp);
                        int Grenade1Cost = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") - 200;
                        PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", Grenade1Cost);
                        enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                    }
                    else if (Store_Gun_Purchase_POP_Counter == 8)
                    {
                        SwipeSettingGUI.grenadeTemp = PlayerPrefs.GetInt("Grenade_1");
                        SwipeSettingGUI.grenadeTemp = SwipeSettingGUI.grenadeTemp + 1;
                        SwipeSettingGUI.grenadeFinalCounter = PlayerPrefs.GetInt("grenadeFinalCounter");
                        SwipeSettingGUI.grenadeFinalCounter = SwipeSettingGUI.grenadeFinalCounter + 1;
                        PlayerPrefs.SetInt("grenadeFinalCounter", SwipeSettingGUI.grenadeFinalCounter);
                        PlayerPrefs.SetInt("Grenade_1", SwipeSettingGUI.grenadeTemp);
                        int Grenade1Cost = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") - 270;
                        PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", Grenade1Cost);
                        enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                    }
                    else if (Store_Gun_Purchase_POP_Counter == 9)
                    {
                        SwipeSettingGUI.grenadeTemp = PlayerPrefs.GetInt("Grenade_1");
                        SwipeSettingGUI.grenadeTemp = SwipeSettingGUI.grenadeTemp + 1;
                        SwipeSettingGUI.grenadeFinalCounter = PlayerPrefs.GetInt("grenadeFinalCounter");
                        SwipeSettingGUI.grenadeFinalCounter = SwipeSettingGUI.grenadeFinalCounter + 1;
                        PlayerPrefs.SetInt("grenadeFinalCounter", SwipeSettingGUI.grenadeFinalCounter);
                        PlayerPrefs.SetInt("Grenade_1", SwipeSettingGUI.grenadeTemp);
                        int Grenade1Cost = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") - 400;
                        PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", Grenade1Cost);
                        enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                    }
                    else if (Store_Gun_Purchase_POP_Counter == 10)
                    {
                        SwipeSettingGUI.grenadeTemp = PlayerPrefs.GetInt("Grenade_1");
                        SwipeSettingGUI.grenadeTemp = SwipeSettingGUI.grenadeTemp + 1;
                        SwipeSettingGUI.grenadeFinalCounter = PlayerPrefs.GetInt("grenadeFinalCounter");
                        SwipeSettingGUI.grenadeFinalCounter = SwipeSettingGUI.grenadeFinalCounter + 1;
                        PlayerPrefs.SetInt("grenadeFinalCounter", SwipeSettingGUI.grenadeFinalCounter);
                        PlayerPrefs.SetInt("Grenade_1", SwipeSettingGUI.grenadeTemp);
                        int Grenade1Cost = PlayerPrefs.GetInt("PlayerPref_COINS_GAINED") - 800;
                        PlayerPrefs.SetInt("PlayerPref_COINS_GAINED", Grenade1Cost);
                        enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                    }
                }
                GUI.Label(new Rect(360, 370, 400, 800), "YES", missionTextGUIStyle);
                // NO plays the click sound and returns without touching PlayerPrefs.
                if (GUI.Button(new Rect(500, 320, 250, 125), "", startButton))
                {
                    if (PlayerPrefs.GetInt("IngameSoundon") == 1)
                        audio.PlayOneShot(Button_Click_Sound);
                    if (Store_Gun_Purchase_POP_Counter == 2 || Store_Gun_Purchase_POP_Counter == 3 || Store_Gun_Purchase_POP_Counter == 4 || Store_Gun_Purchase_POP_Counter == 5)
                        enumMAPObject = GameState_MAP_LastStand.STORE_GUNS;
                    else
                        enumMAPObject = GameState_MAP_LastStand.STORE_GRENADE;
                }
                GUI.Label(new Rect(600, 370, 400, 800), "NO", missionTextGUIStyle);
                break;
        }
    }
}
