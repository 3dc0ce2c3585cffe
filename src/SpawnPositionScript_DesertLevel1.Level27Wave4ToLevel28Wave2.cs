/*
 * Runs three timed enemy waves as Unity coroutines, each placing a fixed number of short-range
 * enemy prefabs one at a time, four seconds apart. Every wave draws a random value from the shared
 * SpawanPoint list, removes it, and maps it through an if-chain to a prefab index and a spawn
 * transform, so the drawn value decides both the enemy type and where it appears. The waves share
 * state with the rest of the partial class: spawnNum_WalkZombie, isSpawning, num, enemyCounter and
 * the SpawanPoint list. Each wave refills the list once its last enemy is out, leaving it stocked
 * for whichever wave starts next. Running two waves at once would interleave draws from the same
 * list and overwrite the same fields.
 */
using UnityEngine;
using System.Collections;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour {

	/// <summary>
	/// Spawns fourteen enemies, one for each matched value 1 to 14, mixing prefab indices 1, 3 and
	/// 4 over spawn points 0 to 2, so the inspector arrays must hold at least five prefabs and
	/// three points.
	/// </summary>
	IEnumerator SpawnZombies_Level27_Wave4( int wave  )
	{
		// Stored on the class rather than in a local, so other code reading spawnNum_WalkZombie
		// sees this wave's size while it runs; the loop bound below rereads it on every pass.
		spawnNum_WalkZombie = 14; 
		
		// Raised before the first spawn and cleared only after the last enemy has been placed, so
		// it stays true through every wait of the wave.
		isSpawning = true;
		
		// i counts enemies actually placed, not draws: it only advances inside a matching branch.
		int i = 0;
		// The loop can only exit after spawnNum_WalkZombie matching draws, each followed by a
		// four-second wait, so fourteen enemies keep this wave running at least 56 seconds.
		while (i < spawnNum_WalkZombie) 
		{
			// Random.Range with integer bounds excludes the upper bound, so the index is always 0
			// to Count - 1. An empty list still gives index 0 and the lookup fails, so SpawanPoint
			// must hold values whenever a wave runs.
			num= (int)SpawanPoint[(UnityEngine.Random.Range(0, SpawanPoint.Count))];
			// Removes the first element equal to the drawn value, so within one pass a value fires
			// at most as many times as it appears in the list; with 1 to 14 present once each,
			// fourteen draws use every branch exactly once.
			SpawanPoint.Remove(num);	

		
			// A drawn value outside 1 to 14 matches no branch: it is still removed, i does not
			// advance, nothing waits, and the loop draws again in the same frame.
			if (num == 1) {
				// Each branch picks a prefab and a transform by fixed index, so editing one branch
				// changes only what that single drawn value produces.
				GameObject clone_1 = enemyPrefabs_ShortRange[4];
				Transform clon_t = spawnPoints_ShortRange[1];
				// The offset vector is subtracted, so the random X and Z values shift the enemy
				// against the point's axes and the -2 in Y lifts it by 2. Example: a point at (10,
				// 0, 5) with X offset 1 and Z offset 2 gives (9, 2, 3). The clone takes the spawn
				// point's rotation.
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				// Yielding here spaces spawns four seconds apart. The counter below rises only
				// after the wait, so enemyCounter trails each Instantiate by four seconds, and
				// stopping the coroutine during the wait leaves that enemy uncounted.
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
			
			} else if (num == 2) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
			
			} else if (num == 3) {
				GameObject clone_1 = enemyPrefabs_ShortRange[4];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;

			} else if (num == 4) {
				GameObject clone_1 = enemyPrefabs_ShortRange[4];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			
			} else if (num == 5) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[1];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;

			
			} else if (num == 6) {
				GameObject clone_1 = enemyPrefabs_ShortRange[4];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;

			
			} else if (num == 7) {
				GameObject clone_1 = enemyPrefabs_ShortRange[4];
				Transform clon_t = spawnPoints_ShortRange[1];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
			
			} else if (num == 8) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			
			} else if (num == 9) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;

			
			} else if (num == 10) {
				GameObject clone_1 = enemyPrefabs_ShortRange[1];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
			
			} else if (num == 11) {
				GameObject clone_1 = enemyPrefabs_ShortRange[4];
				Transform clon_t = spawnPoints_ShortRange[1];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;

			
			} else if (num == 12) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;

			
			} else if (num == 13) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;

			
			} else if (num == 14) {
				GameObject clone_1 = enemyPrefabs_ShortRange[1];
				Transform clon_t = spawnPoints_ShortRange[1];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
			} 
			// True only after the fourteenth enemy, and refills SpawanPoint with 1 to 14 for the
			// next wave. Nothing is cleared first, so any value still left in the list stays and
			// can then appear twice.
			if(i>13)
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
				SpawanPoint.Add(11);
				SpawanPoint.Add(12);
				SpawanPoint.Add(13);
				SpawanPoint.Add(14);
			}
			// Cleared on the same pass where the loop condition fails, so isSpawning turns false
			// just as the coroutine ends, after the final four-second wait.
			if(i==14)
			{
				isSpawning = false;
			}
		}

	}


	/// <summary>
	/// Spawns ten enemies from values 1 to 10, using prefab indices 0, 1 and 3 over spawn points 0
	/// to 3, so this wave needs at least four spawn points.
	/// </summary>
	IEnumerator SpawnZombies_Level28_Wave1( int wave  )
	{
		spawnNum_WalkZombie = 10; 
		
		isSpawning = true;
		
		int i = 0;
		// Ten matching draws end the loop; with the wait after each one, the wave lasts at least
		// 40 seconds.
		while (i < spawnNum_WalkZombie) 
		{
			// A uniform pick among whatever the list holds right now, including any value this
			// wave has no branch for.
			num= (int)SpawanPoint[(UnityEngine.Random.Range(0, SpawanPoint.Count))];
			SpawanPoint.Remove(num);
			// Branches 3, 5 and 7 all place prefab 0 at point 2, and branches 4 and 9 both place
			// prefab 1 at point 0, which weights those pairings.
			if (num == 1) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[1];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 2) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 3) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 4) {
				GameObject clone_1 = enemyPrefabs_ShortRange[1];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
				
			} else if (num == 5) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 6) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 7) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 8) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[1];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 9) {
				GameObject clone_1 = enemyPrefabs_ShortRange[1];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 10) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				// The only branch in this method that reads a fourth spawn point.
				Transform clon_t = spawnPoints_ShortRange[3];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			}  
			// Refills 1 to 11 once ten enemies are out. Value 11 has no branch in this method, so
			// drawing it here removes it and spends a pass without a spawn, while
			// SpawnZombies_Level28_Wave2 does map it to an enemy.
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
				SpawanPoint.Add(11); 
			}
			// Clears the flag on the pass that places the tenth enemy, after its wait.
			if(i==10)
			{
				isSpawning = false;
			}
		}
		
	}


	/// <summary>
	/// Spawns eleven enemies from values 1 to 11 with prefab indices 0 to 3 over spawn points 0 to
	/// 3; branch 5 alone uses point 3, and branches 8 and 10 alone use prefab 2.
	/// </summary>
	IEnumerator SpawnZombies_Level28_Wave2( int wave  )
	{
		spawnNum_WalkZombie = 11; 
		
		isSpawning = true;
		
		int i = 0;
		// Eleven spawns with a four-second wait after each keep this wave running at least 44
		// seconds.
		while (i < spawnNum_WalkZombie) 
		{
			// Values above 11, such as those this wave's own refill adds, have no branch here;
			// each one drawn is removed and the loop redraws at once, so the list can shrink
			// faster than i grows.
			num= (int)SpawanPoint[(UnityEngine.Random.Range(0, SpawanPoint.Count))];
			SpawanPoint.Remove(num);
			if (num == 1) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 2) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 3) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 4) {
				GameObject clone_1 = enemyPrefabs_ShortRange[1];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
				
			} else if (num == 5) {
				GameObject clone_1 = enemyPrefabs_ShortRange[3];
				Transform clon_t = spawnPoints_ShortRange[3];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 6) {
				GameObject clone_1 = enemyPrefabs_ShortRange[1];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 7) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 8) {
				GameObject clone_1 = enemyPrefabs_ShortRange[2];
				Transform clon_t = spawnPoints_ShortRange[0];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 9) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			}  else if (num == 10) {
				GameObject clone_1 = enemyPrefabs_ShortRange[2];
				Transform clon_t = spawnPoints_ShortRange[2];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			} else if (num == 11) {
				GameObject clone_1 = enemyPrefabs_ShortRange[0];
				Transform clon_t = spawnPoints_ShortRange[1];
				Instantiate (clone_1, clon_t.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), clon_t.rotation);
				i=i+1;
				yield return new WaitForSeconds(4.0f);
				enemyCounter += 1;
				
			}
			// Refills 1 to 16 after the eleventh enemy, five values more than this method handles,
			// again without clearing whatever was never drawn, so duplicates can build up across
			// waves.
			if(i>10)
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
				SpawanPoint.Add(11);
				SpawanPoint.Add(12);
				SpawanPoint.Add(13);
				SpawanPoint.Add(14); 
				SpawanPoint.Add(15);
				SpawanPoint.Add(16);
			}
			// Ends the wave flag on the loop's last pass, once eleven enemies have been placed.
			if(i==11)
			{
				isSpawning = false;
			}
		}
		
	}
}
