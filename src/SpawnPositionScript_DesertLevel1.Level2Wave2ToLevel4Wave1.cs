/*
 * Spawns the enemies of five waves as coroutines. Each wave draws values at random from the shared
 * SpawanPoint list, removing each one it draws, and maps each value to one prefab and one spawn
 * point. A wave sets spawnNum_WalkZombie and raises isSpawning, then loops: draw, instantiate the
 * matching enemy near its point, wait four seconds, then increment enemyCounter. After the final
 * spawn it appends a fixed run of values to SpawanPoint and lowers isSpawning. The list, num,
 * enemyCounter, the offset ranges and the prefab and point arrays are class fields, so whatever
 * one wave leaves in SpawanPoint is what the next wave draws from.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    /// <summary>
    /// Spawns ten enemies, each followed by a four-second wait, so a full run lasts about 10 × 4 =
    /// 40 seconds. Drawn values 1 to 10 each pick a prefab and point pair. This wave uses mid-range
    /// prefabs as well as short-range ones.
    /// </summary>
    private IEnumerator SpawnZombies_Level2_Wave2(int wave)
    {
        // The loop bound reads this field rather than a local, so the field holds this wave's
        // total while the coroutine runs.
        spawnNum_WalkZombie = 10;
        // Stays true through every spawn and every wait, including the wait after the last enemy.
        // It goes false only once the tenth spawn's delay has passed.
        isSpawning = true;
        int i = 0;
        // i counts successful spawns only. A drawn value that matches no branch does not advance
        // it.
        while (i < spawnNum_WalkZombie)
        {
            // The int overload of Random.Range excludes its upper bound, so with Count 10 the
            // index falls in 0..9. The element is cast to int and stored in the num field, which
            // is only read before this iteration yields.
            num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
            // Removes the first element equal to num. While the list holds no duplicates, a value
            // cannot come up twice in one wave.
            SpawanPoint.Remove(num);

            // Mapping for this wave: 1 puts short-range prefab 0 at point 0, 2 puts short prefab 1
            // at point 2, 3 and 7 put short prefab 0 at point 2, 4 puts mid prefab 1 at point 2, 5
            // puts mid prefab 0 at point 3, 6 puts short prefab 1 at point 0, 8 puts short prefab
            // 1 at point 2, 9 puts mid prefab 0 at point 2, and 10 puts mid prefab 1 at point 3.
            if (num == 1)
            {
                // Subtracting the offset vector moves the spawn by minus a random X, plus 2 in Y,
                // and minus a random Z. For example, a point at (10, 0, 5) with draws of 2 for X
                // and 0.5 for Z gives (8, 2, 4.5). The enemy takes the point's rotation.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                // The wait sits inside the branch, so only a successful spawn delays the next
                // draw.
                yield return new WaitForSeconds(4);
                // The counter rises after the delay, not at instantiation, so it trails the live
                // spawns by one enemy for four seconds each time.
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {

                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {
                // Uses index 1 of enemyPrefabs_MidRange, so that array needs at least two entries
                // for this wave.
                Instantiate(enemyPrefabs_MidRange[1], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                // Index 3 of spawnPoints_ShortRange means that array needs at least four points.
                Instantiate(enemyPrefabs_MidRange[0], spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1],  spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {

                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 9)
            {
                Instantiate(enemyPrefabs_MidRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 10)
            {
                Instantiate(enemyPrefabs_MidRange[1], spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            // i exceeds 9 only after the tenth spawn, which is also the last pass of the loop. The
            // refill therefore runs once per wave.
            if (i > 9)
            {
                // Appends 1 through 10 without clearing the list first, so any values still in it
                // remain beside the new ones.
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
            // Reached after the tenth spawn's wait, so isSpawning drops four seconds after the
            // last enemy appears.
            if (i == 10)
            {
                isSpawning = false;
            }
        }
        // Runs when the loop condition fails after ten spawns, leaving the flag false on exit.
        isSpawning = false;
    }

    /// <summary>
    /// Spawns seven enemies using only short-range prefabs 0 and 1 and points 0, 1 and 2. It takes
    /// about 7 × 4 = 28 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level3_Wave1(int wave)
    {
        // Seven is the number of successful spawns this wave needs before the loop ends.
        spawnNum_WalkZombie = 7;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {

            // The draw can return values that have no branch here. Such a value is removed, spawns
            // nothing and leaves i unchanged, and the loop draws again in the same frame without
            // waiting.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            if (num == 1)
            {
                // Mapping: 1 uses point 1, 2 uses point 0, and 3, 5 and 7 use point 2, all with
                // short prefab 0. Values 4 and 6 put short prefab 1 at point 0.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {

                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {

                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            // True only after the seventh spawn. Values 1 to 9 are appended, including 8 and 9,
            // which this wave has no branch for. Any values still in the list are kept.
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
            }
            // Lowers the flag after the seventh spawn's four-second wait. This method sets nothing
            // after its loop.
            if (i == 7)
            {
                isSpawning = false;
            }
        }
    }


    /// <summary>
    /// Spawns nine enemies from short-range prefabs 0, 1 and 2 at points 0, 1 and 2, which takes
    /// about 36 seconds. Values 1 to 7 map exactly as in the Level3_Wave1 coroutine.
    /// </summary>
    private IEnumerator SpawnZombies_Level3_Wave2(int wave)
    {
        // Nine successful spawns end the loop. This equals the number of branches, so each value 1
        // to 9 can spawn once if the list holds one of each.
        spawnNum_WalkZombie = 9;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {

                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                // Values 8 and 9 add short-range prefab 2, at point 0 and point 2 respectively.
                // enemyPrefabs_ShortRange therefore needs at least three entries.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 9)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            // Only the ninth spawn passes this test, so 1 to 9 are appended once, at the end.
            if (i > 8)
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
            if (i == 9)
            {
                // Runs after the ninth enemy's wait, so the wave reports spawning for the whole 36
                // seconds.
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Spawns nine enemies, using short-range prefabs 1 and 2 more often than the previous wave
    /// does. The order is random but the total is fixed at nine, spread over about 36 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level3_Wave3(int wave)
    {
        spawnNum_WalkZombie = 9;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            if (num == 1)
            {
                // Mapping: 1 and 3 put prefab 0 at points 1 and 2, and 2, 4 and 6 put prefab 1 at
                // point 0. Value 7 puts prefab 1 at point 2, and 5, 8 and 9 put prefab 2 at points
                // 2, 0 and 2.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {

                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                // Prefab 2 appears under three values (5, 8 and 9), so up to three of the nine
                // enemies can be that type.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 9)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            // The refill waits for i to reach 9. A wave stopped before then leaves the list
            // depleted for the next draw.
            if (i > 8)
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
            // Setting the flag inside the loop on its last pass ends the wave's spawning state
            // right before the loop exits.
            if (i == 9)
            {
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Spawns seven enemies with the same value-to-prefab-and-point mapping as the Level3_Wave1
    /// coroutine, taking about 28 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level4_Wave1(int wave)
    {
        spawnNum_WalkZombie = 7;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {

            // Values left over from earlier waves, or appended by their refills, are all valid
            // draws here. Only 1 to 7 produce a spawn.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            // Each spawning branch follows the same sequence of instantiate, count the spawn in i,
            // wait, then increment enemyCounter.
            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {

                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {

                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            // After the seventh spawn, 1 to 9 are appended on top of whatever the draws left
            // unused.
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
            }
            // The flag falls only after the last wait, so code polling isSpawning sees the wave
            // active until then.
            if (i == 7)
            {
                isSpawning = false;
            }
        }
    }



}
