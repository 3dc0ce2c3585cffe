/*
 * Reads the integer saved under "LEVEL_SELECTION" and updates a map of numbered mission markers,
 * which it finds by name as Mission_N, Circle_N and RedCircle_N. A first pass of equality tests
 * for 1 to 30 enables the Animator of the matching Mission_N and the MapRotate of its Circle_N,
 * and disables those of every lower number. A second pass of cumulative >= tests gives each marker
 * up to the saved value its normal number texture and turns on its marker, circle and red-circle
 * renderers. Markers 2 to 16 above the value get a gray texture instead. Both passes reread the
 * key, and the second runs only if the first finishes without throwing.
 */
using UnityEngine;

public partial class CameraDrag : MonoBehaviour {

	/// <summary>
	/// Takes no arguments and returns nothing. Its only input is the saved preference, and its only
	/// output is component state on named scene objects. PlayerPrefs.GetInt without a default
	/// returns 0 when the key was never written, so with no saved value no equality block runs and
	/// the texture pass runs with 0. Every lookup goes through GameObject.Find, which sees only
	/// active objects. If a named object is absent or inactive, or lacks the requested component,
	/// the chained call throws a NullReferenceException and every later step of the method is
	/// skipped.
	/// </summary>
	private void Check_Level_Status()
	{
		// Each of the thirty equality blocks reads the key again instead of caching it. Nothing in
		// the method writes the key, so every read gives the same number and at most one block's
		// body runs. The blocks are separate ifs, not else-ifs, so all thirty tests are evaluated
		// even after a match. For value 1 there is no lower number, so this block only switches
		// things on and leaves every other marker's Animator and MapRotate as the scene set them.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 1) {
			// Enabling the Animator lets it evaluate its controller each frame; while disabled it
			// stops updating, and the object keeps the values it last wrote. For value 1 this is
			// the only mission Animator the whole method changes.
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = true;
			// MapRotate is switched through the Behaviour.enabled flag, so Unity calls its
			// per-frame callbacks only while it is on. Circle_1 must carry a MapRotate. If
			// GetComponent finds none it returns null and the assignment throws, and the whole
			// texture pass below is skipped too.
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = true;		
		}


