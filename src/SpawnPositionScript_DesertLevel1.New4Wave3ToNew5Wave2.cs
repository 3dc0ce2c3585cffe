/*
 * Three coroutines each run one wave of short-range enemies. Each one draws numbers at random,
 * without replacement, from the shared SpawanPoint pool. An if-chain maps each number to one
 * prefab index and one spawn-point index, and the enemy is placed with a random horizontal offset,
 * two units up. The coroutine then waits four seconds before adding the enemy to enemyCounter. It
 * also shares isSpawning and num with the rest of the partial class, and refills the pool with 1
 * to 14 once its count is reached, so the next wave draws from the full set again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
	/// <summary>
	/// Spawns fourteen enemies, one every four seconds. If the pool holds exactly 1 to 14, each
	/// number is drawn once, so only the order is random. Prefab index 0 then appears five times,
	/// index 1 five times and index 2 four times. Spawn points 0 and 1 get three enemies each, and
	/// points 2 and 3 get four each. It needs at least three prefabs and four spawn points.
	/// </summary>
	private IEnumerator SpawnZombies_Level_New4_Wave3(int wave)
	{
		// This sets the loop bound. The refill test (i > 13) and the end test (i == 14) below are
		// written against this count, so changing it means changing both.
		spawnNum_WalkZombie = 14;
		// Raised before the first spawn. It is lowered only after the last enemy is counted, which
		// is four seconds after that enemy is instantiated.
		isSpawning = true;
		// The header has no increment, because i advances only when a branch matches. A number
		// with no branch is still removed, but nothing spawns and nothing waits, so the loop draws
		// again in the same frame.
		for (int i = 0; i < spawnNum_WalkZombie;)
		{
			// The integer Random.Range excludes its upper bound, so the index falls in [0, Count).
			// The value goes into the shared num field. An empty pool gives Range(0, 0) = 0, which
			// leaves no element to read.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			// Removes the first entry equal to the drawn value, so that number cannot come up
			// again until the refill. This is what makes the draws without replacement.
			SpawanPoint.Remove(num);
			if (num == 1)
			{
				// Each branch pairs one fixed prefab index with one fixed spawn-point index. That
				// pairing is the only thing that differs between the fourteen branches.
				GameObject enemyPrefabs_ShortRange = this.enemyPrefabs_ShortRange[0];
				Transform transform = spawnPoints_ShortRange[0];
				// Subtracting the vector moves x and z by random amounts from the configured
				// ranges. It raises y by 2, because the y component is -2. For example, point (10,
				// 0, 5) with x offset 1 and z offset 2 gives (9, 2, 3). The point's rotation is
				// used unchanged.
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);
				// i is increased before the wait, so the loop's progress and the end tests already
				// include this spawn while the coroutine is suspended.
				i++;
				// Suspends this coroutine for four seconds of scaled game time before the next
				// draw.
				yield return new WaitForSeconds(4f);
				// The enemy is counted only after the pause, so enemyCounter lags the instantiated
				// enemies by one during each wait.
				enemyCounter++;
			}
			else if (num == 2)
			{
				GameObject enemyPrefabs_ShortRange2 = this.enemyPrefabs_ShortRange[1];
				Transform transform2 = spawnPoints_ShortRange[1];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange2, transform2.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform2.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 3)
			{
				GameObject enemyPrefabs_ShortRange3 = this.enemyPrefabs_ShortRange[2];
				Transform transform3 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange3, transform3.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform3.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 4)
			{
				// Number 4 pairs prefab 0 with spawn point 3. Only numbers 4, 8, 10 and 14 use
				// point 3 in this wave.
				GameObject enemyPrefabs_ShortRange4 = this.enemyPrefabs_ShortRange[0];
				Transform transform4 = spawnPoints_ShortRange[3];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange4, transform4.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform4.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 5)
			{
				GameObject enemyPrefabs_ShortRange5 = this.enemyPrefabs_ShortRange[1];
				Transform transform5 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange5, transform5.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform5.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 6)
			{
				GameObject enemyPrefabs_ShortRange6 = this.enemyPrefabs_ShortRange[2];
				Transform transform6 = spawnPoints_ShortRange[1];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange6, transform6.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform6.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 7)
			{
				GameObject enemyPrefabs_ShortRange7 = this.enemyPrefabs_ShortRange[1];
				Transform transform7 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange7, transform7.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform7.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 8)
			{
				GameObject enemyPrefabs_ShortRange8 = this.enemyPrefabs_ShortRange[2];
				Transform transform8 = spawnPoints_ShortRange[3];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange8, transform8.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform8.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 9)
			{
				GameObject enemyPrefabs_ShortRange9 = this.enemyPrefabs_ShortRange[0];
				Transform transform9 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange9, transform9.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform9.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 10)
			{
				GameObject enemyPrefabs_ShortRange10 = this.enemyPrefabs_ShortRange[2];
				Transform transform10 = spawnPoints_ShortRange[3];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange10, transform10.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform10.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 11)
			{
				GameObject enemyPrefabs_ShortRange11 = this.enemyPrefabs_ShortRange[1];
				Transform transform11 = spawnPoints_ShortRange[1];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange11, transform11.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform11.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 12)
			{
				GameObject enemyPrefabs_ShortRange12 = this.enemyPrefabs_ShortRange[0];
				Transform transform12 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange12, transform12.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform12.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 13)
			{
				GameObject enemyPrefabs_ShortRange13 = this.enemyPrefabs_ShortRange[1];
				Transform transform13 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange13, transform13.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform13.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 14)
			{
				GameObject enemyPrefabs_ShortRange14 = this.enemyPrefabs_ShortRange[0];
				Transform transform14 = spawnPoints_ShortRange[3];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange14, transform14.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform14.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			// True only after the fourteenth enemy has been counted. It then appends 1 to 14 to
			// whatever is left in the pool, so the next wave starts with every number available.
			if (i > 13)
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
			// isSpawning drops at the same moment as the refill, after the last wait. The loop
			// condition then ends the coroutine.
			if (i == 14)
			{
				isSpawning = false;
			}
		}
	}

	/// <summary>
	/// Spawns seven enemies, but only numbers 1 to 7 have branches. Numbers 8 to 14 are removed
	/// with no spawn and no wait. With a pool of exactly 1 to 14, the wave ends once all of 1 to 7
	/// are drawn, and between zero and seven of the higher numbers are used up on the way. Only
	/// prefab indices 0 and 1 and spawn points 0 to 2 are read.
	/// </summary>
	private IEnumerator SpawnZombies_Level_New5_Wave1(int wave)
	{
		// Seven spawns. The refill test (i > 6) and end test (i == 7) below must match this count.
		spawnNum_WalkZombie = 7;
		isSpawning = true;
		for (int i = 0; i < spawnNum_WalkZombie;)
		{
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			// A number above 7 leaves the pool here without matching any branch. The loop keeps
			// drawing in the same frame until it reaches one of 1 to 7.
			SpawanPoint.Remove(num);
			if (num == 1)
			{
				// Prefab index 0 serves numbers 1, 2, 3, 5 and 7, and index 1 serves 4 and 6. A
				// full run therefore gives five of one prefab and two of the other.
				GameObject enemyPrefabs_ShortRange = this.enemyPrefabs_ShortRange[0];
				// Number 1 is the only branch that uses spawn point 1. Points 0 and 2 get three
				// enemies each.
				Transform transform = spawnPoints_ShortRange[1];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 2)
			{
				GameObject enemyPrefabs_ShortRange2 = this.enemyPrefabs_ShortRange[0];
				Transform transform2 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange2, transform2.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform2.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 3)
			{
				GameObject enemyPrefabs_ShortRange3 = this.enemyPrefabs_ShortRange[0];
				Transform transform3 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange3, transform3.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform3.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 4)
			{
				GameObject enemyPrefabs_ShortRange4 = this.enemyPrefabs_ShortRange[1];
				Transform transform4 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange4, transform4.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform4.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 5)
			{
				GameObject enemyPrefabs_ShortRange5 = this.enemyPrefabs_ShortRange[0];
				Transform transform5 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange5, transform5.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform5.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 6)
			{
				GameObject enemyPrefabs_ShortRange6 = this.enemyPrefabs_ShortRange[1];
				Transform transform6 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange6, transform6.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform6.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 7)
			{
				GameObject enemyPrefabs_ShortRange7 = this.enemyPrefabs_ShortRange[0];
				Transform transform7 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange7, transform7.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform7.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			// After the seventh spawn, all fourteen numbers are appended on top of any of 8 to 14
			// left undrawn. The next wave's pool can then hold a number twice, and each copy is
			// drawn and removed separately.
			if (i > 6)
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
			// Lowered after the seventh count. The loop condition then fails and the coroutine
			// ends.
			if (i == 7)
			{
				isSpawning = false;
			}
		}
	}

	/// <summary>
	/// Spawns fourteen enemies with its own pairing table. If the pool holds exactly 1 to 14,
	/// prefab index 1 appears seven times, index 0 five times and index 2 twice. Spawn point 2 gets
	/// six enemies, point 0 five, point 1 two and point 3 one. A pool carrying duplicates from an
	/// earlier refill can repeat some numbers and skip others, because the wave stops after
	/// fourteen matches.
	/// </summary>
	private IEnumerator SpawnZombies_Level_New5_Wave2(int wave)
	{
		// Fourteen spawns. The tests i > 13 and i == 14 below assume this count.
		spawnNum_WalkZombie = 14;
		isSpawning = true;
		for (int i = 0; i < spawnNum_WalkZombie;)
		{
			// Same draw as in the other waves. If the pool holds duplicates, one copy is removed
			// per draw, so a number present twice can spawn twice in this wave.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			if (num == 1)
			{
				GameObject enemyPrefabs_ShortRange = this.enemyPrefabs_ShortRange[0];
				Transform transform = spawnPoints_ShortRange[1];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				// Counted after the pause, as in the other waves. enemyCounter reaches its final
				// value only when the coroutine is about to finish.
				enemyCounter++;
			}
			else if (num == 2)
			{
				GameObject enemyPrefabs_ShortRange2 = this.enemyPrefabs_ShortRange[0];
				Transform transform2 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange2, transform2.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform2.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 3)
			{
				GameObject enemyPrefabs_ShortRange3 = this.enemyPrefabs_ShortRange[0];
				Transform transform3 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange3, transform3.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform3.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 4)
			{
				GameObject enemyPrefabs_ShortRange4 = this.enemyPrefabs_ShortRange[1];
				Transform transform4 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange4, transform4.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform4.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 5)
			{
				GameObject enemyPrefabs_ShortRange5 = this.enemyPrefabs_ShortRange[0];
				Transform transform5 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange5, transform5.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform5.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 6)
			{
				// Number 6 pairs prefab 2 with spawn point 2. Prefab 2 appears only here and for
				// number 8 in this wave.
				GameObject enemyPrefabs_ShortRange6 = this.enemyPrefabs_ShortRange[2];
				Transform transform6 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange6, transform6.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform6.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 7)
			{
				GameObject enemyPrefabs_ShortRange7 = this.enemyPrefabs_ShortRange[0];
				Transform transform7 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange7, transform7.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform7.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 8)
			{
				GameObject enemyPrefabs_ShortRange8 = this.enemyPrefabs_ShortRange[2];
				Transform transform8 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange8, transform8.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform8.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 9)
			{
				GameObject enemyPrefabs_ShortRange9 = this.enemyPrefabs_ShortRange[1];
				Transform transform9 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange9, transform9.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform9.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 10)
			{
				GameObject enemyPrefabs_ShortRange10 = this.enemyPrefabs_ShortRange[1];
				Transform transform10 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange10, transform10.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform10.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 11)
			{
				GameObject enemyPrefabs_ShortRange11 = this.enemyPrefabs_ShortRange[1];
				Transform transform11 = spawnPoints_ShortRange[3];
				// Number 11 is the only branch in this wave that uses spawn point 3. A
				// spawnPoints_ShortRange with fewer than four entries therefore fails only when 11
				// is drawn.
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange11, transform11.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform11.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 12)
			{
				GameObject enemyPrefabs_ShortRange12 = this.enemyPrefabs_ShortRange[1];
				Transform transform12 = spawnPoints_ShortRange[1];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange12, transform12.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform12.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 13)
			{
				GameObject enemyPrefabs_ShortRange13 = this.enemyPrefabs_ShortRange[1];
				Transform transform13 = spawnPoints_ShortRange[0];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange13, transform13.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform13.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			else if (num == 14)
			{
				GameObject enemyPrefabs_ShortRange14 = this.enemyPrefabs_ShortRange[1];
				Transform transform14 = spawnPoints_ShortRange[2];
				UnityEngine.Object.Instantiate(enemyPrefabs_ShortRange14, transform14.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform14.rotation);
				i++;
				yield return new WaitForSeconds(4f);
				enemyCounter++;
			}
			// Runs after the fourteenth count and appends 1 to 14 to what remains, so the
			// following wave draws from the full set again.
			if (i > 13)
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
			// isSpawning drops after the fourteenth count, four seconds after the last enemy
			// appears. The loop then exits.
			if (i == 14)
			{
				isSpawning = false;
			}
		}
	}
}
