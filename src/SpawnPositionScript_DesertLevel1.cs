/*
 * Runs zombie waves for a desert mission. Start fills a pool of numbered slot tokens, and the
 * pool's size depends on the static mission number. Each frame, Update starts the next wave once
 * the shared enemy counter is zero and no wave is still spawning. UpdateWave raises waveNumber and
 * uses the wave and mission numbers to start one spawn coroutine. Each coroutine marks spawning as
 * busy, then repeatedly draws a random token, removes it from the pool, maps it to a prefab and
 * spawn point, instantiates the prefab near that point, waits and counts the enemy. When its quota
 * is met it adds its token range back to the pool and clears the busy flag, which lets Update move
 * on.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour {
    private bool flag1 = true;
	/// <summary>
	/// Spawn anchors picked by token. The coroutines here read indices 0 to 3, so the mission 1 and
	/// 2 waves need at least four entries.
	/// </summary>
	public Transform[] spawnPoints_ShortRange;
	/// <summary>
	/// The coroutines here read indices 0 and 1.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRange;
	public GameObject[] VehiclePrefabs;
	/// <summary>
	/// Static, so it is shared by every instance and keeps its value across scene loads until Start
	/// resets it. The coroutines here only increment it. Update waits for it to be zero before it
	/// starts the next wave.
	/// </summary>
	public static int enemyCounter;
	/// <summary>
	/// These bounds go to the int overload of Random.Range, which excludes the maximum and returns
	/// the minimum when both are equal. The rolled X and Z values are subtracted from the anchor,
	/// so larger offsets move enemies toward negative X and Z.
	/// </summary>
	public int spawnXOffsetMin;
	public int spawnXOffsetMax;
	public int spawnZOffsetMin;
	public int spawnZOffsetMax;
	/// <summary>
	/// Starts at 0 and is raised before the switch in UpdateWave, so the first call runs case 1.
	/// </summary>
	public int waveNumber;
	/// <summary>
	/// Each coroutine sets this before its first yield and clears it after its last spawn. While it
	/// is true, Update starts no wave even if enemyCounter is zero.
	/// </summary>
	private bool isSpawning;
	public static bool spawnsurviour = true;
	public Transform[] spawnPoints_MidRange;
	/// <summary>
	/// In the waves here these prefabs are placed at short-range anchors, not at
	/// spawnPoints_MidRange.
	/// </summary>
	public GameObject[] enemyPrefabs_MidRange;
	
	private int spawnNum_FastZombie;
	/// <summary>
	/// Quota for the running coroutine's loop. Each coroutine sets it before looping.
	/// </summary>
	private int spawnNum_WalkZombie;
	private int spawnNum_DrivingZombie;

	/// <summary>
	/// Start reads this to size the pool and UpdateWave reads it to pick coroutines, so it must
	/// hold the mission before this component's Start runs.
	/// </summary>
	public static int DesertScene_MissionCounter;
	
	private bool DrivingZombie_OnlyOnce;
	/// <summary>
	/// Pool of boxed int tokens. A draw removes one matching entry, so within one pass through the
	/// pool a token can come up only as often as it appears in it.
	/// </summary>
	public ArrayList SpawanPoint;
	/// <summary>
	/// Holds the token drawn most recently by a coroutine.
	/// </summary>
	public int num;
	public GameObject Surviour1;
	public Transform pis;
	public AsyncOperation async;
/// <summary>
/// Every mission gets tokens 1 to 5, and the tests below add more. For example, mission 2 gets 1 to
/// 5 and then 1 to 10, which makes fifteen entries with 1 to 5 present twice. Mission 1 matches no
/// test and keeps exactly 1 to 5.
/// </summary>
void Start () {
		enemyCounter = 0;
		SpawanPoint = new ArrayList ();

		SpawanPoint.Add (1);
		SpawanPoint.Add(2);
		SpawanPoint.Add(3);
		SpawanPoint.Add(4);
		SpawanPoint.Add(5);
		if (DesertScene_MissionCounter == 2 || DesertScene_MissionCounter == 24 || DesertScene_MissionCounter == 25 || DesertScene_MissionCounter == 28) {

			SpawanPoint.Add (1);
			SpawanPoint.Add (2);
			SpawanPoint.Add (3);
			SpawanPoint.Add (4);
			SpawanPoint.Add (5);
			SpawanPoint.Add (6);
			SpawanPoint.Add (7);
			SpawanPoint.Add (8);
			SpawanPoint.Add (9);
			SpawanPoint.Add (10);
		}
		// This chain is separate from the test above, so a mission can gain tokens from both.
		// Mission 24 matches both and ends with 5 + 10 + 14 = 29 entries. Mission 21 adds six
		// tokens and the last group adds seven.
		if(DesertScene_MissionCounter == 21)
		{
			
			SpawanPoint.Add(1);
			SpawanPoint.Add(2);
			SpawanPoint.Add(3);
			SpawanPoint.Add(4);
			SpawanPoint.Add(5);
			SpawanPoint.Add(6);
		}
		else if(DesertScene_MissionCounter == 20 || DesertScene_MissionCounter == 24 || DesertScene_MissionCounter == 26 || DesertScene_MissionCounter == 27){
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
		else if(DesertScene_MissionCounter == 3 || DesertScene_MissionCounter == 4 || DesertScene_MissionCounter == 5 || DesertScene_MissionCounter == 6 || DesertScene_MissionCounter == 7 || DesertScene_MissionCounter == 8 || DesertScene_MissionCounter == 9 || DesertScene_MissionCounter == 10 || DesertScene_MissionCounter == 11 || DesertScene_MissionCounter == 14 || DesertScene_MissionCounter == 15 || DesertScene_MissionCounter == 16 || DesertScene_MissionCounter == 17 || DesertScene_MissionCounter == 18 || DesertScene_MissionCounter == 19 || DesertScene_MissionCounter == 22 || DesertScene_MissionCounter == 29 || DesertScene_MissionCounter == 30){
			SpawanPoint.Add(1);
			SpawanPoint.Add(2);
			SpawanPoint.Add(3);
			SpawanPoint.Add(4);
			SpawanPoint.Add(5);
			SpawanPoint.Add(6);
			SpawanPoint.Add(7);
		}
	}
	
	void Update ()
	{
		GameObject carObj;
		carObj = GameObject.FindGameObjectWithTag ("Vehicle");

		DestroyAllEnemyInScene();


		// A wave starts only when no enemy is counted and no coroutine is mid-spawn. If UpdateWave
		// finds no coroutine for the current wave and mission, isSpawning stays false. The next
		// frame with enemyCounter still zero then calls it again, and waveNumber keeps rising.
		if (enemyCounter == 0 && !isSpawning) {
				UpdateWave ();
		}
	}

	/// <summary>
	/// StartCoroutine runs the coroutine up to its first yield before returning, so isSpawning is
	/// already true by the time this method ends and the next frame's Update does not start a
	/// second wave. Mission numbers do not match the coroutine names: mission 7 starts the Level4
	/// coroutines, mission 16 the Level13 ones, mission 14 the Level21 ones and mission 4 the
	/// Level_New4 ones.
	/// </summary>
	void UpdateWave()
	{
		waveNumber++;
		
		// Missions 1 and 2 have waves 1 and 2. Missions 3 to 11 and 18 reach wave 3. Missions 14
		// to 17, 20 to 22 and 24 to 30 reach wave 4. Missions 12, 13, 19 and 23 match no branch,
		// and no wave above 4 has a case.
		switch(waveNumber)
		{
			case 1:

			if(DesertScene_MissionCounter == 1)
			{
					StartCoroutine(SpawnZombies_Level1_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 2)
			{
					StartCoroutine(SpawnZombies_Level2_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 3)
			{
					StartCoroutine(SpawnZombies_Level3_Wave1(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 7)
			{
				StartCoroutine(SpawnZombies_Level4_Wave1(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 8)
			{
				StartCoroutine(SpawnZombies_Level5_Wave1(waveNumber));	
			}
			
			else if(DesertScene_MissionCounter == 9)
			{
				StartCoroutine(SpawnZombies_Level6_Wave1(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 10)
			{
				StartCoroutine(SpawnZombies_Level7_Wave1(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 11)
			{
				StartCoroutine(SpawnZombies_Level8_Wave1(waveNumber));
			}
				
			else if(DesertScene_MissionCounter == 16)
			{
				StartCoroutine(SpawnZombies_Level13_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 17)
			{
				StartCoroutine(SpawnZombies_Level14_Wave1(waveNumber));
			}
			
			
			else if(DesertScene_MissionCounter == 18)
			{
				StartCoroutine(SpawnZombies_Level15_Wave1(waveNumber));
			}
			else  if(DesertScene_MissionCounter == 20)
			{
				StartCoroutine(SpawnZombies_Level17_Wave1(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 21)
			{
				StartCoroutine(SpawnZombies_Level18_Wave1(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 22)
			{
				StartCoroutine(SpawnZombies_Level19_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 14)
			{
				StartCoroutine(SpawnZombies_Level21_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 15)
			{
				StartCoroutine(SpawnZombies_Level22_Wave1(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 24)
			{
				StartCoroutine(SpawnZombies_Level23_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 25)
			{
				StartCoroutine(SpawnZombies_Level24_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 4)
			{
				StartCoroutine(SpawnZombies_Level_New4_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 5)
			{
				StartCoroutine(SpawnZombies_Level_New5_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 6)
			{
				StartCoroutine(SpawnZombies_Level_New6_Wave1(waveNumber));
			}
				
				else if(DesertScene_MissionCounter == 26)
			{
				StartCoroutine(SpawnZombies_Level26_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 27)
			{
				StartCoroutine(SpawnZombies_Level27_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 28)
			{
				StartCoroutine(SpawnZombies_Level28_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 29)
			{
				StartCoroutine(SpawnZombies_Level29_Wave1(waveNumber));
			}
			else if(DesertScene_MissionCounter == 30)
			{
				StartCoroutine(SpawnZombies_Level30_Wave1(waveNumber));
			}
				


			break;
			
			case 2:
			
			if(DesertScene_MissionCounter == 1)
			{
					StartCoroutine(SpawnZombies_Level1_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 2)
			{
				StartCoroutine(SpawnZombies_Level2_Wave2(waveNumber));	
			}
			
			else if(DesertScene_MissionCounter == 3)
			{
				StartCoroutine(SpawnZombies_Level3_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 7)
			{
				StartCoroutine(SpawnZombies_Level4_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 8)
			{
				StartCoroutine(SpawnZombies_Level5_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 9)
			{
				StartCoroutine(SpawnZombies_Level6_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 10)
			{
				StartCoroutine(SpawnZombies_Level7_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 11)
			{
				StartCoroutine(SpawnZombies_Level8_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 16)
			{
				StartCoroutine(SpawnZombies_Level13_Wave2(waveNumber));
			}
			else if(DesertScene_MissionCounter == 17)
			{
				StartCoroutine(SpawnZombies_Level14_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 18)
			{
				StartCoroutine(SpawnZombies_Level15_Wave2(waveNumber));
			}
				
			else if(DesertScene_MissionCounter == 20)
			{
				StartCoroutine(SpawnZombies_Level17_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 21)
			{
				StartCoroutine(SpawnZombies_Level18_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 22)
			{
				StartCoroutine(SpawnZombies_Level19_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 14)
			{
				StartCoroutine(SpawnZombies_Level21_Wave2(waveNumber));
			}
			else if(DesertScene_MissionCounter == 15)
			{
				StartCoroutine(SpawnZombies_Level22_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 24)
			{
				StartCoroutine(SpawnZombies_Level23_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 25)
			{
				StartCoroutine(SpawnZombies_Level24_Wave2(waveNumber));
			}
			else if(DesertScene_MissionCounter == 4)
			{
				StartCoroutine(SpawnZombies_Level_New4_Wave2(waveNumber));
			}
			else if(DesertScene_MissionCounter == 5)
			{
				StartCoroutine(SpawnZombies_Level_New5_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 6)
			{
				StartCoroutine(SpawnZombies_Level_New6_Wave2(waveNumber));
			}
			else if(DesertScene_MissionCounter == 26)
			{
				StartCoroutine(SpawnZombies_Level26_Wave2(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 27)
			{
				StartCoroutine(SpawnZombies_Level27_Wave2(waveNumber));
			}
			else if(DesertScene_MissionCounter == 28)
			{
				StartCoroutine(SpawnZombies_Level28_Wave2(waveNumber));
			}
			else if(DesertScene_MissionCounter == 29)
			{
				StartCoroutine(SpawnZombies_Level29_Wave2(waveNumber));
			}
			else if(DesertScene_MissionCounter == 30)
			{
				StartCoroutine(SpawnZombies_Level30_Wave2(waveNumber));
			}
			break;
			
			case 3:
			
			if(DesertScene_MissionCounter == 3)
			{
				StartCoroutine(SpawnZombies_Level3_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 7)
			{
				StartCoroutine(SpawnZombies_Level4_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 8)
			{
				StartCoroutine(SpawnZombies_Level5_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 9)
			{
				StartCoroutine(SpawnZombies_Level6_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 10)
			{
				StartCoroutine(SpawnZombies_Level7_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 11)
			{
				StartCoroutine(SpawnZombies_Level8_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 16)
			{
				StartCoroutine(SpawnZombies_Level13_Wave3(waveNumber));
			}
			else if(DesertScene_MissionCounter == 17)
			{
				StartCoroutine(SpawnZombies_Level14_Wave3(waveNumber));
			}
			else if(DesertScene_MissionCounter == 18)
			{
				StartCoroutine(SpawnZombies_Level15_Wave3(waveNumber));
			}
				
			else if(DesertScene_MissionCounter == 20)
			{
				StartCoroutine(SpawnZombies_Level17_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 21)
			{
				StartCoroutine(SpawnZombies_Level18_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 22)
			{
				StartCoroutine(SpawnZombies_Level19_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 14)
			{
				StartCoroutine(SpawnZombies_Level21_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 15)
			{
				StartCoroutine(SpawnZombies_Level22_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 24)
			{
				StartCoroutine(SpawnZombies_Level23_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 25)
			{
				StartCoroutine(SpawnZombies_Level24_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 4)
			{
				StartCoroutine(SpawnZombies_Level_New4_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 5)
			{
				StartCoroutine(SpawnZombies_Level_New5_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 6)
			{
				StartCoroutine(SpawnZombies_Level_New6_Wave3(waveNumber));
			}
				
			else if(DesertScene_MissionCounter == 26)
			{
				StartCoroutine(SpawnZombies_Level26_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 27)
			{
				StartCoroutine(SpawnZombies_Level27_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 28)
			{
				StartCoroutine(SpawnZombies_Level28_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 29)
			{
				StartCoroutine(SpawnZombies_Level29_Wave3(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 30)
			{
				StartCoroutine(SpawnZombies_Level30_Wave3(waveNumber));
			}
			break;
			
			case 4:
			
			if(DesertScene_MissionCounter == 16)
			{
				StartCoroutine(SpawnZombies_Level13_Wave4(waveNumber));
			}
			else if(DesertScene_MissionCounter == 17)
			{
				StartCoroutine(SpawnZombies_Level14_Wave4(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 20)
			{
				StartCoroutine(SpawnZombies_Level17_Wave4(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 21)
			{
				StartCoroutine(SpawnZombies_Level18_Wave4(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 22)
			{
				StartCoroutine(SpawnZombies_Level19_Wave4(waveNumber));
			}
			else if(DesertScene_MissionCounter == 14)
			{
				StartCoroutine(SpawnZombies_Level21_Wave4(waveNumber));
			}
			else if(DesertScene_MissionCounter == 15)
			{
				StartCoroutine(SpawnZombies_Level22_Wave4(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 24)
			{
				StartCoroutine(SpawnZombies_Level23_Wave4(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 25)
			{
				StartCoroutine(SpawnZombies_Level24_Wave4(waveNumber));
			}

			else if(DesertScene_MissionCounter == 26)
			{
				StartCoroutine(SpawnZombies_Level26_Wave4(waveNumber));
			}
			
			else if(DesertScene_MissionCounter == 27)
			{
				StartCoroutine(SpawnZombies_Level27_Wave4(waveNumber));
			}
			else if(DesertScene_MissionCounter == 28)
			{
				StartCoroutine(SpawnZombies_Level28_Wave4(waveNumber));
			}
			else if(DesertScene_MissionCounter == 29)
			{
				StartCoroutine(SpawnZombies_Level29_Wave4(waveNumber));
			}
			else if(DesertScene_MissionCounter == 30)
			{
				StartCoroutine(SpawnZombies_Level30_Wave4(waveNumber));
			}

			break;
		}	
	}
	
	/// <summary>
	/// Mission 1, wave 1 spawns five walkers two seconds apart, all from short-range prefab 0. With
	/// the pool holding exactly 1 to 5, drawing without replacement uses each token once. Anchors 0
	/// and 1 therefore get two enemies each and anchor 2 gets one.
	/// </summary>
	IEnumerator SpawnZombies_Level1_Wave1(int wave)
	{	
	spawnNum_WalkZombie = 5;
		// This is set before the first yield so the wave counts as busy in the same frame
		// UpdateWave started it.
		isSpawning = true;
		
		int i = 0;
		while(i < spawnNum_WalkZombie)
		{
		
		// The int Random.Range excludes its upper bound, so any index of the pool can be picked.
		// On an empty pool it returns 0 and the ArrayList indexer throws
		// ArgumentOutOfRangeException. Remove then takes out the first entry equal to the drawn
		// value.
		num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
		SpawanPoint.Remove(num);
		
		if (num == 1)
		{ 
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[1];
			// The Y part is -2 and is subtracted, so the enemy appears 2 units above the anchor.
			// For example, with the anchor at (10, 0, 20), X offsets 2 to 5 and Z offsets 0 to 3,
			// X lands on 8, 7 or 6 and Z lands on 20, 19 or 18.
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			// The wait comes before the increment, so for two seconds the new enemy is not yet in
			// enemyCounter.
			yield return new WaitForSeconds(2);
			
			                 enemyCounter++;
		}
		else if (num == 2)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[0];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(2);
			
			                enemyCounter++;
		}
		else if (num == 3)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(2);
			
			                 enemyCounter++;
		}
		else if (num == 4)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[1];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(2);
			
			                enemyCounter++;
		}
		else if (num == 5)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[0];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(2);
			
			                 enemyCounter++;
		}
		// This is checked on every pass but is true only after the fifth spawn, the pass that ends
		// the loop. The pool is therefore refilled once per wave, ready for wave 2's draws.
		if(i>4)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
			}
		
		// This runs after the last wait and increment, so enemyCounter already includes all five
		// enemies when Update may next look for a new wave.
		if(i == 5)
		{
			isSpawning = false; 
            Debug.Log("LevelReached");
        }
		
		
		
		}
	}
	
	/// <summary>
	/// Mission 1, wave 2 uses the same loop with four-second gaps. Tokens 1 to 3 place short-range
	/// prefabs 0 or 1. Tokens 4 and 5 place mid-range prefabs 0 and 1 at short-range anchors 2 and
	/// 3, so anchor 2 receives three of the five enemies.
	/// </summary>
	IEnumerator SpawnZombies_Level1_Wave2(int wave)
	{	
		spawnNum_WalkZombie = 5;
		isSpawning = true;
		
		int i = 0;
		while(i < spawnNum_WalkZombie)
		{
		
		num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
		SpawanPoint.Remove(num);
		
		if (num == 1)
		{ 
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[0];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 2)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[1];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 3)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 4)
		{
			
			// The mid-range prefab is placed at a short-range anchor, so spawnPoints_MidRange is
			// not read.
			GameObject objects = enemyPrefabs_MidRange[0];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 5)
		{
			
			GameObject objects = enemyPrefabs_MidRange[1];
			Transform positions = spawnPoints_ShortRange[3];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		
		// This becomes true only on the pass that makes i reach 5. It restores tokens 1 to 5,
		// which wave 1 and this wave both emptied, to the pool.
		if(i>4)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
			}
		
		
		// The flag is cleared only after the fifth enemy is counted. Mission 1 has no wave 3 case,
		// so the next UpdateWave call starts nothing.
		if(i == 5)
		{
			isSpawning = false; 
		}
		}
	}
	
	/// <summary>
	/// Mission 2, wave 1 spawns ten enemies four seconds apart. The pool starts with fifteen
	/// tokens: 1 to 5 twice and 6 to 10 once. Every draw matches one of the ten branches, so every
	/// pass spawns, and ten draws leave five tokens behind. The refill then adds 1 to 10, so the
	/// next wave again draws from fifteen entries, in a mix that depends on which five were left.
	/// </summary>
	IEnumerator SpawnZombies_Level2_Wave1(int wave)
	{	
		spawnNum_WalkZombie = 10;
		isSpawning = true;
		
		int i = 0;
		while(i < spawnNum_WalkZombie)
		{
		
		num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
		SpawanPoint.Remove(num);
		
		if (num == 1)
		{ 
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[0];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 2)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 3)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 4)
		{
			
			GameObject objects = enemyPrefabs_MidRange[0];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 5)
		{
			
			GameObject objects = enemyPrefabs_MidRange[0];
			Transform positions = spawnPoints_ShortRange[3];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 6)
		{
				
			// Tokens 6 to 10 repeat the prefab and anchor of tokens 1 to 5, so a drawn high token
			// has the same effect as its low twin.
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[0];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
				
			                 enemyCounter++;
			}
		else if (num == 7)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 8)
		{
			
			GameObject objects = enemyPrefabs_ShortRange[0];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 9)
		{
			
			GameObject objects = enemyPrefabs_MidRange[0];
			Transform positions = spawnPoints_ShortRange[2];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		else if (num == 10)
		{
			
			GameObject objects = enemyPrefabs_MidRange[0];
			Transform positions = spawnPoints_ShortRange[3];
			Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2 ,Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation );
			i++;
			yield return new WaitForSeconds(4);
			
			                 enemyCounter++;
		}
		// This is reached only after the tenth spawn. It adds 1 to 10 without removing the
		// leftovers, so the pool returns to fifteen entries and duplicates can build up
		// differently each time.
		if(i>9)
			{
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
			}
		
		
		// After the tenth counted enemy the wave is no longer busy, so Update can start wave 2
		// once enemyCounter is back to zero.
		if(i == 10)
		{
			isSpawning = false; 
		}
		}
	}
}