		// Value 2: Mission_1 is switched off and Mission_2 switched on, so among numbers 1 and 2
		// only one mission Animator is left enabled. Markers 3 to 30 are not looked up in this
		// block at all. This block makes four Find calls; in general the block for value N makes
		// 2N, one per Mission and one per Circle from 1 to N.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 2) {
			// Without this line, a Mission_1 Animator that is on in the scene would keep animating
			// beside Mission_2, since nothing else in the method turns it off for value 2.
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			// Circle_2's MapRotate is enabled after Circle_1's is disabled. The two lines touch
			// different objects, so their order within the block does not change the final state.
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = true;	
		}

		// Value 3: six lookups, which disable Mission_1, Mission_2, Circle_1 and Circle_2 and
		// enable Mission_3 and Circle_3. The blocks for 1 and 2 were tested and skipped, because
		// each test compares against one exact number rather than a range.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 3) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			// The marker enabled in each block is the one whose number equals the saved value. The
			// texture pass later colors markers 1 to N, so for values 1 to 30 the animated marker
			// is also the highest-numbered colored one; here that is Mission_3.
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			// As in every block, the circle with the matching number is the only MapRotate left on
			// among 1 to 3. Circle_4 and above keep whatever state the scene gave them.
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = true;
		}
		
		// Value 4: eight lookups, disabling numbers 1 to 3 and enabling number 4 for both the
		// mission Animators and the circle MapRotates. If the scene holds two active objects named
		// Mission_4, Find returns only one of them, so only that one is enabled and the other
		// keeps its own state.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 4) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			// Mission_4 is enabled only after all lower ones are off. If any lower lookup throws,
			// this line never runs, and no mission Animator is switched on for value 4.
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			// Circle_4 is paired with Mission_4 only by the shared number in their names. No
			// reference links the two objects, so renaming one breaks the pairing without any
			// error.
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = true;
		}
		// Value 5, traced through the whole method. Here Animators 1 to 4 and MapRotates 1 to 4 go
		// off, and Mission_5 and Circle_5 go on. The texture pass then colors markers 1 to 5 and
		// enables the Mission, Circle and RedCircle renderers for 2 to 5. It gives markers 6 to 16
		// gray textures and leaves 17 to 30 untouched.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 5) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			// Mission_5 is the only Animator set to true in this block; the four lines above it
			// set false.
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = true;
		}
		// Value 6: twelve lookups. Only lower numbers are switched off. If the scene already has
		// Mission_7's Animator or Circle_7's MapRotate enabled, it stays enabled next to Mission_6
		// and Circle_6, because no line here names number 7.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 6) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			// The single true assignment for missions in this block. It depends on Mission_1
			// through Mission_5 being found first, since any earlier failed lookup ends the
			// method.
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = true;
		}
		// Value 7: fourteen lookups. Disabling Animators 1 to 6 stops them from evaluating, so
		// those markers stay at whatever state their last update produced. After this block the
		// texture pass colors seven markers and grays markers 8 to 16, nine in all.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 7) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			// Mission_7 becomes the one running mission Animator among 1 to 7.
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = true;
		}
		// Value 8: sixteen lookups. Within each block all mission lines run before all circle
		// lines. A failure in the circle group therefore leaves the missions already switched for
		// value 8 while the circles keep their old state.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 8) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			// For value 8 the texture pass later grays markers 9 to 16, eight in all, alongside
			// this animated marker.
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = true;
		}		
		// Value 9: eighteen lookups. If, for example, Circle_9 is missing, Mission_1 to Mission_9
		// and Circle_1 to Circle_8 have already been updated when the lookup throws. The texture
		// pass then never runs, so no marker gets a colored or gray texture from this call.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 9) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			// Mission_9 is enabled here, and markers 10 to 16 will be grayed later, seven in all.
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = true;
		}
		// Value 10: twenty lookups. Find matches whole names, so "Mission_1" finds only the object
		// with that exact name and never Mission_10 or Mission_11. The two-digit names from here
		// on need no special handling.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 10) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			// For value 10 the texture pass later grays six markers, 11 to 16.
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = true;
		}
		// Value 11: twenty-two lookups, ten disables and one enable for each of the two groups.
		// Afterwards the texture pass colors eleven markers and grays five, numbers 12 to 16.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 11) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			// The only mission Animator turned on for value 11.
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = true;
		}
		
		// Value 12: twenty-four lookups. The texture pass later colors twelve markers and enables
		// renderers for 2 to 12, and it grays four markers, 13 to 16.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 12) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			// Mission_12 is enabled last among the missions, after Mission_1 to Mission_11 are
			// off.
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = true;
		}
		// Value 13: twenty-six lookups. After it, the texture pass grays markers 14, 15 and 16 and
		// leaves 17 to 30 untouched.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 13) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			// The sole true assignment for missions when the value is 13.
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = true;
		}
		// Value 14: twenty-eight lookups. After it, the texture pass grays only markers 15 and 16.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 14) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			// Mission_14 is the one enabled mission Animator among 1 to 14.
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = true;
		}
		// Value 15: thirty lookups. After it, the texture pass grays one marker, number 16, and
		// leaves the fourteen markers from 17 to 30 untouched.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 15) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			// Mission_15 is enabled; markers 16 to 30 are not named in this block.
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = true;
		}
		// Value 16: thirty-two lookups. It is the highest value for which the texture pass still
		// leaves no gray texture unset. Every marker from 1 to 16 takes the colored branch, and 17
		// to 30 are skipped.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 16) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			// Mission_16 is enabled. It is also the highest marker number that has a gray texture
			// branch in the pass below.
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = true;
		}
		// Value 17: thirty-four lookups. This is the lowest value at which Mission_17 or Circle_17
		// is looked up anywhere in the method. For smaller values those two objects need not exist
		// at all.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 17) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			// Mission_17 is enabled; markers 18 to 30 are not named here.
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = true;
		}
		// Value 18: thirty-six lookups. After it, the texture pass colors eighteen markers and
		// skips twelve, 19 to 30, with no gray texture applied.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 18) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			// Mission_18 is the only mission Animator turned on for this value.
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = true;
		}
		// Value 19: thirty-eight lookups. The texture pass later skips markers 20 to 30, eleven in
		// all.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 19) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			// Mission_19 is enabled after Mission_1 to Mission_18 are off.
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = true;
		}
		// Value 20: forty lookups. The texture pass later skips the ten markers from 21 to 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 20) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			// The single true assignment for missions when the value is 20.
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = true;
		}
		// Value 21: forty-two lookups. The texture pass later skips nine markers, 22 to 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 21) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			// Mission_21 is enabled; higher-numbered Animators keep their scene state.
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = true;
		}
		// Value 22: forty-four lookups. The texture pass later skips eight markers, 23 to 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 22) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = false;
			// Mission_22 becomes the one enabled mission Animator among 1 to 22.
			GameObject.Find("Mission_22").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_22").GetComponent<MapRotate>().enabled = true;
		}
		// Value 23: forty-six lookups. The texture pass later skips seven markers, 24 to 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 23) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_22").GetComponent<Animator>().enabled = false;
			// Mission_23 is enabled after the twenty-two lower ones are off.
			GameObject.Find("Mission_23").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_22").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_23").GetComponent<MapRotate>().enabled = true;
		}
		// Value 24: forty-eight lookups. The texture pass later skips six markers, 25 to 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 24) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_22").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_23").GetComponent<Animator>().enabled = false;
			// The only mission Animator set to true for value 24.
			GameObject.Find("Mission_24").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_22").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_23").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_24").GetComponent<MapRotate>().enabled = true;
		}
		// Value 25: fifty lookups. The texture pass later skips five markers, 26 to 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 25) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_22").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_23").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_24").GetComponent<Animator>().enabled = false;
			// Mission_25 is enabled; Mission_26 to Mission_30 are not named here.
			GameObject.Find("Mission_25").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_22").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_23").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_24").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_25").GetComponent<MapRotate>().enabled = true;
		}
		// Value 26: fifty-two lookups. The texture pass later skips four markers, 27 to 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 26) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_22").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_23").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_24").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_25").GetComponent<Animator>().enabled = false;
			// Mission_26 is the single mission Animator switched on for this value.
			GameObject.Find("Mission_26").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_22").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_23").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_24").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_25").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_26").GetComponent<MapRotate>().enabled = true;
		}
		// Value 27: fifty-four lookups. The texture pass later skips three markers, 28, 29 and 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 27) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_22").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_23").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_24").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_25").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_26").GetComponent<Animator>().enabled = false;
			// Mission_27 is enabled after Mission_1 to Mission_26 are off.
			GameObject.Find("Mission_27").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_22").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_23").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_24").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_25").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_26").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_27").GetComponent<MapRotate>().enabled = true;
		}
		// Value 28: fifty-six lookups. The texture pass later skips only markers 29 and 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 28) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_22").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_23").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_24").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_25").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_26").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_27").GetComponent<Animator>().enabled = false;
			// Mission_28 is the only true assignment among the missions here.
			GameObject.Find("Mission_28").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_22").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_23").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_24").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_25").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_26").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_27").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_28").GetComponent<MapRotate>().enabled = true;
		}
		// Value 29: fifty-eight lookups. The texture pass later skips only marker 30.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 29) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_22").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_23").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_24").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_25").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_26").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_27").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_28").GetComponent<Animator>().enabled = false;
			// Mission_29 is enabled; Mission_30 is not named in this block.
			GameObject.Find("Mission_29").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_22").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_23").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_24").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_25").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_26").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_27").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_28").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_29").GetComponent<MapRotate>().enabled = true;
		}
		// Value 30: sixty lookups, the most of any block, and the last equality test. A value
		// above 30 or below 1 matches none of the thirty blocks. In that case no mission Animator
		// or circle MapRotate is changed by this method.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") == 30) {
			GameObject.Find("Mission_1").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_2").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_3").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_4").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_5").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_6").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_7").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_8").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_9").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_10").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_11").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_12").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_13").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_14").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_15").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_16").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_17").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_18").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_19").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_20").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_21").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_22").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_23").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_24").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_25").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_26").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_27").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_28").GetComponent<Animator>().enabled = false;
			GameObject.Find("Mission_29").GetComponent<Animator>().enabled = false;
			// Mission_30 is enabled after all twenty-nine lower ones are off. For value 30 every
			// numbered marker is touched by this pass.
			GameObject.Find("Mission_30").GetComponent<Animator>().enabled = true;
			GameObject.Find("Circle_1").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_2").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_3").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_4").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_5").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_6").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_7").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_8").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_9").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_10").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_11").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_12").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_13").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_14").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_15").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_16").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_17").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_18").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_19").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_20").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_21").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_22").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_23").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_24").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_25").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_26").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_27").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_28").GetComponent<MapRotate>().enabled = false;
			GameObject.Find("Circle_29").GetComponent<MapRotate>().enabled = false;
			// Circle_30 is the last object switched in the equality pass. Control then always
			// falls through to the texture pass, whether or not any block matched.
			GameObject.Find("Circle_30").GetComponent<MapRotate>().enabled = true;
		}
		
		//GET MATERIAL OUTPUT
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 1) {
			// Texture pass. Each test is cumulative (>=), so every marker numbered up to the saved
			// value passes, not only the matching one. Both branches for Mission_1 load the same
			// image, so Mission_1 gets the normal "1" texture for any value, including 0 from a
			// missing key or a negative number. The renderers of Mission_1 and Circle_1 are not
			// switched here, and no RedCircle_1 is looked up.
			GameObject.Find("Mission_1").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/1") as Texture2D;;
		}else{
			// Reached for values of 0 or below. Reading .material gives this renderer its own
			// material instance, so changing mainTexture does not alter other objects that share
			// the original material.
			GameObject.Find("Mission_1").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/1") as Texture2D;;
		}
		
		// Value 2 or more. The texture is loaded by a path under a Resources folder, given without
		// a file extension. If nothing is found at that path, or the asset is not a Texture2D, the
		// as-cast yields null and mainTexture is set to null without an exception.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 2) {
			GameObject.Find("Mission_2").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/2") as Texture2D;
			// Mission_2 is found a second time here, once for the texture and once for the
			// MeshRenderer. Each Find is a separate scene search, and both return the same object
			// while the name is unique.
			GameObject.Find("Mission_2").GetComponent<MeshRenderer>().enabled = true;
			// Circle_2's renderer is enabled here, but its MapRotate is not touched in this pass;
			// the equality pass above alone decides which circle's MapRotate is on.
			GameObject.Find("Circle_2").GetComponent<MeshRenderer>().enabled = true;
			// RedCircle_2 is used only in this pass. It must exist and carry a MeshRenderer
			// whenever the value is 2 or more, or the lookup throws and markers 3 to 30 are left
			// unprocessed.
			GameObject.Find("RedCircle_2").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Values below 2 change only the texture, to the gray variant in the same folder with
			// the _gray suffix. None of the three renderers is switched off, so the marker is
			// hidden only if the scene already has its renderer off.
			GameObject.Find("Mission_2").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/2_gray") as Texture2D;;
		}
		
		// Value 3 or more. Traced for value 3: blocks 1 to 3 take their first branch, blocks 4 to
		// 16 their gray branch, and blocks 17 to 30 do nothing.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 3) {
			GameObject.Find("Mission_3").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/3") as Texture2D;
			GameObject.Find("Mission_3").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_3").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_3").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// For values up to 2, Mission_3 must still exist, because this gray branch looks it up
			// too.
			GameObject.Find("Mission_3").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/3_gray") as Texture2D;;
		}
		
		// Value 4 or more. Every test rereads the same unchanged value. The first branches
		// therefore form an unbroken run from 1 up to the value, capped at 30, and the gray
		// branches an unbroken run after it up to 16.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 4) {
			GameObject.Find("Mission_4").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/4") as Texture2D;;
			GameObject.Find("Mission_4").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_4").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_4").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray for values up to 3; the marker's visibility is left as the scene set it.
			GameObject.Find("Mission_4").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/4_gray") as Texture2D;;
		}
		
		// Traced for value 5: this block and all lower ones take their first branch, and blocks 6
		// to 16 load gray textures, eleven in all.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 5) {
			GameObject.Find("Mission_5").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/5") as Texture2D;;
			GameObject.Find("Mission_5").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_5").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_5").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray branch for values up to 4.
			GameObject.Find("Mission_5").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/5_gray") as Texture2D;;
		}
		
		// Value 6 or more: Mission_6, Circle_6 and RedCircle_6 all get their MeshRenderer enabled.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 6) {
			GameObject.Find("Mission_6").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/6") as Texture2D;;
			GameObject.Find("Mission_6").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_6").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_6").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray for values up to 5. Each gray load is a separate Resources.Load call by path,
			// one per marker that takes this branch.
			GameObject.Find("Mission_6").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/6_gray") as Texture2D;;
		}
		
		// Value 7 or more. Enabling an already-enabled renderer has no further effect, so the
		// order of these three lines does not matter.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 7) { 
			GameObject.Find("Mission_7").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/7") as Texture2D;;
			GameObject.Find("Mission_7").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_7").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_7").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray branch for values up to 6.
			GameObject.Find("Mission_7").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/7_gray") as Texture2D;;
		}
		
		// Value 8 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 8) {
			GameObject.Find("Mission_8").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/8") as Texture2D;;
			GameObject.Find("Mission_8").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_8").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_8").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray for values up to 7; with the default value 0, every gray branch from 2 to 16
			// runs, fifteen in all.
			GameObject.Find("Mission_8").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/8_gray") as Texture2D;;
		}
		
		// Value 9 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 9) {
			GameObject.Find("Mission_9").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/9") as Texture2D;;
			GameObject.Find("Mission_9").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_9").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_9").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray branch for values up to 8.
			GameObject.Find("Mission_9").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/9_gray") as Texture2D;;
		}
		
		// Value 10 or more. The path uses the marker number as the file name, so two-digit numbers
		// name their own files.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 10) {
			GameObject.Find("Mission_10").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/10") as Texture2D;
			GameObject.Find("Mission_10").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_10").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_10").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray for values up to 9, from the file named 10_gray.
			GameObject.Find("Mission_10").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/10_gray") as Texture2D;;
		}
		
		// Value 11 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 11) {
			GameObject.Find("Mission_11").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/11") as Texture2D;
			GameObject.Find("Mission_11").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_11").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_11").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray branch for values up to 10.
			GameObject.Find("Mission_11").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/11_gray") as Texture2D;;
		}
		
		// Value 12 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 12) {
			GameObject.Find("Mission_12").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/12") as Texture2D;
			GameObject.Find("Mission_12").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_12").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_12").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray branch for values up to 11.
			GameObject.Find("Mission_12").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/12_gray") as Texture2D;;
		}
		
		// Value 13 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 13) {
			GameObject.Find("Mission_13").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/13") as Texture2D;
			GameObject.Find("Mission_13").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_13").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_13").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray branch for values up to 12.
			GameObject.Find("Mission_13").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/13_gray") as Texture2D;;
		}
		
		// Value 14 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 14) {
			GameObject.Find("Mission_14").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/14") as Texture2D;
			GameObject.Find("Mission_14").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_14").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_14").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray branch for values up to 13.
			GameObject.Find("Mission_14").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/14_gray") as Texture2D;;
		}
		
		// Value 15 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 15) {
			GameObject.Find("Mission_15").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/15") as Texture2D;
			GameObject.Find("Mission_15").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_15").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_15").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Gray branch for values up to 14.
			GameObject.Find("Mission_15").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/15_gray") as Texture2D;;
		}
		
		// Value 16 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 16) {
			GameObject.Find("Mission_16").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/16") as Texture2D;
			GameObject.Find("Mission_16").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_16").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_16").GetComponent<MeshRenderer>().enabled = true;
		}else{
			// Marker 16 is the highest number given a gray texture; for value 15 this is the only
			// gray branch taken.
			GameObject.Find("Mission_16").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/16_gray") as Texture2D;;
		}
		
		// From 17 on there is no else branch. For a value of 16 or below, Mission_17's texture and
		// its three renderers are not touched and keep their scene state. Mission_17 then need not
		// exist, since neither pass looks it up.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 17) {
			GameObject.Find("Mission_17").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/17") as Texture2D;
			GameObject.Find("Mission_17").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_17").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_17").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 18 or more. For value 17, this is the first block that is skipped entirely.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 18) {
			GameObject.Find("Mission_18").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/18") as Texture2D;
			GameObject.Find("Mission_18").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_18").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_18").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 19 or more; for lower values, Mission_19 and its circles keep their scene state.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 19) {
			GameObject.Find("Mission_19").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/19") as Texture2D;
			GameObject.Find("Mission_19").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_19").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_19").GetComponent<MeshRenderer>().enabled = true;
		
		}
		
		// Value 20 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 20) {
			GameObject.Find("Mission_20").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/20") as Texture2D;
			GameObject.Find("Mission_20").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_20").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_20").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 21 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 21) {
			GameObject.Find("Mission_21").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/21") as Texture2D;
			GameObject.Find("Mission_21").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_21").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_21").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 22 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 22) {
			GameObject.Find("Mission_22").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/22") as Texture2D;
			GameObject.Find("Mission_22").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_22").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_22").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 23 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 23) {
			GameObject.Find("Mission_23").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/23") as Texture2D;
			GameObject.Find("Mission_23").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_23").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_23").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 24 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 24) {
			GameObject.Find("Mission_24").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/24") as Texture2D;
			GameObject.Find("Mission_24").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_24").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_24").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 25 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 25) {
			GameObject.Find("Mission_25").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/25") as Texture2D;
			GameObject.Find("Mission_25").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_25").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_25").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 26 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 26) {
			GameObject.Find("Mission_26").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/26") as Texture2D;
			GameObject.Find("Mission_26").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_26").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_26").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 27 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 27) {
			GameObject.Find("Mission_27").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/27") as Texture2D;
			GameObject.Find("Mission_27").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_27").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_27").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 28 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 28) {
			GameObject.Find("Mission_28").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/28") as Texture2D;
			GameObject.Find("Mission_28").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_28").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_28").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 29 or more.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 29) {
			GameObject.Find("Mission_29").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/29") as Texture2D;
			GameObject.Find("Mission_29").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_29").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("RedCircle_29").GetComponent<MeshRenderer>().enabled = true;
		}
		
		// Value 30 or more, the last block. Any value above 30 matched no equality block but still
		// passes every test here. Such a value leaves all thirty markers colored with their
		// renderers on, while no mission Animator or circle MapRotate was changed.
		if (PlayerPrefs.GetInt("LEVEL_SELECTION") >= 30) {
			GameObject.Find("Mission_30").renderer.material.mainTexture = Resources.Load("Textures/LastStand_MapGUI/LEVEL_NUMBER_TEXTURE/30") as Texture2D;
			GameObject.Find("Mission_30").GetComponent<MeshRenderer>().enabled = true;
			GameObject.Find("Circle_30").GetComponent<MeshRenderer>().enabled = true;
			// RedCircle_30 is the last object touched. A call that does not throw ends right after
			// this block's test, whether or not it passed.
			GameObject.Find("RedCircle_30").GetComponent<MeshRenderer>().enabled = true;
		}
	}
}
