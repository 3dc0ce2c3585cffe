/*
 * Runs timed zombie waves for missions 12, 13, 19 and 23, chosen by the static
 * SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter, and ends the mission once enough
 * zombies are killed. Start shows or hides mission props and fills the SpawanPoint pool. Each
 * frame, Update first calls DestroyAllEnemyInScene, which sets enemyCounter when no Zombie-tagged
 * object is found and makes per-wave scene changes. Update then calls UpdateWave when enemyCounter
 * is 0 and isSpawning is false. UpdateWave raises waveNumber and starts the matching coroutine,
 * which draws values from SpawanPoint, places one prefab every 4 seconds and refills the pool for
 * the next wave. Completion runs through CompleteLevel, gameover or LastSrandMapLevel, each
 * guarded by flag1, and TimerStop then sets the time scale to zero.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SpawnPositionScript_HelicopterLevel1 : MonoBehaviour {
	
	/// <summary>
	/// Spawn anchors, read by fixed index only. The wave coroutines use indices 0 through 4, so the
	/// array needs at least five entries, or the lookup throws IndexOutOfRangeException as the
	/// zombie is placed.
	/// </summary>
	public Transform[] spawnPoints_ShortRange;		    
	/// <summary>
	/// Zombie prefabs, picked by fixed index in each branch of the wave coroutines. Indices 0, 1
	/// and 2 are read, so at least three entries are needed.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRange;        
	public GameObject[] VehiclePrefabs;				
	
	/// <summary>
	/// Integer bounds for the random X offset. They go to the int overload of Random.Range, whose
	/// upper bound is exclusive. With -3 and 3 the draw runs from -3 to 2, and because the offset
	/// is subtracted from the anchor, a zombie lands between anchor X + 3 and anchor X - 2.
	/// </summary>
	public int spawnXOffsetMin;
	public int spawnXOffsetMax;
	
	/// <summary>
	/// Same rule for Z: the draw is subtracted from the anchor's Z. Equal min and max give a fixed
	/// offset of that value.
	/// </summary>
	public int spawnZOffsetMin;
	public int spawnZOffsetMax;
	
	/// <summary>
	/// Wave index. UpdateWave adds one before its switch, so starting from 0 the first wave runs as
	/// case 1. DestroyAllEnemyInScene compares it against 3 or 4 to decide whether another wave may
	/// follow.
	/// </summary>
	public int waveNumber;
	
	/// <summary>
	/// True from a wave coroutine's first step until its final pass. It blocks UpdateWave in Update
	/// even when enemyCounter has dropped to 0 between spawns.
	/// </summary>
	private bool isSpawning;
	
	public Transform[] spawnPoints_MidRange;		   
	public GameObject[] enemyPrefabs_MidRange;   
	
	private int spawnNum_FastZombie;				
	/// <summary>
	/// Each wave coroutine writes its own total here on entry and loops until its local count of
	/// placed zombies reaches it.
	/// </summary>
	private int spawnNum_WalkZombie;				
	private int spawnNum_DrivingZombie;				
	
	private bool DrivingZombie_OnlyOnce;

	/// <summary>
	/// Static, so every instance shares it and it is not reset when this component is created
	/// again. It works as a gate more than a tally: DestroyAllEnemyInScene overwrites it with 0 or
	/// 1 whenever no Zombie object is found, and some spawn branches raise it while others do not.
	/// </summary>
	public static int enemyCounter = 0;				
	/// <summary>
	/// Pool of branch numbers the wave coroutines draw from. Each draw removes one entry, and each
	/// coroutine refills the pool on its last pass. Duplicate values are allowed and only raise the
	/// odds of that value.
	/// </summary>
	public ArrayList SpawanPoint;
	/// <summary>
	/// Last value drawn from SpawanPoint, shared by all wave coroutines. It selects the spawn
	/// branch.
	/// </summary>
	public int num;

	/// <summary>
	/// Found by name in Start. Mission 13 hides the taxi and its health object and shows the
	/// helicopter, and mission 12 hides the helicopter and the survivor.
	/// </summary>
	private GameObject Taxi;
	private GameObject taxiHealth;
	private GameObject Helicopter;
	private GameObject surviver;

	/// <summary>
	/// Mission 19 hides the fence and its health object and shows Level_16Survivor. Mission 23 does
	/// the reverse.
	/// </summary>
	private GameObject ElectricFence;
	private GameObject ElectricHealth;
	private GameObject Level_16Survivor;

	/// <summary>
	/// Effect is the prefab for mission 13's wave-end effect. Effect2 and Effect3 are overwritten
	/// with the spawned instances so that each can be destroyed after 5.1 seconds.
	/// </summary>
	public GameObject Effect;
	public GameObject Effect2;
	public GameObject Effect3;

	/// <summary>
	/// Completion latch. The first of CompleteLevel, gameover or LastSrandMapLevel to run sets the
	/// mission state and schedules TimerStop, then clears this flag, so later calls do nothing.
	/// </summary>
	bool flag1 = true;

	/// <summary>
	/// The house model that BlastZombieHouse removes 5 seconds after spawning Blast at
	/// Zombie_HousePosition.
	/// </summary>
	public GameObject Zombie_House;
	public GameObject Blast;
	public Transform Zombie_HousePosition;


	/// <summary>
	/// Caches scene objects, applies the prop layout for the current mission, and builds the draw
	/// pool that the first wave coroutine consumes.
	/// </summary>
	void Start()
	{
		// GameObject.Find returns only active objects, so every lookup runs before any
		// SetActive(false) below. An object already inactive in the scene stays null, and the
		// SetActive call on it would throw.
		Taxi = GameObject.Find ("Taxi");
		taxiHealth= GameObject.Find("CarHealthLeft");
		Helicopter = GameObject.Find ("RescueHeliCopter");
		surviver = GameObject.Find ("idle_run_Surviver");
		ElectricFence = GameObject.Find ("ELECTRIC");
		ElectricHealth = GameObject.Find ("ElectricFence_HealthLeft");
		Level_16Survivor = GameObject.Find ("Survivors_Animations");

		// Only these four mission values change props. Any other value leaves every found object
		// as it was placed in the scene.
		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==13)
		{
			Taxi.SetActive(false);
			taxiHealth.SetActive(false);
			Helicopter.SetActive(true);
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==12)
		{
			Helicopter.SetActive(false);
			surviver.SetActive(false);
		}
		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==19)
		{
			ElectricFence.SetActive(false);
			ElectricHealth.SetActive(false);
			Level_16Survivor.SetActive(true);
		}

		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==23)
		{
			Level_16Survivor.SetActive(false);
			ElectricFence.SetActive(true);
			ElectricHealth.SetActive(true);
		}
		

		// Start replaces the list, so anything assigned to SpawanPoint before this is discarded.
		SpawanPoint = new ArrayList();
		SpawanPoint.Add(1);
		SpawanPoint.Add(2);
		SpawanPoint.Add(3);

		// For the four wave missions the pool becomes 1, 2, 3, 1, 2, 3, 4, 5, 6, 7: ten entries,
		// with 1 to 3 twice as likely. Every first-wave coroutine has branches for 1 to 7, so each
		// of its 7 draws places a zombie.
		if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12 ||
			SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13 ||
			SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23 ||
			SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19) 
		{
			SpawanPoint.Add(1);
			SpawanPoint.Add(2);
			SpawanPoint.Add(3);
			SpawanPoint.Add(4);
			SpawanPoint.Add(5);
			SpawanPoint.Add(6);
			SpawanPoint.Add(7);
		}

	}

	/// <summary>
	/// Per-frame driver. Scene checks run first, then a new wave starts if the gate is open.
	/// </summary>
	void Update()
	{
		GameObject go = null;
		go = GameObject.FindGameObjectWithTag("Vehicle");
		// This runs before the gate test, so a counter reset made this frame, when no Zombie
		// object is found, lets UpdateWave start the next wave in the same frame.
		DestroyAllEnemyInScene();	
		// Both conditions are needed: enemyCounter can already be 0 while a coroutine is still
		// waiting between spawns, and isSpawning covers that gap.
		if( enemyCounter == 0 && !isSpawning) 
		{
			UpdateWave();
		}	
	}
	
	/// <summary>
	/// Advances to the next wave and starts the coroutine for the current mission and wave. Each
	/// coroutine sets isSpawning before its first yield, which closes the Update gate at once.
	/// </summary>
	void UpdateWave() {
        // The increment happens even when no case matches. Only the 1 or 0 that
        // DestroyAllEnemyInScene writes into enemyCounter stops further calls.
        waveNumber++;
        // Missions 12 and 13 have waves 1 to 3, and 19 and 23 have waves 1 to 4. A mission value
        // with no branch here starts no coroutine, and the method only raises waveNumber.
        switch (waveNumber) {
            case 1: 
            	if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12) {
            	    StartCoroutine (SpawnZombies_Level1_Wave1 (waveNumber));
            	}
            	else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13) {
            	    StartCoroutine (SpawnZombies_Level2_Wave1 (waveNumber));
            	}
            	else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19) {
            	    StartCoroutine (SpawnZombies_Level16_Wave1 (waveNumber));
            	}
				else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23) {
                	StartCoroutine (SpawnZombies_Level20_Wave1 (waveNumber));
            	}
            break;
            
            case 2:
            	if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12) {
            	    StartCoroutine (SpawnZombies_Level1_Wave2 (waveNumber));
            	}
           		else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13) {
            	    StartCoroutine (SpawnZombies_Level2_Wave2 (waveNumber));
            	}
           		else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19) {
            	    StartCoroutine (SpawnZombies_Level16_Wave2 (waveNumber));
            	}
				else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23) {
                	StartCoroutine (SpawnZombies_Level20_Wave2 (waveNumber));
           	 	}
			break;
			
			case 3:
				if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 12) {
					StartCoroutine (SpawnZombies_Level1_Wave3 (waveNumber));
				}
					else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 13) {
					StartCoroutine (SpawnZombies_Level2_Wave3 (waveNumber));
				}
					else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19) {
					StartCoroutine (SpawnZombies_Level16_Wave3 (waveNumber));
				}
				else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23) {
					StartCoroutine (SpawnZombies_Level20_Wave3 (waveNumber));
				}
					
				break;
			
			// Only missions 19 and 23 have a fourth wave. For 12 and 13, DestroyAllEnemyInScene
			// already holds the counter at 1 from wave 3, so this case is not reached for them.
			case 4:
				if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 19) {
					StartCoroutine (SpawnZombies_Level16_Wave4 (waveNumber));
				}
				else if (SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter == 23) {
					StartCoroutine(SpawnZombies_Level20_Wave4(waveNumber));
				}
				break;
		}
	}

	/// <summary>
	/// First wave of mission 12: places 7 zombies, one every 4 seconds. Each pass draws a value,
	/// and the matching branch fixes the prefab index and the anchor index. Values 1 to 7 all have
	/// a branch here, so with the pool Start leaves every draw places a zombie. isSpawning is
	/// cleared only on the final pass, after the last wait.
	/// </summary>
	IEnumerator SpawnZombies_Level1_Wave1 (int wave) {
		spawnNum_WalkZombie = 7;
		// Set before the first yield. StartCoroutine runs the body up to that yield at once, so
		// the gate is closed before Update returns.
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			// The int Random.Range excludes its upper bound, so the index runs from 0 to Count -
			// 1. The pool must hold at least one entry here: with Count 0 the index 0 is out of
			// range for the ArrayList indexer.
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			// Remove deletes the first entry equal to num, not the drawn slot. With duplicates the
			// remaining values are the same either way: drawing the second 1 from 1, 2, 3, 1, …
			// removes the first 1, and one 1 is left.
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				// Subtracting the vector adds 2 to Y and subtracts the random X and Z. With the
				// anchor at (10, 0, 5), an X draw of 2 and a Z draw of -1, the zombie appears at
				// (8, 2, 6), using the anchor's rotation.
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				// The wait comes before enemyCounter++, so the counter for this zombie rises 4
				// seconds after it appears. isSpawning stays true throughout, so no new wave can
				// start in between.
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				// Unlike the other branches in this wave, value 3 places a zombie without raising
				// enemyCounter.
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[4];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			// After the 7th zombie the pool gains 1 to 9 for wave 2. Start's pool had 10 entries
			// and 7 were drawn, so 3 leftovers remain and wave 2 starts with 12 entries.
			if (i > 6) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				SpawanPoint.Add(9);
			}
			// This is true on the same pass as the refill, so the loop ends right after. Update
			// may call UpdateWave once enemyCounter is also 0.
			if(i==7)
			{
				isSpawning = false;
			}
		}
	}

	/// <summary>
	/// Second wave of mission 12: 9 zombies, with a branch for each value from 1 to 9. The pool
	/// holds only values from 1 to 9, so no draw is skipped. Only values 1 and 2 raise
	/// enemyCounter.
	/// </summary>
	IEnumerator SpawnZombies_Level1_Wave2 (int wave) {
		spawnNum_WalkZombie = 9;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				// Branches differ only in prefab and anchor. Values 3 to 9 all use anchor index 2,
				// so most of this wave comes from one spawn point.
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];	    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 8)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 9)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}

			// Refill 1 to 14 for wave 3. The 3 leftovers plus 14 new entries give 17, all within
			// the 1 to 14 range that wave 3 handles.
			if (i > 8) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				SpawanPoint.Add(9);
				SpawanPoint.Add(10);
				SpawanPoint.Add(11);
				SpawanPoint.Add(12);
				SpawanPoint.Add(13);
				SpawanPoint.Add(14);
			}
			if(i==9)
			{
				isSpawning = false;
			}
		}
	}

	/// <summary>
	/// Last wave of mission 12: 14 zombies, with a branch for each value from 1 to 14 and anchors
	/// spread over all five indices. Values 1 and 2 raise enemyCounter, and 3 to 14 do not.
	/// </summary>
	IEnumerator SpawnZombies_Level1_Wave3 (int wave) {
		spawnNum_WalkZombie = 14;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[4];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 8)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 9)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 10)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[4];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 11)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 12)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 13)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 14)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			// The refill runs on this last wave too, so the pool ends with 3 leftovers plus 1 to
			// 14 once mission 12's waves are done.
			if (i > 13) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				SpawanPoint.Add(9);
				SpawanPoint.Add(10);
				SpawanPoint.Add(11);
				SpawanPoint.Add(12);
				SpawanPoint.Add(13);
				SpawanPoint.Add(14);
			}
			if(i==14)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// First wave of mission 13. It uses the same prefab and anchor table as mission 12's first
	/// wave, and so do the second and third waves of mission 13 for their mission 12 counterparts.
	/// Only value 7 here also writes a log line.
	/// </summary>
	IEnumerator SpawnZombies_Level2_Wave1 (int wave) {
		spawnNum_WalkZombie = 7;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[4];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
				// Written after the 4-second wait and the counter increment that follow each spawn
				// for value 7.
				Debug.Log("hi i m 5th zombie");
			}
			if (i > 6) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				SpawanPoint.Add(9);
			}
			if(i==7)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// Second wave of mission 13: 9 zombies from values 1 to 9, and only values 1 and 2 raise
	/// enemyCounter. When it ends with no Zombie left, DestroyAllEnemyInScene runs the waveNumber 2
	/// effect and retag before wave 3 starts.
	/// </summary>
	IEnumerator SpawnZombies_Level2_Wave2 (int wave) {
		spawnNum_WalkZombie = 9;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 8)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 9)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}

			// Same 1 to 14 refill as mission 12's second wave, giving 17 entries for the third
			// wave.
			if (i > 8) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				SpawanPoint.Add(9);
				SpawanPoint.Add(10);
				SpawanPoint.Add(11);
				SpawanPoint.Add(12);
				SpawanPoint.Add(13);
				SpawanPoint.Add(14);
			}
			if(i==9)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// Third and last wave of mission 13: 14 zombies. Once none remain, DestroyAllEnemyInScene tags
	/// the helicopter and sets enemyCounter to 1, so no fourth wave follows.
	/// </summary>
	IEnumerator SpawnZombies_Level2_Wave3 (int wave) {
		spawnNum_WalkZombie = 14;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[4];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 8)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 9)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 10)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[4];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 11)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 12)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 13)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 14)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}

			if (i > 13) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				SpawanPoint.Add(9);
				SpawanPoint.Add(10);
				SpawanPoint.Add(11);
				SpawanPoint.Add(12);
				SpawanPoint.Add(13);
				SpawanPoint.Add(14);
			}
			if(i==14)
			{
				isSpawning = false;
			}
		}
	}

	/// <summary>
	/// First wave of mission 23, with the same 7-branch table as mission 12's first wave. Mission
	/// 23 has four waves of 7, 9, 6 and 8.
	/// </summary>
	IEnumerator SpawnZombies_Level20_Wave1 (int wave) {
		spawnNum_WalkZombie = 7;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[4];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			if (i > 6) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				SpawanPoint.Add(9);
			}
			if(i==7)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// Second wave of mission 23. Its branch table matches mission 12's second wave, but the refill
	/// on its last pass is shorter.
	/// </summary>
	IEnumerator SpawnZombies_Level20_Wave2 (int wave) {
		spawnNum_WalkZombie = 9;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];	    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 8)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 9)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}

			// Only 1 to 7 are added. The 3 leftovers, with values from 1 to 9, plus these 7 give
			// 10 entries for wave 3, whose branches cover only 1 to 6.
			if (i > 8) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
			}
			if(i==9)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// Third wave of mission 23: 6 zombies from values 1 to 6. Values 3 to 6 all use anchor index 2
	/// with prefab 1 or 2. A drawn value above 6 still costs a pool entry but places nothing.
	/// </summary>
	IEnumerator SpawnZombies_Level20_Wave3 (int wave) {
		spawnNum_WalkZombie = 6;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			// A value above 6, such as a leftover 9 or the refilled 7, matches no branch. It is
			// removed, i stays the same, and the loop draws again in the same frame with no wait.
			// The six fresh values 1 to 6 make sure six matches exist.
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			// Adds 1 to 8 for wave 4, whose branches cover exactly 1 to 8. Between 0 and 4
			// unmatched leftovers may sit beside them.
			if (i > 5) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
			}
			if(i==6)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// Fourth and last wave of mission 23: 8 zombies. Values 1 and 2 use anchors 1 and 0 and raise
	/// enemyCounter. Values 3 to 8 all use anchor index 2 with prefab 1 or 2 and leave the counter
	/// unchanged.
	/// </summary>
	IEnumerator SpawnZombies_Level20_Wave4 (int wave) {
		spawnNum_WalkZombie = 8;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 8)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			// Refill after the final wave of mission 23. DestroyAllEnemyInScene holds the counter
			// at 1 from waveNumber 4, so no coroutine draws from this pool again.
			if (i > 7) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
			}
			if(i==8)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// First wave of mission 19, with the same 7-branch table as mission 12's first wave. Mission
	/// 19 also runs waves of 7, 9, 6 and 8, and its wave-end handling moves the survivor between
	/// tagged helicopter obstacles.
	/// </summary>
	IEnumerator SpawnZombies_Level16_Wave1 (int wave) {
		spawnNum_WalkZombie = 7;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[3];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[4];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			if (i > 6) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				SpawanPoint.Add(9);
			}
			if(i==7)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// Second wave of mission 19: 9 zombies with the same table as mission 12's second wave. Its
	/// refill is the shortest of all the waves.
	/// </summary>
	IEnumerator SpawnZombies_Level16_Wave2 (int wave) {
		spawnNum_WalkZombie = 9;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];	    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 8)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 9)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			// Adds only 1 to 6. With 3 leftovers this gives 9 entries for wave 3. The six new
			// values alone cover the six matches that wave needs, even if all three leftovers are
			// 7 to 9.
			if (i > 8) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
			}
			if(i==9)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// Third wave of mission 19: 6 zombies with the same table as mission 23's third wave. Values 3
	/// to 6 all use anchor index 2, and only values 1 and 2 raise enemyCounter.
	/// </summary>
	IEnumerator SpawnZombies_Level16_Wave3 (int wave) {
		spawnNum_WalkZombie = 6;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			// Leftovers of 7 to 9 from the wave-1 refill have no branch here. Drawing one removes
			// it and loops again at once.
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			// Adds 1 to 8 for the fourth wave, so all eight of its branches have at least one
			// matching entry.
			if (i > 5) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
			}
			if(i == 6)
			{
				isSpawning = false;
			}
		}
	}
	
	/// <summary>
	/// Fourth and last wave of mission 19, with the same table as mission 23's fourth wave. After
	/// it, DestroyAllEnemyInScene sees waveNumber 4, holds the counter at 1 and sends the survivor
	/// on with the health-based animation.
	/// </summary>
	IEnumerator SpawnZombies_Level16_Wave4 (int wave) {
		spawnNum_WalkZombie = 8;
		isSpawning = true;
		int i = 0;
		while (i<spawnNum_WalkZombie)
		{
			num = (int)SpawanPoint[Random.Range (0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) 
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[1];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[0];   
				Transform TargetPoint = spawnPoints_ShortRange[0];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if(num == 3)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 4)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[1];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 5)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 6)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 7)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			else if(num == 8)
			{
				GameObject enemyPrefabs = enemyPrefabs_ShortRange[2];   
				Transform TargetPoint = spawnPoints_ShortRange[2];		    
				Instantiate (enemyPrefabs, TargetPoint.position - new Vector3( Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), TargetPoint.rotation);
				i++;
				yield return new WaitForSeconds(4f);
			}
			if (i > 7) {
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
			}
			if(i==8)
			{
				isSpawning = false;
			}
		}
	}
	/// <summary>
	/// Mission 19 ending: plays the blast at the house, removes house and blast after 5 seconds,
	/// and completes the mission 2 seconds after that through gameover.
	/// </summary>
	void BlastZombieHouse()
	{
		// The explosion takes the house anchor's position but this component's own rotation.
		GameObject zombieHouse_Blast = (GameObject)Instantiate(Blast,Zombie_HousePosition.position, transform.rotation);
		Destroy(Zombie_House, 5f);
		Destroy(zombieHouse_Blast,5f);
		// Seven seconds lets the 5-second destroys finish before the completion state is set.
		Invoke ("gameover",7);
	}

	/// <summary>
	/// Same body as CompleteLevel. Kept as the target name for the Invoke in BlastZombieHouse.
	/// </summary>
	void gameover()
	{
		if (flag1) 
		{
			WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION;
			flag1 = false;
			Invoke ("TimerStop", 2.8f);
		}

	}

	/// <summary>
	/// Called first in every Update, and removes nothing. It reads whether any Zombie or Vehicle
	/// object remains, starts mission completion once the kill count reaches 30, makes the per-wave
	/// scene changes, and writes enemyCounter to 0 to allow the next wave or 1 to stop waves.
	/// </summary>
	void DestroyAllEnemyInScene()
	{
		GameObject go = null;
		GameObject go1 = null;

		// FindGameObjectWithTag returns a single active object with the tag, or null when there is
		// none, so a null go means no Zombie is left in the scene.
		go = GameObject.FindGameObjectWithTag ("Zombie");
		go1= GameObject.FindGameObjectWithTag("Vehicle");

		if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==12)
		{
			// A count of 30 or more triggers this. Each mission's waves spawn 7 + 9 + 14 = 30
			// in total. The test is true on every frame from then on, so CompleteLevel
			// gets invoked again and again. flag1 lets only the first call change the state.
			if(New_AIScript.NumberZombieKilled >= 30)
			{
				Invoke("CompleteLevel", 0.5f);
			}

			// With no Zombie left, waveNumber 0 to 2 resets the counter so Update starts the next
			// wave. From 3 on, the counter is held at 1 and UpdateWave is no longer called.
			if(go==null)
			{
				if(waveNumber<3)
				{
					enemyCounter = 0;
				}
				else
				{
					enemyCounter = 1;
				}
			}

		}

		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==7)
		{

			// Mission 7 needs both Zombie and Vehicle objects gone. UpdateWave has no mission 7
			// case, so on frames with neither object each reset raises waveNumber by one: 0, 1 and
			// 2 reset, and on the fourth such frame waveNumber 3 starts LastSrandMapLevel.
			if(go==null&&go1==null)
			{
				if(waveNumber<3)
				{
					enemyCounter=0;
				}
				else
				{
					// Started again on every later frame that meets the condition. flag1 makes
					// only the first run change the state.
					StartCoroutine(LastSrandMapLevel());
				
					enemyCounter=1;
				}
			}
		}

		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==13)
		{
			// Mission 13 waits 7 seconds where missions 12 and 23 wait 0.5. As the call repeats
			// each frame, the first one to fire completes the mission.
			if(New_AIScript.NumberZombieKilled >= 30)
			{
				Invoke("CompleteLevel", 7f);
			}

			if(go==null)
			{
				// These blocks run on each frame where this check finds no Zombie with waveNumber
				// at that value, and they end once the next wave places a zombie. Each moves the
				// Obstacle tag one step ahead and restarts the survivor's run.
				if(waveNumber==1)
				{
					// Spawns the effect at a fixed world position with no rotation. The instance
					// is kept in Effect2 so it can be destroyed after 5.1 seconds.
					Effect2 = Instantiate(Effect, new Vector3(21.55467f, -3.5626f, 2.546838f), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
					Destroy(Effect2.gameObject, 5.1f);
					// Each Find here needs the named object active, or the tag assignment throws
					// NullReferenceException.
					GameObject.Find("Obstracle_1").tag = string.Empty;
					GameObject.Find("Obstracle_2").tag = "Obstacle";
					GameObject.Find("idle_run_Surviver").GetComponent<MoveTowardTarget>().RunAnimationPlay();
				}
				else if(waveNumber==2)
				{
					Effect3 = Instantiate(Effect, new Vector3(8.066761f, -3.5626f, 2.546838f), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
					Destroy(Effect3.gameObject, 5.1f);
					GameObject.Find("Obstracle_2").tag = string.Empty;
					GameObject.Find("Obstracle_3").tag = "Obstacle";
					GameObject.Find("idle_run_Surviver").GetComponent<MoveTowardTarget>().RunAnimationPlay();
				}
				else if(waveNumber==3)
				{
					GameObject.Find("Obstracle_3").tag = string.Empty;
					// After the last wave the helicopter itself gets the Obstacle tag in place of
					// Obstracle_3.
					GameObject.Find("RescueHeliCopter").tag = "Obstacle";
					GameObject.Find("idle_run_Surviver").GetComponent<MoveTowardTarget>().RunAnimationPlay();
				}

				// Same gate as mission 12: waves 1 and 2 reopen it, and from wave 3 on it stays
				// closed.
				if(waveNumber<3)
				{
					enemyCounter = 0;
				}
				else
				{
					enemyCounter = 1;
				}
			}
		}

		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==19)
		{
			// Mission 19's waves place 7 + 9 + 6 + 8 = 30 zombies, matching this threshold.
			// Reaching it schedules the house blast 1 second later, again on every frame while the
			// count stays at 30 or more.
			if(New_AIScript.NumberZombieKilled >= 30)
			{
				Invoke("BlastZombieHouse", 1f);
			}

			if(go == null)
			{
				if(waveNumber== 1)
				{
					GameObject.Find("Heli_Obstracle_1").tag = string.Empty;
					GameObject.Find("Heli_Obstracle_2").tag = "Heli_Obstracle";
					// Survivor health of 250 or more plays the run animation. Below that, for
					// example 249, the agent speed is set to 1 and the limp walk plays.
					if(TaxiHealthBarScript.SurviverHealth>=250)
					{
						GameObject.Find("Survivors_Animations").GetComponent<HeliCopter_SurvivorScript>().RunAnimationPlay();
					}
					else
					{
						// NavMeshAgent.speed is the agent's top movement speed, so the limping
						// survivor is capped at 1 unit per second.
						GameObject.Find("Survivors_Animations").GetComponent<NavMeshAgent>().speed = 1f;
						GameObject.Find("Survivors_Animations").GetComponent<HeliCopter_SurvivorScript>().Limp_WalkAnimationPlay();
					}
				}
				else if(waveNumber== 2)
				{
					GameObject.Find("Heli_Obstracle_2").tag = string.Empty;
					GameObject.Find("Heli_Obstracle_3").tag = "Heli_Obstracle";
					if(TaxiHealthBarScript.SurviverHealth>=250)
					{
						GameObject.Find("Survivors_Animations").GetComponent<HeliCopter_SurvivorScript>().RunAnimationPlay();
					}
					else
					{
						GameObject.Find("Survivors_Animations").GetComponent<HeliCopter_SurvivorScript>().Limp_WalkAnimationPlay();
						GameObject.Find("Survivors_Animations").GetComponent<NavMeshAgent>().speed = 1f;
					}
				}
				else if(waveNumber==3)
				{
					GameObject.Find("Heli_Obstracle_3").tag = string.Empty;
					GameObject.Find("Heli_Obstracle_4").tag = "Heli_Obstracle";
					if(TaxiHealthBarScript.SurviverHealth>=250)
					{
						GameObject.Find("Survivors_Animations").GetComponent<HeliCopter_SurvivorScript>().RunAnimationPlay();
					}
					else
					{
						GameObject.Find("Survivors_Animations").GetComponent<HeliCopter_SurvivorScript>().Limp_WalkAnimationPlay();
						GameObject.Find("Survivors_Animations").GetComponent<NavMeshAgent>().speed = 1f;
					}
				}
				else if(waveNumber==4)
				{
					// The fourth wave only moves the Heli_Obstracle tag. The survivor's animation
					// for this case comes from the waveNumber 4 branch below.
					GameObject.Find("Heli_Obstracle_4").tag = string.Empty;
					GameObject.Find("Heli_Obstracle_5").tag = "Heli_Obstracle";
				}
				
				// Mission 19 reopens the gate through wave 3, since it has a fourth wave, and
				// closes it from wave 4.
				if(waveNumber<4)
				{
					enemyCounter=0;
				}
				else
				{
					enemyCounter = 1;
					// Sets the speed to 1 before choosing the animation, so after the last wave
					// the survivor moves at speed 1 whether running or limping.
					GameObject.Find("Survivors_Animations").GetComponent<NavMeshAgent>().speed = 1f;
					if(TaxiHealthBarScript.SurviverHealth>=250)
					{
						GameObject.Find("Survivors_Animations").GetComponent<HeliCopter_SurvivorScript>().RunAnimationPlay();
					}
					else
					{
						GameObject.Find("Survivors_Animations").GetComponent<HeliCopter_SurvivorScript>().Limp_WalkAnimationPlay();
					}
				}
			}
		}

		else if(SpawnPositionScript_DesertLevel1.DesertScene_MissionCounter==23)
		{
			// Mission 23 also places 7 + 9 + 6 + 8 = 30 zombies. Completion follows half a second
			// after the threshold is reached.
			if(New_AIScript.NumberZombieKilled >= 30)
			{
				Invoke("CompleteLevel", 0.5f);
			}


			if(go==null)
			{
				// Like mission 19, the gate stays open through wave 3 and closes at wave 4 once no
				// Zombie remains.
				if(waveNumber<4)
				{
					enemyCounter = 0;
				}
				else
				{
					enemyCounter = 1;
				}
			}
		}


	}


	/// <summary>
	/// Marks the mission completed in WeaponsScript's static state once, then schedules TimerStop.
	/// Repeated Invoke calls from DestroyAllEnemyInScene find flag1 false and return.
	/// </summary>
	void CompleteLevel()
	{
		if (flag1) 
		{
			WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION;
			flag1 = false;
			// Invoke counts scaled time, so the 2.8-second delay passes only while timeScale is
			// above zero.
			Invoke ("TimerStop", 2.8f);
		}
	}

	/// <summary>
	/// Mission 7's completion path: the same latch and state change as CompleteLevel, written as a
	/// coroutine.
	/// </summary>
	IEnumerator LastSrandMapLevel()
	{
		if (flag1) 
		{
			WeaponsScript.enumINGameObject = WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION;
			flag1 = false;
			Invoke ("TimerStop", 2.8f);
		}
		// The state change happens before this yield, so it takes effect in the frame in which
		// StartCoroutine is called.
		yield return async;
	}

	/// <summary>
	/// Sets the time scale to zero, which freezes scaled time. This also halts the WaitForSeconds
	/// waits in any running wave coroutine and any Invoke still pending.
	/// </summary>
	void TimerStop()
	{
		Time.timeScale = 0.0f;
	}
	
	/// <summary>
	/// Sets the tint for immediate-mode GUI controls drawn after it in the same GUI pass. This
	/// method draws none itself.
	/// </summary>
	void OnGUI()
	{
		GUI.color = Color.red;
	}

	/// <summary>
	/// Yielded by LastSrandMapLevel after the completion state is set. The shown code never assigns
	/// it.
	/// </summary>
	public AsyncOperation async;
}
