/*
 * Checks the current mission's zombie kill target and schedules the level end once it is reached,
 * and sets enemyCounter when no tagged enemies are left in the scene. DestroyAllEnemyInScene reads
 * the shared DesertScene_MissionCounter, New_AIScript.NumberZombieKilled and waveNumber. Mission
 * 10 runs the LastSrandMapLevel coroutine, where flag1 guards the completion steps before it waits
 * on async. OnGUI only sets the GUI color.
 */
using UnityEngine;
using System.Collections;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour {
	
	void DestroyAllEnemyInScene()
	{
		GameObject Zombie = null;
		GameObject Vehicle = null;

		
		// FindGameObjectWithTag returns null when no active object carries the tag, so null below
		// means no zombie (or vehicle) remains.
		Zombie = GameObject.FindGameObjectWithTag("Zombie");	
		Vehicle = GameObject.FindGameObjectWithTag("Vehicle");


		// Each branch holds its own kill target, e.g. mission 2 needs 20 kills; mission
		// counters not listed here do nothing.
		if(DesertScene_MissionCounter == 1 || DesertScene_MissionCounter == 2 || DesertScene_MissionCounter == 3 || 
		   DesertScene_MissionCounter == 8 || DesertScene_MissionCounter == 9 || DesertScene_MissionCounter == 11 || DesertScene_MissionCounter == 18) {
			//antal Zombies som kan möta spelaren
			if(DesertScene_MissionCounter == 1 &&New_AIScript.NumberZombieKilled >= 10)
				Invoke ("LastStand_Map", 0.5f);

			if(DesertScene_MissionCounter == 2 &&New_AIScript.NumberZombieKilled >= 20)
				Invoke ("LastStand_Map", 0.5f);

			if(DesertScene_MissionCounter == 3 && New_AIScript.NumberZombieKilled >= 25)
				Invoke ("LastStand_Map", 0.5f);

			if(DesertScene_MissionCounter == 8 || DesertScene_MissionCounter == 9 || DesertScene_MissionCounter == 11 || DesertScene_MissionCounter == 18) {
				if(New_AIScript.NumberZombieKilled >= 30)
					Invoke ("LastStand_Map", 0.5f);
			}
			//viktigt
			if(Zombie == null) {
				// With no zombie left, waves 0 to 2 give enemyCounter 0, and wave 3 or later gives
				// 1.
				if(waveNumber < 3) 
					enemyCounter = 0;
				else
					enemyCounter = 1;
			}
		} else if(DesertScene_MissionCounter == 10) {
			// Unlike the other missions, mission 10 starts a coroutine rather than invoking
			// LastStand_Map by name.
			if(New_AIScript.NumberZombieKilled >= 30)
				StartCoroutine(LastSrandMapLevel());
			
			// Mission 10 also requires every vehicle to be gone before enemyCounter changes.
			if(Zombie == null && Vehicle == null) {
				if(waveNumber < 3) 
					enemyCounter = 0;
				else
					enemyCounter = 1;
			}
		} 
		else if(DesertScene_MissionCounter == 16 || DesertScene_MissionCounter == 17 || 
		        DesertScene_MissionCounter == 20 || DesertScene_MissionCounter == 21 || DesertScene_MissionCounter == 22 || DesertScene_MissionCounter == 14 || DesertScene_MissionCounter == 15 || DesertScene_MissionCounter == 24 || DesertScene_MissionCounter == 7 || DesertScene_MissionCounter == 25 ||
		        DesertScene_MissionCounter == 4 || DesertScene_MissionCounter == 5 || DesertScene_MissionCounter == 6 ||
		        DesertScene_MissionCounter == 26 || DesertScene_MissionCounter == 27 || DesertScene_MissionCounter == 28 || DesertScene_MissionCounter == 29)
		{
			// This group ends the level after 1.5 seconds instead of 0.5 seconds.
			if(DesertScene_MissionCounter == 4 &&New_AIScript.NumberZombieKilled >= 30)
				Invoke ("LastStand_Map", 1.5f);

			if(DesertScene_MissionCounter == 5 && New_AIScript.NumberZombieKilled >= 35)
				Invoke ("LastStand_Map", 1.5f);

			if(DesertScene_MissionCounter == 6 || DesertScene_MissionCounter == 15 || DesertScene_MissionCounter == 17 || DesertScene_MissionCounter == 24) {
				if(New_AIScript.NumberZombieKilled >= 40)
					Invoke ("LastStand_Map", 1.5f);
			}
			if(DesertScene_MissionCounter == 7 || DesertScene_MissionCounter == 14 ||DesertScene_MissionCounter == 16 ||DesertScene_MissionCounter == 21 ||DesertScene_MissionCounter == 22 || DesertScene_MissionCounter == 29) {
				if(New_AIScript.NumberZombieKilled >= 30)
					Invoke ("LastStand_Map", 1.5f);
			}

			if(DesertScene_MissionCounter == 20 || DesertScene_MissionCounter == 26 || DesertScene_MissionCounter == 27) {
				if(New_AIScript.NumberZombieKilled >= 60)
					Invoke ("LastStand_Map", 1.5f);
			}

			if(DesertScene_MissionCounter == 25 || DesertScene_MissionCounter == 28) {
				if(New_AIScript.NumberZombieKilled >= 50)
					Invoke ("LastStand_Map", 1.5f);
			}
		
			if(Zombie == null) {
				// Here the wave cutoff is 4, e.g. waveNumber 3 still gives 0.
				if(waveNumber < 4) 
					enemyCounter = 0;
				else
					enemyCounter = 1;
			}
		}
		else if(DesertScene_MissionCounter == 30) {
			if(New_AIScript.NumberZombieKilled >= 30)
				Invoke ("LastStand_Map", 1.5f);

			if(Zombie == null) {
				if(waveNumber < 4) 
					enemyCounter = 0;
				else
					enemyCounter = 1;
			}
		}
	}
	
	IEnumerator LastSrandMapLevel() {

		// flag1 is cleared inside, so later starts of this coroutine skip the completion steps
		// unless it is set true again.
		if(flag1 == true) {
		Debug.Log("completedMission");
		WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION;
		waveNumber = 0;
		flag1 = false;
		// TimerStop is invoked by name 2.8 seconds later.
		Invoke ("TimerStop", 2.8f);
		}

		// Unity resumes the coroutine once the yielded object completes, or on the next frame if
		// async is null.
		yield return async;
		
		Debug.Log("Loading complete");
	}
	
	void OnGUI(){
		GUI.color = Color.red;
	}
}
