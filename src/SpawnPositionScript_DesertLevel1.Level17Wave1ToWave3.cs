/*
 * Runs three timed enemy waves as Unity coroutines, each spawning a fixed number of enemies (14,
 * 18, then 12) four seconds apart. All three share the class fields SpawanPoint, num, isSpawning,
 * enemyCounter and spawnNum_WalkZombie. Each step draws a random number from the SpawanPoint pool
 * and removes it, and a branch maps that number to one prefab from enemyPrefabs_ShortRange and one
 * transform from spawnPoints_ShortRange. After its last spawn, each wave appends a fresh set of
 * numbers to the pool and clears isSpawning, so whichever wave runs next must find the numbers its
 * own branches handle already in the pool.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// This script manages the spawning and attacking of 
/// enemy monsters in the game. 
/// </summary>
/// 
public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
	//Coroutinges for spawing zombies for WAVE 1 in desert Level 1
     
	IEnumerator SpawnZombies_Level17_Wave1(int wave)
	{
		// Spawns 14 enemies, one for each pool number 1 to 14; prefab 0 is used ten times and
		// prefab 1 four times (numbers 2, 4, 6 and 13), spread over four spawn points (point 0
		// three times, 1 four times, 2 four times, 3 three times).
		spawnNum_WalkZombie=14; //walk zombies
		// Raised before the first yield, so callers polling isSpawning see it true from the moment
		// the coroutine starts until after the final four-second wait of this wave.
		isSpawning=true;
		// The for header has no increment; i advances only inside a matched branch, so a drawn
		// number that matches no branch costs no spawn and no wait, and the loop simply draws
		// again in the same frame.
		for (int i=0; i<spawnNum_WalkZombie; ) //while within the number we wish to spawn
		{
			// The integer overload of Random.Range excludes the upper bound, so with Count 5 the
			// index is 0 to 4 and always valid; the pool must be non-empty here, and the (int)
			// cast means every stored element must be a boxed int.
			num = (int)SpawanPoint[(UnityEngine.Random.Range (0, SpawanPoint.Count))];
			// Removal is by value and takes out only the first matching element, so a number
			// cannot repeat in one wave unless the pool held it more than once.
			SpawanPoint.Remove (num);
			//We get a random spawn point number from the list
			if (num == 1)
				{
				// Prefab and spawn-point indexes below are fixed per number, so this wave needs at
				// least two prefabs and four spawn-point transforms assigned.
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				// The same spawn point can serve several numbers (point 2 serves 3, 5, 7 and 11),
				// so the randomness is in the order of spawns, not in how many land at each point.
				Transform spawnPos = spawnPoints_ShortRange [1];
				// give the spawn point a little randomness
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				// The count rises before the yield, so the wave counts this enemy as spawned
				// during the whole wait that follows.
				i++;
				// Spacing spawns four seconds apart in scaled game time; fourteen spawns mean at
				// least 56 seconds before this wave ends.
				yield return new WaitForSeconds (4);
				// enemyCounter lags the Instantiate call by the full four-second wait, and if the
				// coroutine is stopped during the wait the last spawned enemy is never counted.
				enemyCounter++;
				}
			else if (num == 2)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [1];
				Transform spawnPos = spawnPoints_ShortRange [0];
				// Subtracting the offset vector moves the enemy against its X and Z ranges and up
				// by 2, e.g. point (10, 0, 5) with X offset 1.5 and Z offset -0.5 gives (8.5, 2,
				// 5.5); the float Random.Range includes both ends.
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 3)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 4)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [1];
				Transform spawnPos = spawnPoints_ShortRange [3];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 5)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 6)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [1];
				Transform spawnPos = spawnPoints_ShortRange [1];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}	
			else if (num == 7)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 8)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [3];
				// Number 8 is the only one in this wave that puts prefab 0 on spawn point 3;
				// numbers 4 and 13 put prefab 1 there.
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 9)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [1];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 10)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [0];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 11)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 12)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [1];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 13)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [1];
				Transform spawnPos = spawnPoints_ShortRange [3];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			else if (num == 14)
				{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [0];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				}
			// True only on the pass that made the 14th spawn, so the refill runs once per wave; it
			// appends 1 to 18 without clearing, so the four numbers never drawn this wave (at
			// least 15 to 18 if the pool held them) stay and gain a duplicate.
			if (i > 13) 
				{
				// Eighteen numbers are added, matching the eighteen branches of the second wave.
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
				SpawanPoint.Add (15);
				SpawanPoint.Add (16);
				SpawanPoint.Add (17);
				SpawanPoint.Add (18);
				}
			// Checked after the refill in the same pass; once i is 14 the loop condition fails
			// too, so clearing the flag is the last thing this coroutine does.
			if (i == 14)
				{
				isSpawning = false;	
				}
		}
	}

	//Coroutinges for spawing zombies for WAVE 2 in desert Level 1
	
	IEnumerator SpawnZombies_Level17_Wave2(int wave)
	{
		// Spawns 18 enemies; numbers 1 to 14 use exactly the same prefab and point mapping as the
		// first wave, and numbers 15 to 18 each place prefab 2 once on a different spawn point.
		spawnNum_WalkZombie=18;
		// Set again even if a previous wave left it true, because the loop below relies on nothing
		// but i, not on this flag.
		isSpawning=true;
		// The bound is the shared field, re-read each pass, so anything that changes
		// spawnNum_WalkZombie while the wave runs changes how many enemies it spawns.
		for (int i=0; i<spawnNum_WalkZombie; ) //while within the number we wish to spawn
		{
			// This wave needs the values 1 to 18 in the pool; if fewer than 18 matching numbers
			// remain, the pool empties before i reaches 18 and the draw index has nothing to hit.
			num = (int)SpawanPoint[(UnityEngine.Random.Range (0, SpawanPoint.Count))];
			// Removing the drawn number before spawning means a number matching no branch is still
			// consumed, so stray values drain from the pool as they are drawn.
			SpawanPoint.Remove (num);
			//We get a random spawn point number from the list
			if (num == 1)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [1];
				// give the spawn point a little randomness
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				// Eighteen spawns at four seconds each keep this wave running for at least 72
				// seconds.
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 2)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [1];
				Transform spawnPos = spawnPoints_ShortRange [0];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 3)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 4)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [1];
				Transform spawnPos = spawnPoints_ShortRange [3];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 5)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 6)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [1];
				Transform spawnPos = spawnPoints_ShortRange [1];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}	
			else if (num == 7)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 8)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [3];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 9)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [1];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 10)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [0];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 11)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 12)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [1];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 13)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [1];
				Transform spawnPos = spawnPoints_ShortRange [3];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 14)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [0];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 15)
			{
				// Index 2 means this wave needs at least three prefabs assigned; numbers 15 to 18
				// are the only users of prefab 2 here.
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [2];
				Transform spawnPos = spawnPoints_ShortRange [3];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 16)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [2];
				Transform spawnPos = spawnPoints_ShortRange [1];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 17)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [2];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 18)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [2];
				Transform spawnPos = spawnPoints_ShortRange [0];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			// Runs only on the pass of the 18th spawn; it appends just 1 to 12, exactly the
			// numbers the third wave's branches handle, again without clearing any leftovers.
			if (i > 17) 
			{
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

			}
			// Cleared only when i equals the wave size, after the refill, so a waiting caller sees
			// the pool refilled before the flag drops.
			if (i == 18)
			{
				isSpawning = false;	
			}
		}
	}	



	//Coroutinges for spawing zombies for WAVE 3 in desert Level 1
	
	IEnumerator SpawnZombies_Level17_Wave3(int wave)
	{
		// Spawns 12 enemies using prefabs 0, 2 and 3 four times each, placing them twice on point
		// 0, four times on point 1, four on point 2 and twice on point 3; it needs at least four
		// prefabs.
		spawnNum_WalkZombie=12;
		// Marks the wave active before the first yield; it stays true through all twelve spawns
		// and the last wait.
		isSpawning=true;
		// As in the other waves, i moves only when a branch spawns, so an unmatched number is
		// dropped and another is drawn at once.
		for (int i=0; i<spawnNum_WalkZombie; ) //while within the number we wish to spawn
		{
			// Only 1 to 12 are handled here; if the pool also holds 13 or higher, those values are
			// drawn, removed and skipped without a spawn or a wait.
			num = (int)SpawanPoint[(UnityEngine.Random.Range (0, SpawanPoint.Count))];
			SpawanPoint.Remove (num);
			//We get a random spawn point number from the list
			if (num == 1)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [1];
				// give the spawn point a little randomness
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				// Twelve four-second waits make this wave last at least 48 seconds.
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 2)
			{
				// This wave swaps prefab 1 out entirely; prefab 2 comes on numbers 2, 5, 8 and 11.
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [2];
				Transform spawnPos = spawnPoints_ShortRange [0];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 3)
			{
				// Index 3 is used only in this wave, on numbers 3, 6, 9 and 12, so the prefab
				// array must have a fourth entry.
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [3];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 4)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [3];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 5)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [2];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 6)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [3];
				// Points 1 and 2 take four spawns each in this wave, twice as many as points 0 and
				// 3.
				Transform spawnPos = spawnPoints_ShortRange [1];
				
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}	
			else if (num == 7)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 8)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [2];
				Transform spawnPos = spawnPoints_ShortRange [3];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 9)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [3];
				Transform spawnPos = spawnPoints_ShortRange [1];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 10)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [0];
				Transform spawnPos = spawnPoints_ShortRange [0];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 11)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [2];
				Transform spawnPos = spawnPoints_ShortRange [2];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if (num == 12)
			{
				GameObject objectToBeSpawned = enemyPrefabs_ShortRange [3];
				Transform spawnPos = spawnPoints_ShortRange [1];
				Instantiate (objectToBeSpawned, spawnPos.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}


			// True only after the 12th spawn; the log line marks the refill, which appends 1 to 16
			// on top of anything still in the pool.
			if (i > 11) 
			{
				Debug.Log ("3RdWave ");
				// Sixteen numbers are added here, so a wave that next handles 1 to 18 would find
				// 17 and 18 only if they were left over in the pool.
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
				SpawanPoint.Add (15);
				SpawanPoint.Add (16);
			}
			// Reached in the same pass as the refill; after this the loop condition fails and the
			// coroutine ends with the pool refilled and the flag cleared.
			if (i == 12)
			{
				isSpawning = false;	
			}
		}
	}	

}
