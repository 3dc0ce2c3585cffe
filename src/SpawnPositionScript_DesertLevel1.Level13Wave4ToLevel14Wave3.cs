/*
 * Spawns four fixed waves of short-range enemies as Unity coroutines. Each wave draws values at
 * random from the shared SpawanPoint pool and maps each value to one prefab and one spawn point. A
 * drawn value is removed from the pool, so no value is used twice within one pass; values with no
 * matching branch are thrown away without spawning. Every spawn is followed by a four-second pause
 * before enemyCounter is incremented, and isSpawning stays true from the routine's start until
 * after its last pause. Once the target count is reached, each routine adds a fixed set of values
 * back into the pool for the next routine that draws from it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{

	/// <summary>
	/// Spawns eight enemies, one for each drawn value from 1 to 8. Value 1 uses spawn point 1 and
	/// value 2 uses spawn point 0; values 3 to 8 all use spawn point 2, so most of this wave
	/// appears there. With eight pauses of four seconds, the wave takes about 32 seconds.
	/// </summary>
	IEnumerator SpawnZombies_Level13_Wave4(int wave)
	{
		// This is a field, not a local, so it holds the target of whichever wave routine set it
		// last, and the loop below reads it on every pass.
		spawnNum_WalkZombie = 8;
		
		// Set before the first draw and kept true through every pause, including the last one.
		isSpawning = true;
		
		// The loop header has no increment: i advances only inside a branch that actually spawns.
		// A drawn value with no branch uses up a draw but does not count as a spawn.
		for (int i = 0; i < spawnNum_WalkZombie;)
		{
			
			// Random.Range with int bounds excludes the upper bound, so the index runs from 0 to
			// Count - 1. The cast shows the pool holds untyped entries. num is a field, so the
			// value last drawn is shared state.
			num = (int)SpawanPoint [Random.Range (0, SpawanPoint.Count)];
			
			// Remove works by value, not by index, so later draws in this pass choose only among
			// the values still in the pool.
			SpawanPoint.Remove (num);
			
			if (num == 1) {                                        
				GameObject GO = enemyPrefabs_ShortRange[3];
				Transform TR = spawnPoints_ShortRange[1];
				// Subtracting a vector with Y = -2 raises the spawn by 2. For example, a point at
				// (10, 0, 5) with drawn offsets X = 1.5 and Z = -0.5 gives (8.5, 2, 5.5). The
				// rotation is copied from the spawn point.
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				// Counted before the pause, so the bound checks below already include this enemy
				// when the coroutine resumes.
				++i;
				
				// Yielding a WaitForSeconds resumes this coroutine after four seconds of scaled
				// game time, which spaces the spawns apart.
				yield return new WaitForSeconds (4F);
				
				// Incremented only after the pause, so for four seconds after each spawn
				// enemyCounter is one lower than the number of enemies created.
				++enemyCounter;
			} else if (num == 2) {                                        
				GameObject GO = enemyPrefabs_ShortRange[2];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 3) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 4) {                                        
				GameObject GO = enemyPrefabs_ShortRange[2];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 5) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 6) {                                        
				GameObject GO = enemyPrefabs_ShortRange[3];
				// Prefab index 3 appears twice in this wave, for values 1 and 6.
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 7) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 8) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			}

			// True only on the final pass, after the eighth spawn's pause. Values 1 to 8 go back
			// into the pool only then, so nothing is added during the wave.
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
			
			// Cleared on the same pass as the refill. The loop then exits because i equals
			// spawnNum_WalkZombie.
			if(i == 8)
			{
				isSpawning = false;
			}
		}                
	}
	
	/// <summary>
	/// Spawns seven enemies for values 1 to 7, using prefab indices 0 and 1 only, at spawn points
	/// 0, 1 and 2. Values 8 and above have no branch here: they are removed from the pool, and the
	/// loop draws again in the same frame.
	/// </summary>
	IEnumerator SpawnZombies_Level14_Wave1(int wave)
	{
		spawnNum_WalkZombie = 7;
		
		isSpawning = true;
		
		// Example: if 8 is drawn, it leaves the pool, i stays the same, no branch matches, and the
		// next pass runs at once with no pause.
		for (int i = 0; i < spawnNum_WalkZombie;)
		{
			
			num = (int)SpawanPoint [Random.Range (0, SpawanPoint.Count)];
			
			SpawanPoint.Remove (num);
			
			if (num == 1) {                                        
				// The prefab index 0 shows up for values 1, 2, 3, 5 and 7, so most of this wave
				// uses the first short-range prefab.
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[1];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 2) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 3) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 4) {                                        
				// Values 4 and 6 are the only ones here that use prefab index 1, and both spawn at
				// point 0.
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 5) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 6) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 7) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;

				// Logged only for value 7, after its pause and counter increment.
				Debug.Log("hi i m 5th zombie");
			} 
			
			// Runs after the seventh spawn. It adds nine values, 1 to 9, though only 1 to 7 have
			// branches in this routine.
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
			
			// isSpawning goes false only after the last spawn's four-second pause, about 28
			// seconds of waiting in all.
			if(i == 7)
			{
				isSpawning = false;
			}
		}   		

	}
	
	/// <summary>
	/// Spawns nine enemies for values 1 to 9. Values 1 to 7 map to exactly the same prefab and
	/// spawn point as in SpawnZombies_Level14_Wave1; values 8 and 9 are the only ones using prefab
	/// index 2, at points 0 and 2.
	/// </summary>
	IEnumerator SpawnZombies_Level14_Wave2(int wave)
	{
		// Nine spawns, one for each branch value 1 to 9. Each branch removes its value, so the
		// wave ends once all nine values have been drawn.
		spawnNum_WalkZombie = 9;
		
		isSpawning = true;
		
		for (int i = 0; i < spawnNum_WalkZombie;)
		{
			
			// Same draw as the other routines: a random index among the values still in the pool,
			// read back as an int.
			num = (int)SpawanPoint [Random.Range (0, SpawanPoint.Count)];
			
			SpawanPoint.Remove (num);
			
			if (num == 1) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[1];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 2) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 3) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 4) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 5) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 6) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 7) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 8) {                                        
				// The first use of prefab index 2 in this routine.
				GameObject GO = enemyPrefabs_ShortRange[2];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 9) {                                        
				GameObject GO = enemyPrefabs_ShortRange[2];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} 
			
			// True only after the ninth spawn. The refill adds 1 to 16, one value for each of the
			// sixteen branches in SpawnZombies_Level14_Wave3.
			if(i > 8)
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
			
			// Set on the last pass, about 36 seconds of pauses after the routine started.
			if(i == 9)
			{
				isSpawning = false;
			}
		}   
	}
	
	/// <summary>
	/// Spawns sixteen enemies for values 1 to 16. For values 1 to 14 the prefab index is (value -
	/// 1) mod 3; for example, value 11 gives 10 mod 3 = 1. For values 1 to 8 the spawn point is
	/// (value - 1) mod 4; for example, value 6 gives 5 mod 4 = 1. This is the only routine here
	/// that uses spawnPoints_ShortRange[3], so that array needs at least four entries.
	/// </summary>
	IEnumerator SpawnZombies_Level14_Wave3(int wave)
	{
		// Sixteen pauses of four seconds means isSpawning stays true for about 64 seconds of game
		// time.
		spawnNum_WalkZombie = 16;
		
		// Raised before any draw, so the flag covers the whole wave, including draws that spawn
		// nothing.
		isSpawning = true;
		
		for (int i = 0; i < spawnNum_WalkZombie;)
		{
			
			// A pool with sixteen values gives each remaining value an equal chance of 1/16 on the
			// first draw, then 1/15, and so on as values are removed.
			num = (int)SpawanPoint [Random.Range (0, SpawanPoint.Count)];
			
			SpawanPoint.Remove (num);
			
			if (num == 1) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 2) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[1];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 3) {                                        
				GameObject GO = enemyPrefabs_ShortRange[2];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 4) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				// Spawn point index 3 is used for values 4, 8 and 10.
				Transform TR = spawnPoints_ShortRange[3];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 5) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 6) {                                        
				GameObject GO = enemyPrefabs_ShortRange[2];
				Transform TR = spawnPoints_ShortRange[1];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 7) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 8) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[3];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 9) {                                        
				// From value 9 the spawn points no longer follow the mod 4 pattern: 9 uses point
				// 2, as value 3 does.
				GameObject GO = enemyPrefabs_ShortRange[2];
				Transform TR = spawnPoints_ShortRange[2];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 10) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[3];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 11) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 12) {                                        
				GameObject GO = enemyPrefabs_ShortRange[2];
				Transform TR = spawnPoints_ShortRange[1];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 13) {                                        
				GameObject GO = enemyPrefabs_ShortRange[0];
				Transform TR = spawnPoints_ShortRange[0];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 14) {                                        
				GameObject GO = enemyPrefabs_ShortRange[1];
				Transform TR = spawnPoints_ShortRange[1];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 15) {                                        
				// Values 15 and 16 both use prefab index 3 at spawn point 1, which breaks the mod
				// 3 prefab pattern of the earlier values.
				GameObject GO = enemyPrefabs_ShortRange[3];
				Transform TR = spawnPoints_ShortRange[1];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} else if (num == 16) {                                        
				GameObject GO = enemyPrefabs_ShortRange[3];
				Transform TR = spawnPoints_ShortRange[1];
				Instantiate (GO, TR.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), TR.rotation);                                        
				
				++i;
				
				yield return new WaitForSeconds (4F);
				
				++enemyCounter;
			} 
			
			// True only after the sixteenth spawn. Just 1 to 8 are added back, half of the values
			// this routine consumed.
			if(i > 15)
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
			
			// Set after the final pause and counter increment; the loop ends on the same pass.
			if(i == 16)
			{
				isSpawning = false;
			}			
		}   
	}
	
}
