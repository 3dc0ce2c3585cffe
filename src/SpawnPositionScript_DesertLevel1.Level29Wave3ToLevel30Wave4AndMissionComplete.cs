/*
 * Runs six timed zombie waves as Unity coroutines, and the mission-complete step that stops play.
 * Each wave draws values at random from the shared SpawanPoint list and removes each value it
 * draws. A drawn value that has a case is mapped to one short-range prefab and one spawn
 * transform; the enemy is created near that transform and the wave waits four seconds. When the
 * wave reaches its count, it appends a fixed set of values back to SpawanPoint and clears
 * isSpawning, so what the next wave can draw depends on what earlier waves drew and put back.
 * LastStand_Map marks the mission complete once, then freezes game time 2.8 seconds later.
 */
using UnityEngine;
using System.Collections;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
	/// <summary>
	/// Spawns six enemies, one for each drawn value from 1 to 6. It uses prefabs 0, 2 and 3 at
	/// spawn points 0, 1 and 2, so the prefab array needs at least four entries and the spawn array
	/// at least three. Every spawn is followed by a four-second wait, so the wave takes at least 24
	/// seconds of game time.
	/// </summary>
	IEnumerator SpawnZombies_Level29_Wave3(int wave)
	{
		// The loop condition rereads this shared field on every pass, so this assignment sets the
		// target for this wave. Any other code that changes the field while the wave runs also
		// changes the bound.
		spawnNum_WalkZombie = 6;
		// isSpawning stays true from here until after the last spawn's four-second wait, when the
		// count check at the bottom of the loop clears it.
		isSpawning = true;

		
		// The header has no increment. i only advances inside a branch that spawns, so a drawn
		// value with no case uses up a list entry without counting, and the loop keeps drawing.
		// The list must therefore hold enough values from 1 to 6 to reach six spawns.
		for(int i = 0; i < spawnNum_WalkZombie;)
		{
			// Random.Range with int arguments excludes the upper bound, so the index is 0 to Count
			// - 1. num is a field rather than a local, so it still holds the last drawn value
			// after the wave ends.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			// Remove deletes the first element equal to num, not the element at the drawn index.
			// If the list holds duplicates, the same value can be drawn again later in the wave.
			SpawanPoint.Remove(num);

			if(num == 1)
				
			{
				// Value 1 in this wave pairs prefab 0 with spawn point 1. Each value's branch has
				// its own prefab and spawn point.
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[1];
				// Subtracting the vector moves the enemy back by the random X and Z offsets and
				// raises it by 2, because subtracting -2 adds 2 to Y. For example, a spawn point
				// at (10, 0, 5) with offsets 1.5 and 0.5 gives (8.5, 2, 4.5). The enemy takes the
				// spawn transform's rotation.
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				// The count advances before the wait, so the loop already counts this spawn during
				// the four seconds.
				i++;
				
				// This waits in scaled game time. With Time.timeScale at 0, the wave stays paused
				// here.
				yield return new WaitForSeconds (4);
				// enemyCounter rises only after the wait, so it trails the enemies actually
				// created by one for four seconds after each spawn.
				enemyCounter++;
			}
			else if(num == 2)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[2];
				var spawnPoint1 = spawnPoints_ShortRange[0];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 3)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[3];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 4)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[2];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 5)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 6)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[3];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			
			// True only after the sixth spawn's wait. Values 1 to 8 are appended without clearing
			// the list, so any values this wave left undrawn stay alongside the new ones, and
			// later draws can meet duplicates.
			if(i > 5)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				
			}
			// This matches the loop's end condition. isSpawning is cleared here, and the loop
			// exits on its next check because i is no longer below six.
			if(i == 6)
			{
				isSpawning = false;
				Debug.Log("LevelReached");
			}
		}
	}

	
	/// <summary>
	/// Uses the same drawing scheme with a target of eight spawns from values 1 to 8. It uses
	/// prefabs 0 to 3 at spawn points 0 to 2, and values 7 and 8 both place prefab 1 at spawn point
	/// 2.
	/// </summary>
	IEnumerator SpawnZombies_Level29_Wave4(int wave)
	{
		spawnNum_WalkZombie = 8;
		isSpawning = true;

		for(int i = 0; i < spawnNum_WalkZombie;)
		{
			// The pool holds whatever earlier refills and leftovers put there. This wave needs
			// eight draws between 1 and 8 from it across its whole run.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);

			if(num == 1)
				
			{
				// Here value 1 gives prefab 3, while in the previous method it gave prefab 0. Each
				// wave carries its own table from value to prefab.
				GameObject walkingZombie = enemyPrefabs_ShortRange[3];
				var spawnPoint1 = spawnPoints_ShortRange[1];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			
			}
			else if(num == 2)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[2];
				var spawnPoint1 = spawnPoints_ShortRange[0];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 3)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 4)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[2];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 5)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 6)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[3];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 7)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[1];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 8)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[1];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			
			// After the eighth spawn only 1 and 2 are appended. The next wave draws from these two
			// values plus whatever this wave left unused.
			if(i > 7)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				
				
			}
			// isSpawning is cleared only here, after the eighth spawn's four-second wait.
			if(i == 8)
			{
				isSpawning = false;
				Debug.Log("LevelReached");
			}
		}
	}
		
		/// <summary>
		/// Targets seven spawns from values 1 to 7, using only prefabs 0 and 1. Values 4 and 6 put
		/// prefab 1 at spawn point 0. Values 3, 5 and 7 put prefab 0 at spawn point 2.
		/// </summary>
		IEnumerator SpawnZombies_Level30_Wave1(int wave)
		{
			spawnNum_WalkZombie = 7;
			isSpawning = true;

		
			for(int i = 0; i < spawnNum_WalkZombie;)
			{
				// Any 8 or 9 in the list is consumed without a spawn when drawn, because this wave
				// has no case above 7.
				num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
				SpawanPoint.Remove(num);

				if(num == 1)
					
				{
					GameObject walkingZombie = enemyPrefabs_ShortRange[0];
					var spawnPoint1 = spawnPoints_ShortRange[1];
					Instantiate(walkingZombie,
					            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
					            spawnPoint1.rotation);
					i++;
					
					yield return new WaitForSeconds (4);
					enemyCounter++;
				
				}
				else if(num == 2)
				{
					GameObject walkingZombie = enemyPrefabs_ShortRange[0];
					var spawnPoint1 = spawnPoints_ShortRange[0];
					Instantiate(walkingZombie,
					            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
					            spawnPoint1.rotation);
					i++;
					
					yield return new WaitForSeconds (4);
					enemyCounter++;
					
				}
				else if(num == 3)
				{
					GameObject walkingZombie = enemyPrefabs_ShortRange[0];
					var spawnPoint1 = spawnPoints_ShortRange[2];
					Instantiate(walkingZombie,
					            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
					            spawnPoint1.rotation);
					i++;
					
					yield return new WaitForSeconds (4);
					enemyCounter++;
				}
				else if(num == 4)
				{
					GameObject walkingZombie = enemyPrefabs_ShortRange[1];
					var spawnPoint1 = spawnPoints_ShortRange[0];
					Instantiate(walkingZombie,
					            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
					            spawnPoint1.rotation);
					i++;
					
					yield return new WaitForSeconds (4);
					enemyCounter++;
				}
				else if(num == 5)
				{
					GameObject walkingZombie = enemyPrefabs_ShortRange[0];
					var spawnPoint1 = spawnPoints_ShortRange[2];
					Instantiate(walkingZombie,
					            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
					            spawnPoint1.rotation);
					i++;
					
					yield return new WaitForSeconds (4);
					enemyCounter++;
				}
				else if(num == 6)
				{
					GameObject walkingZombie = enemyPrefabs_ShortRange[1];
					var spawnPoint1 = spawnPoints_ShortRange[0];
					Instantiate(walkingZombie,
					            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
					            spawnPoint1.rotation);
					i++;
					
					yield return new WaitForSeconds (4);
					enemyCounter++;
					
				}
				else if(num == 7)
				{
					GameObject walkingZombie = enemyPrefabs_ShortRange[0];
					var spawnPoint1 = spawnPoints_ShortRange[2];
					Instantiate(walkingZombie,
					            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
					            spawnPoint1.rotation);
					i++;
					
					yield return new WaitForSeconds (4);
					enemyCounter++;


					// This line runs only for value 7, after its wait, whatever that spawn's place
					// in the order.
					Debug.Log("hi i m 5th zombie");
				}
				
				// After the seventh spawn, values 1 to 9 are appended to the list.
				if(i > 6)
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
					
					
				}
				// The loop ends on its next check, since i equals the target of seven.
				if(i == 7)
				{
					isSpawning = false;
					Debug.Log("LevelReached");
				}
			}
		}
	
	 /// <summary>
	 /// Targets nine spawns from values 1 to 9. Value 9 uses prefab 5 at spawn point 4, so this
	 /// wave needs at least six prefabs and five spawn points.
	 /// </summary>
	 IEnumerator SpawnZombies_Level30_Wave2(int wave)
	{
		spawnNum_WalkZombie = 9;
		isSpawning = true;
		
		
		for(int i = 0; i < spawnNum_WalkZombie;)
		{
			// Reaching nine spawns takes one draw each of values 1 to 9, or duplicates of them,
			// from the list as it stands when the wave starts.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
				
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[1];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 2)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[0];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 3)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 4)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[1];
				var spawnPoint1 = spawnPoints_ShortRange[0];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 5)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 6)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[1];
				var spawnPoint1 = spawnPoints_ShortRange[0];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 7)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 8)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[2];
				var spawnPoint1 = spawnPoints_ShortRange[0];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 9)
			{
				// This is the only case in this wave that reaches past prefab index 2 and spawn
				// index 2.
				GameObject walkingZombie = enemyPrefabs_ShortRange[5];
				var spawnPoint1 = spawnPoints_ShortRange[4];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			
			// Only values 1 to 6 are appended here. A later wave that needs 7 or higher must find
			// those values left over from earlier refills.
			if(i > 8)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				
				
			}
			// This end check clears isSpawning about four seconds after the ninth enemy appears.
			if(i == 9)
			{
				isSpawning = false;
				Debug.Log("LevelReached");
			}
		}
	}

	/// <summary>
	/// Targets six spawns from values 1 to 6. Value 6 places prefab 5 at spawn point 4; the others
	/// use prefabs 0, 2 and 3 at spawn points 0 to 2.
	/// </summary>
	IEnumerator SpawnZombies_Level30_Wave3(int wave)
	{
		spawnNum_WalkZombie = 6;
		isSpawning = true;

		
		for(int i = 0; i < spawnNum_WalkZombie;)
		{
			// Values above 6 are removed and skipped here without counting toward the six.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
				
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[1];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 2)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[2];
				var spawnPoint1 = spawnPoints_ShortRange[0];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 3)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[3];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 4)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[2];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 5)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 6)
			{
				// Like value 9 in the previous method, this case needs prefab index 5 and spawn
				// index 4 to exist.
				GameObject walkingZombie = enemyPrefabs_ShortRange[5];
				var spawnPoint1 = spawnPoints_ShortRange[4];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			
			// After the sixth spawn, values 1 to 8 are appended on top of whatever remains.
			if(i > 5)
			{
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
				Debug.Log("LevelReached");
			}
		}
	}

	/// <summary>
	/// Targets eight spawns from values 1 to 8, using prefabs 0, 1, 2, 4 and 5. Value 1 places
	/// prefab 5 at spawn point 4. The other values use spawn points 0 and 2.
	/// </summary>
	IEnumerator SpawnZombies_Level30_Wave4(int wave)
	{
		spawnNum_WalkZombie = 8;
		isSpawning = true;

		for(int i = 0; i < spawnNum_WalkZombie;)
		{
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);


			if(num == 1)
				
			{
				// Value 1 here uses the far spawn point 4 instead of spawn point 1, which value 1
				// uses in most of the other waves.
				GameObject walkingZombie = enemyPrefabs_ShortRange[5];
				var spawnPoint1 = spawnPoints_ShortRange[4];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;

			}
			else if(num == 2)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[2];
				var spawnPoint1 = spawnPoints_ShortRange[0];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 3)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 4)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[2];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 5)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[0];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 6)
			{
				// Prefab 4 appears only in this case among the waves in this file.
				GameObject walkingZombie = enemyPrefabs_ShortRange[4];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			}
			else if(num == 7)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[1];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			else if(num == 8)
			{
				GameObject walkingZombie = enemyPrefabs_ShortRange[1];
				var spawnPoint1 = spawnPoints_ShortRange[2];
				Instantiate(walkingZombie,
				            spawnPoint1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
				            spawnPoint1.rotation);
				i++;
				
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}
			
			// After the eighth spawn, values 1 to 8 are appended without clearing what is left.
			if(i > 7)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
				SpawanPoint.Add(4);
				SpawanPoint.Add(5);
				SpawanPoint.Add(6);
				SpawanPoint.Add(7);
				SpawanPoint.Add(8);
				
				
			}
			// The wave ends here, about 32 seconds of game time after it started or later,
			// depending on how many drawn values were skipped.
			if(i == 8)
			{
				isSpawning = false;
				Debug.Log("LevelReached");
			}
		}
	}



	/// <summary>
	/// Sets the weapons script's game state to the completed-mission value and schedules the time
	/// freeze. flag1 makes this a one-shot: calls after the first find it false and do nothing,
	/// unless other code sets it true again.
	/// </summary>
	void LastStand_Map()
	{
		
		if(flag1== true)
		{
			WeaponsScript.enumINGameObject =  WeaponsScript.GameState_INGame_LastStand.COMPLETED_MISSION;
			
			// Clearing the flag before scheduling means repeated calls within the next 2.8 seconds
			// do not queue a second freeze.
			flag1 = false;

			// The Invoke delay counts in scaled time, so 2.8 seconds of play pass between the
			// state change and the freeze.
			Invoke ("TimerStop", 2.8f);
		}
	}
	void TimerStop()
	{
		// A time scale of 0 stops scaled time. Pending WaitForSeconds waits in any running wave do
		// not finish, Invoke delays stop counting, and Time.deltaTime reads 0, while Update still
		// runs each frame until the scale is set back.
		Time.timeScale = 0;
	}

}
