/*
 * Four coroutines of the spawner class each run one wave by drawing numbers at random from the
 * shared SpawanPoint list, where each number picks a short-range prefab and a spawn point. Each
 * one sets spawnNum_WalkZombie and raises isSpawning. It then loops: draw a number, remove it,
 * spawn the matching enemy offset from the chosen point, wait four seconds and raise enemyCounter.
 * After its last spawn it appends a fixed run of numbers to SpawanPoint and clears isSpawning.
 * SpawanPoint and num are class members, so the list one wave leaves behind is the pool the next
 * wave draws from.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Linq;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour {

/*===============================  Level 4  ================================*/
//==========Wave 3==========
	private IEnumerator SpawnZombies_Level4_Wave2(int wave)
	{
		// Nine spawns are wanted, and only numbers 1 to 9 have a branch. If the list holds each of
		// 1 to 9 once, the wave places five prefab 0, two prefab 1 and two prefab 2 enemies: four
		// at point 0, one at point 1 and four at point 2. Only the order is random.
		spawnNum_WalkZombie = 9;
		// isSpawning stays true until the last spawn's four-second wait has passed, not just until
		// the last Instantiate.
		isSpawning = true;
		// i counts enemies placed, not draws. A drawn number with no branch, such as 10 to 14
		// here, is removed and i stays the same.
		int i = 0;
		while (i < spawnNum_WalkZombie) {
			// Random.Range with int bounds excludes the max, so any index from 0 to Count - 1 can
			// come up. With an empty list, index 0 is out of range and the indexer throws.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			// Removing the drawn value keeps it from being drawn again in this wave, unless the
			// list held it more than once. That can happen after a refill appends to leftovers.
			SpawanPoint.Remove (num);
			if (num == 1) { 
				// Subtracting the vector moves the spawn back by the random X and Z offsets and up
				// by 2, because minus -2 adds 2 to Y. For a point at (10, 0, 5) with offsets 1 and
				// 3, the enemy appears at (9, 2, 2). The rotation is taken from the spawn point.
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
			i++;
			// The wait comes before the counter is raised, so enemyCounter lags each new enemy by
			// four seconds. With nine spawns, isSpawning clears 36 seconds after the first enemy
			// appears.
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 2) { 
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 3) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 4) { 
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 5) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 6) {
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 7) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 8) {
				Instantiate (enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 9) {
				Instantiate (enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				}
			// This check passes only on the pass that placed the ninth enemy, so the refill runs
			// once per wave. Values are appended to whatever stayed in the list, so any of 10 to
			// 14 left undrawn end up listed twice.
			if (i > 8) {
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
				SpawanPoint.Add (11);
				SpawanPoint.Add (12);
				SpawanPoint.Add (13);
				SpawanPoint.Add (14);
			}
			// Clearing the flag after the refill means the list is already restocked by the time
			// isSpawning reads false.
			if (i == 9) {
				isSpawning = false;
			}
		}

	}
	//========== END ==========

//==========Wave 4==========
	private IEnumerator SpawnZombies_Level4_Wave3(int wave)
	{
		// Spawns fourteen enemies across four spawn points using numbers 1 to 14. Every slot adds
		// to enemyCounter.
		spawnNum_WalkZombie = 14;
		isSpawning = true;
		int i = 0;
		// This wave reaches spawnPoints_ShortRange[3], so the point array needs four entries here.
		// With each of 1 to 14 in the list once, it places five prefab 0, five prefab 1 and four
		// prefab 2 enemies: three each at points 0 and 1 and four each at points 2 and 3.
		while (i < spawnNum_WalkZombie) {
			// A number outside 1 to 14 is removed with no spawn and no wait, and the loop draws
			// again straight away.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) { 
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			// Fourteen four-second waits put isSpawning going false 56 seconds after the first
			// enemy appears.
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 2) { 
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[1].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 3) {
				Instantiate (enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 4) { 
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[3].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[3].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 5) {
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 6) {
				Instantiate (enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[1].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 7) {
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 8) {
				Instantiate (enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[3].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[3].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 9) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 10) {
				Instantiate (enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[3].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[3].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 11) {
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[1].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 12) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 13) {
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 14) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[3].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[3].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
			}
			// Unlike the other waves, only 1 and 2 go back. After a full draw of 1 to 14, the list
			// holds just those two plus any values it had listed twice.
			if (i > 13) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
			}
			// This runs on the same pass as the refill, four seconds after the fourteenth enemy
			// appeared.
			if (i == 14) {
				isSpawning = false;
			}
		}
	}
	//========== END ==========// Wave 4
/*===========================  Level 4 End  ================================*/


/*===============================  Level 5  ================================*/
//==========Wave 1==========
	private IEnumerator SpawnZombies_Level5_Wave1(int wave)
	{
		// Spawns seven enemies from numbers 1 to 7, then puts 1 to 9 back. Every slot
		// adds to enemyCounter.
		spawnNum_WalkZombie = 7;
		// If each of 1 to 7 is in the list once, the wave places five prefab 0 and two prefab 1
		// enemies: three at point 0, one at point 1 and three at point 2. With seven four-second
		// waits, isSpawning clears 28 seconds after the first spawn.
		isSpawning = true;
		int i = 0;
		while (i < spawnNum_WalkZombie) {
			// Values 8 and above drawn here have no branch, so they are dropped from the list
			// without a spawn and without advancing i.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove (num);
			if (num == 1) { 
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 2) { 
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 3) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} if (num == 4) { 
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 5) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				}
				if (num == 6) { 
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 7) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				}
			// The refill adds 8 and 9 even though this wave has no branch for them, so they stay
			// in the pool for whatever draws next.
			if (i > 6) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
				SpawanPoint.Add (4);
				SpawanPoint.Add (5);
				SpawanPoint.Add (6);
				SpawanPoint.Add (7);
				SpawanPoint.Add (8);
				SpawanPoint.Add (9);
			}
			// Cleared after the refill, so the list is restocked before isSpawning reads false.
			if (i == 7) {
				isSpawning = false;
			}
		}
	}
	//========== END ==========// Wave 1

//==========Wave 2==========
	private IEnumerator SpawnZombies_Level5_Wave2(int wave)
	{
		// Matches Level 4 Wave 2 slot for slot: nine spawns, the same prefab and point per number,
		// every slot counted, and 1 to 14 refilled at the end.
		spawnNum_WalkZombie = 9;
		isSpawning = true;
		int i = 0;
		while (i < spawnNum_WalkZombie) {
			// The list must hold enough of 1 to 9 to reach nine spawns, because drawn values 10 to
			// 14 are only removed.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			// A value the list held twice is removed once per draw, so it can come up again in
			// this wave and place the same enemy a second time.
			SpawanPoint.Remove (num);
			if (num == 1) { 
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 2) { 
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 3) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 4) { 
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 5) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 6) {
				Instantiate (enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 7) {
				Instantiate (enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 8) {
				Instantiate (enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[0].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				} else if (num == 9) {
				Instantiate (enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
			i++;
			yield return new WaitForSeconds (4f);
			enemyCounter++;
				}
			// Only the ninth placement reaches this refill, four seconds after that enemy
			// appeared, so 1 to 14 are appended once per run.
			if (i > 8) {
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
				SpawanPoint.Add (11);
				SpawanPoint.Add (12);
				SpawanPoint.Add (13);
				SpawanPoint.Add (14);
			}
			// isSpawning clears 36 seconds after the first spawn, once the list has been refilled.
			if (i == 9) {
				isSpawning = false;
			}
		}
	}
	//========== END ==========
/*===============================  Level 5 End  ================================*/

}
