/*
 * Spawns timed waves of short-range enemies for three stages of the level as Unity coroutines that
 * share the class's spawn fields. Each run sets spawnNum_WalkZombie and raises isSpawning. It then
 * repeatedly draws a random number out of the SpawanPoint list and maps it, through a fixed
 * if/else chain, to one prefab from enemyPrefabs_ShortRange and one transform from
 * spawnPoints_ShortRange. It instantiates the enemy near that transform and waits four seconds
 * before counting it in enemyCounter. When the last enemy of the run has been placed, the list is
 * refilled with a fixed range of numbers for whatever draws from it next, and isSpawning is
 * lowered. Because all three methods remove from and refill the same list, the numbers one wave
 * leaves behind decide which branches the next wave can reach.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
   /// <summary>
   /// Runs 17 spawns, and it only paces itself when run as a coroutine, since it yields
   /// WaitForSeconds. If each number from 1 to 17 is drawn exactly once, the wave places five of
   /// prefab 0, five of prefab 1, four of prefab 2 and three of prefab 3. Nine of them go to spawn
   /// point 2, four to point 0, three to point 1 and one to point 3.
   /// </summary>
   IEnumerator SpawnZombies_Level24_Wave3(int wave)
    {
		// This is the loop bound, and i counts only spawns that actually happened, not draws.
		spawnNum_WalkZombie = 17;
		// Stays true from here through the final four-second wait; it drops only on the pass where
		// i reaches 17.
		isSpawning = true;
		int i;
		i = 0;
		// The loop ends only through i, so it keeps drawing until 17 spawns have happened, however
		// many draws that takes.
		while (i < spawnNum_WalkZombie)
		{
			// Unity's integer Random.Range excludes its upper bound, so the index falls in 0 to
			// Count - 1. The list must hold at least one number at every draw, because an empty
			// list leaves no valid index.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0,SpawanPoint.Count)];
			// Removing the drawn value makes draws without replacement while the list holds
			// distinct numbers. Remove deletes only the first match, so a number listed twice can
			// be drawn twice. A number that matches no branch below is still consumed, but i stays
			// the same and the loop draws again at once, without yielding.
			SpawanPoint.Remove(num);
			// The branches differ only in the prefab and spawn point they pick; numbers 1, 3 and 6
			// all give prefab 3 at spawn point 2.
			if (num == 1)
			{
				// Index 3 is used in both arrays across these branches, so each must hold at least
				// four entries.
				GameObject objects = enemyPrefabs_ShortRange[3];
				Transform positions = spawnPoints_ShortRange[2];
				// Subtracting the vector moves the enemy back by the random X and Z offsets and
				// raises it by 2, because subtracting -2 adds 2 to the height. For a spawn point
				// at (10, 0, 5) with offsets X = 3 and Z = 1, the enemy appears at (7, 2, 4) with
				// the spawn point's rotation.
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				// i rises before the wait, so the checks after the chain already see the new count
				// while enemyCounter still lags by four seconds.
				i ++;
				
				// The wait paces the wave: 17 spawns with one four-second wait each take about 68
				// seconds, and the last wait runs before the coroutine ends.
				yield return new WaitForSeconds(4);
				// enemyCounter rises in every branch, and only after the wait.
				enemyCounter++;
			}
			
			else if (num == 2)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[0];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
					enemyCounter++;
			}
			
			else if (num == 3)
			{
				GameObject objects = enemyPrefabs_ShortRange[3];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 4)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[0];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 5)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 6)
			{
				GameObject objects = enemyPrefabs_ShortRange[3];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 7)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[3];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 8)
			{
				// Numbers 8 and 12 share this pairing of prefab 2 with spawn point 1.
				GameObject objects = enemyPrefabs_ShortRange[2];
				Transform positions = spawnPoints_ShortRange[1];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 9)
			{
				GameObject objects = enemyPrefabs_ShortRange[2];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 10)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 11)
			{
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[0];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 12)
			{
				GameObject objects = enemyPrefabs_ShortRange[2];
				Transform positions = spawnPoints_ShortRange[1];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 13)
			{
				// Numbers 13 to 17 are reached only if the list held them when this run began,
				// since the refill below adds no number above 12.
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 14)
			{
				GameObject objects = enemyPrefabs_ShortRange[2];
				Transform positions = spawnPoints_ShortRange[0];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
				
			else if (num == 15)
			{
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
				
			else if (num == 16)
			{
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[1];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
				
			else if (num == 17)
			{
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			// True only on the pass that made the 17th spawn, so the refill runs once, at the very
			// end, and never between draws. Numbers still left in the list are kept, so a leftover
			// 5 plus the added 5 gives two 5s for later draws.
			if(i > 16)
			{
				// Only 1 to 12 go back in, so after this wave the list holds no 13 to 17 unless
				// some were left undrawn.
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
			}
			
			// Same pass as the refill. By now the final wait has passed and enemyCounter already
			// includes the 17th enemy. The while check then fails on 17 < 17 and the coroutine
			// ends.
			if(i == 17)
			{
				isSpawning = false;
			}
			
	    }
	}
	
		 /// <summary>
		 /// Runs 12 spawns on the same draw, spawn, wait and count pattern. If each of 1 to 12 is
		 /// drawn once, it places five of prefab 0, three of prefab 3 and two each of prefabs 1 and
		 /// 2, and seven of the twelve go to spawn point 2.
		 /// </summary>
		 IEnumerator SpawnZombies_Level24_Wave4(int wave)
    {
		// With 12 spawns at four seconds each, the wave lasts about 48 seconds.
		spawnNum_WalkZombie = 12;
		isSpawning = true;
		int i;
		i = 0;
		while (i < spawnNum_WalkZombie)
		{
			// Draws from whatever the previous run left, including the 1 to 12 that a finished
			// 17-spawn wave adds back. Any number above 12 still in the list matches no branch
			// here and is used up without a spawn.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0,SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			if (num == 1)
			{
				
				GameObject objects = enemyPrefabs_ShortRange[2];

				Transform positions = spawnPoints_ShortRange[1];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				// enemyCounter rises in every branch, after the wait.
				enemyCounter++;
			}
			
			else if (num == 2)
			{
				// Numbers 2 and 9 both send prefab 3 to spawn point 0.
				GameObject objects = enemyPrefabs_ShortRange[3];
				Transform positions = spawnPoints_ShortRange[0];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
					enemyCounter++;
			}
			
			else if (num == 3)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 4)
			{
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 5)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 6)
			{
				GameObject objects = enemyPrefabs_ShortRange[3];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 7)
			{
				GameObject objects = enemyPrefabs_ShortRange[2];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 8)
			{
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 9)
			{
				GameObject objects = enemyPrefabs_ShortRange[3];
				Transform positions = spawnPoints_ShortRange[0];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 10)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 11)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[1];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 12)
			{
				// Number 12 is the only one in this wave that uses spawn point 3.
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[3];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			// True only once i reaches 12, so the list is restocked with 1 to 12 after the last
			// spawn, on top of any numbers still in it.
			if(i > 11)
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
			}
			// Lowered on the same final pass, after the last wait and count; the while check then
			// fails on 12 < 12 and the coroutine returns.
			if(i == 12)
			{
				isSpawning = false;
			}
			
	    }
	}
	
	
	/// <summary>
	/// Runs 14 spawns using only prefabs 0 and 1. If each of 1 to 14 is drawn once, ten enemies
	/// come from prefab 0 and four from prefab 1, spread three, four, four and three over spawn
	/// points 0 to 3.
	/// </summary>
	IEnumerator SpawnZombies_Level26_Wave1(int wave)
    {
		// At four seconds per spawn, the 14 spawns take about 56 seconds.
		spawnNum_WalkZombie = 14;
		isSpawning = true;
		int i;
		i = 0;
		while (i < spawnNum_WalkZombie)
		{
			// Numbers 15 and above match no branch in this method, so drawing one uses it up
			// without a spawn or a wait and the loop draws again.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0,SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			if (num == 1)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[1];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				// enemyCounter rises in every branch, after the wait.
				enemyCounter++;
			}
			
			else if (num == 2)
			{
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[0];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
					enemyCounter++;
			}
			
			else if (num == 3)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 4)
			{
				// Numbers 4, 8 and 13 are the ones that use spawn point 3 in this wave.
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[3];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 5)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 6)
			{
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[1];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 7)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 8)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[3];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 9)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[1];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 10)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[0];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 11)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[2];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
			
			else if (num == 12)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[1];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
		
			else if (num == 13)
			{
				GameObject objects = enemyPrefabs_ShortRange[1];
				Transform positions = spawnPoints_ShortRange[3];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
		
			else if (num == 14)
			{
				GameObject objects = enemyPrefabs_ShortRange[0];
				Transform positions = spawnPoints_ShortRange[0];
				Instantiate(objects, positions.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2, UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), positions.rotation);
				
				i ++;
				
				yield return new WaitForSeconds(4);
				enemyCounter++;
			}
					
			// Reached only after the 14th spawn. This is the widest refill of the three, adding 1
			// to 18 to whatever is left in the list.
			if(i > 13)
			{
				// Of the numbers added here, only 1 to 14 map to branches in this method; what a
				// larger number does depends on the method that draws it next.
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
				SpawanPoint.Add(17);
				SpawanPoint.Add(18);
			}
			// Last pass: isSpawning drops after the final wait and count, and the loop then ends
			// because 14 < 14 is false.
			if(i == 14)
			{
				isSpawning = false;
			}
			
	    }
	}

}
