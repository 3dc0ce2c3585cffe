/*
 * Four coroutines each spawn one wave of short-range enemies for this desert map. Each draws slot
 * numbers at random from the shared SpawanPoint list, removes the drawn value, and maps it through
 * an if-chain to a prefab index and a spawn-point index. Every spawn goes at the chosen point,
 * shifted by random X and Z offsets and raised two units, and is followed by a four-second wait
 * before enemyCounter is incremented. The loop counter advances only on a matched slot, so a wave
 * ends after exactly spawnNum_WalkZombie spawns; on that last spawn the coroutine refills
 * SpawanPoint and clears isSpawning. Because num and SpawanPoint are fields shared with the rest
 * of the class, two of these coroutines running at once would interleave their draws from the same
 * list.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    /// <summary>
    /// Spawns seven enemies from slots 1 to 7. If the list holds each of 1 to 7 exactly once, every
    /// branch runs once, so the wave always gives five prefab-0 and two prefab-1 enemies. Only the
    /// order and the offsets vary, and the wave takes about 28 seconds of waits.
    /// </summary>
    IEnumerator SpawnZombies_Level7_Wave1(int wave)
    {
        // This count is the loop bound, and it must agree with the literal 6 and 7 in the refill
        // and isSpawning checks below, which are written against it.
        spawnNum_WalkZombie = 7;
        isSpawning = true;

        // The header has no increment, so i rises only inside a matched branch. A drawn value with
        // no branch (8, 9 or 10 here) is discarded, and the next draw happens in the same frame
        // with no wait.
        for (int i = 0; i < spawnNum_WalkZombie;)
        {
             // With int arguments Random.Range excludes its upper bound, so the index runs from 0
             // to Count-1. The cast takes the stored value, not the index, so num is a slot label
             // such as 4, not a position in the list.
             num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
              // Removes the first entry equal to num, so each copy of a value in the list can be
              // drawn only once. This is what turns the random draws into a shuffled pass over the
              // slots rather than picks with repeats.
              SpawanPoint.Remove(num);

            // Slot-to-spawn mapping for this wave: slot 1 uses point 1, slot 2 uses point 0, slots
            // 3, 5 and 7 use point 2, and all five of these use prefab 0. Slots 4 and 6 use prefab
            // 1 at point 0.
            if (num == 1)
            {
                // Subtracting a vector whose Y is -2 raises the spawn two units. For example, a
                // point at (10, 0, 5) with offsets of 2 and 1 gives (10-2, 0+2, 5-1) = (8, 2, 4).
                // The spawn takes the rotation of its spawn point.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                  spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                // i is incremented before the wait. On the seventh spawn the loop condition is
                // only tested again after the wait and the checks below have run, so the final
                // spawn still gets its full delay.
                i++;
                yield return new WaitForSeconds(4);
                // enemyCounter lags each instantiation by the four-second wait. A reader polling
                // it sees the count rise four seconds after the enemy appears.
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                  spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                // This branch increments enemyCounter, so an enemy from slot 3 is counted.
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {
                // Slots 4 and 6 are the only ones in this wave that use prefab 1, and both use
                // spawn point 0.
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
                Debug.Log("hi i m 5th zombie");
            }
            // This is true only after the seventh spawn, so the refill runs once, at the end of
            // the wave. It appends 1 to 10 to whatever values are still in the list, which is why
            // this wave can later draw 8 to 10 and discard them.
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
            }
            // This is reached after the last spawn's four-second wait, so isSpawning stays true
            // until that delay has passed. The loop then ends because i equals the bound.
            if (i == 7)
            {
                isSpawning = false;
            }
        }
    }
    /// <summary>
    /// Spawns ten enemies from slots 1 to 10. If each value appears once, the wave gives five
    /// prefab-0, two prefab-1, two prefab-2 and one prefab-3 enemy, spread over points 0 (four), 1
    /// (one) and 2 (five).
    /// </summary>
    IEnumerator SpawnZombies_Level7_Wave2(int wave)
    {
        // The bound of 10 matches the literal 9 and 10 in the checks at the end of the loop body.
        spawnNum_WalkZombie = 10;
        isSpawning = true;

        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // Values above 10, such as the 11 to 13 this coroutine itself appends, have no branch
            // here. Drawing one removes it without a spawn and without using up a count.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                  spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                  spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                // Slot 3 increments enemyCounter, the same as in wave 1.
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                // Slots 8 to 10 add the two prefab indices not used in wave 1. Index 3 means
                // enemyPrefabs_ShortRange must hold at least four entries.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 9)
            {
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 10)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            // Runs once, after the tenth spawn. It appends 1 to 13, one value per branch of the
            // thirteen-slot wave below.
            if (i > 9)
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
            }
            // Cleared only after the tenth spawn's wait, the same pattern as wave 1.
            if (i == 10)
            {
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Spawns thirteen enemies from slots 1 to 13 and is the only wave here that uses spawn point
    /// 3. If each value appears once, the wave gives three prefab-0, five prefab-1, three prefab-2
    /// and two prefab-3 enemies. These are spread three each over points 0, 1 and 3, and four over
    /// point 2.
    /// </summary>
    IEnumerator SpawnZombies_Level7_Wave3(int wave)
    {
        spawnNum_WalkZombie = 13;
        isSpawning = true;

        // As in the other waves, an unmatched draw repeats at once. With a list of 1 to 13, every
        // draw matches and the loop runs exactly thirteen times.
        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                  spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                // Every slot in this wave increments enemyCounter after its wait.
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                  spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {
                // Spawn point index 3 here and in slots 8 and 10 means spawnPoints_ShortRange must
                // hold at least four entries for this wave.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 9)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 10)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 11)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 12)
            {
                // Slots 12 and 13 are the two prefab-3 spawns of this wave, at points 0 and 2.
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 13)
            {
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            // Runs once, after the thirteenth spawn. It appends the same 1 to 13 run as wave 2
            // did.
            if (i > 12)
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
            }
            // Cleared after the final spawn's wait, just before the loop bound stops the
            // coroutine.
            if (i == 13)
            {
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Same slot-to-prefab and slot-to-point mapping as the level 7 first wave, with seven spawns
    /// and a four-second wait after each. It differs only in the refill run at the end and in
    /// having no log line.
    /// </summary>
    IEnumerator SpawnZombies_Level8_Wave1(int wave)
    {
        spawnNum_WalkZombie = 7;
        isSpawning = true;

        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // Values 8 and above left in the list have no branch here. Each one drawn is removed
            // with no spawn and no wait.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                  spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                  spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                // Slot 3 increments enemyCounter, as in the level 7 waves.
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin,
                    spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            
            // Runs once, after the seventh spawn. It appends 1 to 9 rather than 1 to 10, so this
            // wave leaves two fewer values than the level 7 first wave added.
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
            // Cleared after the seventh spawn's four-second wait, when the loop bound of seven
            // also ends the coroutine.
            if (i == 7)
            {
                isSpawning = false;
            }
        }
    }
}
