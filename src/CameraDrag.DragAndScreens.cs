/*
 * Pans the camera by a left mouse drag, and declares the states of the map screen. The drag shares
 * current_position, hit_position and camera_position with the rest of the class.
 */
using UnityEngine;

public partial class CameraDrag : MonoBehaviour
{
	private void LeftMouseDrag()
	{
		
			// Both screen points use the camera height as depth, so they project onto the same
			// plane.
			current_position.z=hit_position.z=camera_position.y;
			Vector3  direction= Camera.main.ScreenToWorldPoint(current_position) - Camera.main.ScreenToWorldPoint(hit_position);
			direction*=1.0f;
			
			Vector3 pos=camera_position - direction;
			
			// A move outside x -40..10 or z -26..60 is ignored.
			if(pos.x <10 &&  pos.x >-40 && pos.z<60 && pos.z >-26)
			{
				
				transform.position = pos ;
			}
		
		
	}
	
	public enum GameState_MAP_LastStand{
	
	
			MAP_LASTSTAND_UI,	
			SETTINGS_UI_BUTTON,
			START_MISSION,
			STORE_UI,
			STORE_GUNS,
			STORE_COINS_PURCHASE ,
			STORE_GRENADE,
			STORE_POWERUP,
			STORE_GOLD,
			STORE_GUN_PURCHASE,
			STORE_GRENADE_PURCHASE,
			STORE_POWERUP_PURCHASE,
			CREDITS_UI,
			FREEGOLD_UI,
			GAME_QUIT_POPUP,
			SOTRE_GUN_POPUP,
			Store_Gun_Purchase_POP}
}
