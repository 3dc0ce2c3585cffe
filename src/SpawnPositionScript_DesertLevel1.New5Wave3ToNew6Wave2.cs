/*
 * Three coroutines each release a set number of short-range enemies, one every 4 seconds. They
 * pick each enemy by drawing a random value from the shared SpawanPoint pool. Each drawn value is
 * removed, and an if-chain maps it to one prefab index and one spawn point index, so the pool
 * works like a deck dealt without replacement. After each spawn the coroutine waits, then raises
 * enemyCounter. When the count is reached it puts fixed values back into the pool and clears
 * isSpawning. Whatever one coroutine leaves in the pool is what the next one draws from, so the
 * values each wave needs and the refills before it must match.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
	/// <summary>
	/// Deals 14 enemies from pool values 1–14, using prefabs 0–2 and spawn points 0–3, 4 seconds
	/// apart. When finished it adds only 1 and 2 back, so afterwards the pool holds any values
	/// never drawn plus those two.
	/// </summary>
	IEnumerator SpawnZombies_Level_New5_Wave3(int wave)
	{		
		// The loop bound below reads this field on every pass, so a change made elsewhere during a
		// wait changes how many enemies spawn. The refill and flag checks further down compare
		// against fixed numbers instead.
		spawnNum_WalkZombie = 14;
		// Stays true until after the last spawn's 4 second wait, not at the last Instantiate. If
		// the coroutine is stopped during a wait it is left true, and the refill below never runs.
		isSpawning = true;		
		// i counts spawns, not draws. It grows only inside a matching branch, so a drawn value
		// with no branch uses up a draw but not a spawn.
		for (int i=0; i<spawnNum_WalkZombie;)
		{			
			// The int overload of Random.Range excludes its upper bound, so each index 0..Count-1
			// is equally likely. A value held twice in the pool is therefore twice as likely to
			// come up.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0,SpawanPoint.Count)];
			// Remove deletes the first element equal to num, which is the one just read or an
			// equal duplicate. Because the removal happens before the branch, a value outside 1–14
			// is thrown away too. The loop then draws again at once, without yielding.
			SpawanPoint.Remove(num);
			if (num==1)
			{
				// Each branch pairs a prefab index with a spawn point index. The same pair can sit
				// under several values: here 1 and 12 both give prefab 0 at point 0, which doubles
				// that pair's odds.
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[0];
				// Subtracting this vector raises y by 2 and lowers x and z by random amounts
				// within the offset ranges. For example, a point at (10,0,5) with draws of 1 and 3
				// gives (9,2,2).
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				// Counted before the yield, so i reaches the total while the last wait is still
				// running.
				i++;
				// Only a matching branch yields, so the next draw happens 4 seconds after this
				// spawn.
				yield return new WaitForSeconds(4);
				// The tally rises only after the wait, 4 seconds after the spawn, and in this wave
				// for every draw.
				enemyCounter++;
			}
			else if (num==2)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[1];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==3)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[2];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==4)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[3];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==5)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==6)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[2];
				Transform position = spawnPoints_ShortRange[1];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==7)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==8)
			{
				// Values 8 and 10 both give prefab 2 at point 3, and 7 and 13 both give prefab 1
				// at point 2.
				GameObject type_zombie = enemyPrefabs_ShortRange[2];
				Transform position = spawnPoints_ShortRange[3];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==9)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==10)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[2];
				Transform position = spawnPoints_ShortRange[3];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==11)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[1];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==12)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==13)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==14)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[3];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}

			// True only once, after the 14th spawn's wait. The loop exits right after, so this
			// wave never draws from the refill.
			if (i>13)
			{								
				// Add does not check for duplicates. If 1 or 2 was never drawn, it now appears
				// twice and is picked more often later.
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
			}
			// Happens on the same pass as the refill above; the loop then ends because i equals
			// the bound.
			if (i==14)
			{
				isSpawning = false;
			}

		}
	}

	/// <summary>
	/// Spawns 7 enemies from pool values 1–7, using prefabs 0–1 and spawn points 0–2. Every draw
	/// adds to enemyCounter after its wait. The pool must hold at least 7 values in 1–7,
	/// or the index throws once the pool is empty.
	/// </summary>
	IEnumerator SpawnZombies_Level_New6_Wave1(int wave)
	{		
		// Only values 1–7 have branches here. Any value of 8 or above that is drawn is removed
		// with no spawn and no wait.
		spawnNum_WalkZombie = 7;
		isSpawning = true;		
		for (int i=0; i<spawnNum_WalkZombie;)
		{			
			num = (int)SpawanPoint[UnityEngine.Random.Range(0,SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			if (num==1)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[1];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==2)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==3)
			{
				// Values 3, 5 and 7 all give prefab 0 at point 2, and 4 and 6 both give prefab 1
				// at point 0. So those pairs come up more often than the single-value pairs for 1
				// and 2.
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==4)
		   {
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==5)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
		   else if (num==6)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==7)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}

			// After the 7th spawn's wait, fourteen values are added back. Values left from earlier
			// draws are kept, so values that were never drawn end up with two copies.
			if (i>6)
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
				SpawanPoint.Add (13);
				SpawanPoint.Add (14);
			}
			// Cleared on the same pass as the refill, after the final wait and counter step.
			if (i==7)
			{
				isSpawning = false;
			}

		}
	}

	/// <summary>
	/// Spawns 14 enemies from pool values 1–14, with the same 4 second pacing (about 56 seconds in
	/// total). Every draw adds to enemyCounter after its wait. The pool must hold at least
	/// 14 values in 1–14 when the wave starts.
	/// </summary>
	IEnumerator SpawnZombies_Level_New6_Wave2(int wave)
	{		
		// Fourteen spawns from values 1–14. Values 15 and above have no branch and are discarded
		// when drawn.
		spawnNum_WalkZombie = 14;
		isSpawning = true;		
		for (int i=0; i<spawnNum_WalkZombie;)
		{			
			num = (int)SpawanPoint[UnityEngine.Random.Range(0,SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			// Prefab 1 covers seven of the fourteen values, prefab 0 covers five and prefab 2 only
			// 6 and 8. Spawn point 3 is reached only through 11.
			if (num==1)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[1];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==2)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==3)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==4)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==5)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==6)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[2];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==7)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[0];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==8)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[2];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==9)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==10)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==11)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[3];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==12)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[1];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==13)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[0];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			else if (num==14)
			{
				GameObject type_zombie = enemyPrefabs_ShortRange[1];
				Transform position = spawnPoints_ShortRange[2];
				Instantiate (type_zombie, position.position-new Vector3(Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,Random.Range(spawnZOffsetMin,spawnZOffsetMax)), position.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}

			// Runs after the 14th spawn's wait and refills with 1–19, five more values than this
			// wave has branches. Any value still left in the pool gains a second copy.
			if (i>13)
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
				SpawanPoint.Add (13);
				SpawanPoint.Add (14);
				// Values 15–19 have no branch in any of the three coroutines here, so drawing one
				// only uses up a draw.
				SpawanPoint.Add (15);
				SpawanPoint.Add (16);
				SpawanPoint.Add (17);
				SpawanPoint.Add (18);
				SpawanPoint.Add (19);
			}
			// Cleared together with the refill; the loop ends on this pass because i equals the
			// bound.
			if (i==14)
			{
				isSpawning = false;
			}

		}
	}
}
