/*
 * Spawns fixed waves of enemies over time, one coroutine per wave, each yielding WaitForSeconds
 * between spawns. Each pass draws a value from the shared SpawanPoint pool and removes it. The
 * value picks a prefab from enemyPrefabs_ShortRange and a transform from spawnPoints_ShortRange,
 * and the enemy is instantiated at a random offset. The loop then waits four seconds and bumps
 * enemyCounter. When the last enemy's wait ends, the coroutine refills the pool with a fixed run
 * of values and clears isSpawning. SpawanPoint, num, isSpawning, enemyCounter and
 * spawnNum_WalkZombie are class fields. Each refill sets what the next wave drawing from the pool
 * can pick.
 */
using UnityEngine;
using System.Collections;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    /// <summary>
    /// Spawns 7 enemies, one per slot drawn from SpawanPoint. Slots 1 to 7 pick the prefab and
    /// spawn point. The wave parameter is not read.
    /// </summary>
    IEnumerator SpawnZombies_Level19_Wave1(int wave)
    {
        // This sets the loop bound. It must match the refill test and the isSpawning test below,
        // which check i against 7 directly.
        spawnNum_WalkZombie = 7;

        // Stays true for the whole coroutine, across every wait, until the last spawn clears it.
        isSpawning = true;

        // i counts enemies spawned, not draws. A draw that matches no branch leaves i unchanged.
        int i = 0;

        // The condition reads the field again on every pass. If the field changed during a wait,
        // the loop bound would change with it.
        while (i < spawnNum_WalkZombie)
        {
            //Random
            num = (int) SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Remove takes out the first entry equal to the drawn value, so a slot is never drawn
            // twice until the pool is refilled. Picking by index first keeps every remaining entry
            // equally likely.
            SpawanPoint.Remove(num);



            // Slots 3, 5 and 7 are identical, and so are slots 4 and 6. A full set of slots 1 to 7
            // gives five of prefab 0 and two of prefab 1. A value with no branch, such as an 8 or
            // 9 left by an earlier refill, is removed and skipped. Nothing spawns, i stays the
            // same and no wait runs, so the next draw happens at once in the same frame.
            if (num == 1)
            {
                // The offset is subtracted, so X and Z move by minus the random amounts and Y
                // rises by 2. For example, a point at (10, 0, 5) with offsets 1 and 3 gives (9, 2,
                // 2).
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                // i goes up before the yield. So after the resume it already counts this enemy,
                // and the checks at the bottom of the loop see the new total.
                i++;
                // This wait spaces out spawns. Each enemy takes at least 4 seconds, so this wave
                // of 7 lasts about 28 seconds.
                yield return new WaitForSeconds(4);
                // The counter goes up only after the 4 second wait, so an enemy is counted 4
                // seconds after it appears.
                enemyCounter++;
            }
            else if (num == 2)
            {
                // Slot 2 is the only slot in this wave that places prefab 0 at spawn point 0.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                // Prefab 0 at spawn point 2. Slots 5 and 7 repeat this exact spawn, so this
                // pairing covers three of the seven slots.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 4)
            {
                // Prefab 1 at spawn point 0. Slot 6 is the same, so prefab 1 spawns twice in a
                // full set of slots.
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;

            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;

            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            // The refill runs only after the final spawn, just before the loop exits, so the pool
            // is ready for the next wave that draws from it.
            if (i > 6)
            {
                // Add appends to whatever is still in the pool. Say 8 and 9 were never drawn: the
                // pool then ends up with 1 to 7 once and 8 and 9 twice each, 11 entries in all.
                // That makes 8 and 9 twice as likely on the next draw.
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

            // This clears the flag in the same pass as the last spawn, after its wait.
            if (i == 7)
            {
                // Because the flag is cleared after the last wait, it stays true through all seven
                // waits. The loop test then fails, since i equals the bound, and the coroutine
                // ends.
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Spawns 9 enemies. Slots 8 and 9 use prefab 2 at spawn points 0 and 2. The wave parameter is
    /// not read.
    /// </summary>
    IEnumerator SpawnZombies_Level19_Wave2(int wave)
    {
        // This bound must agree with the checks against 8 and 9 below.
        spawnNum_WalkZombie = 9;

        // The flag is set before the first draw, so it is already true during the first spawn and
        // its wait.
        isSpawning = true;

        int i = 0;

        // Any value from 1 to 9 has a branch here, so every draw of one spawns. The pool must
        // still hold an entry for each draw. If it runs empty before nine spawns, the draw has no
        // element to index.
        while (i < spawnNum_WalkZombie)
        {
            //Random
            num = (int) SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Remove matches by value and takes out one copy. If the pool holds duplicates, the
            // other copies stay drawable.
            SpawanPoint.Remove(num);


            if (num == 1)
            {
                // Slots 1 to 7 repeat the Wave1 layout exactly. Only slots 8 and 9 are new.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                // Same 4 second spacing, so about 36 seconds for this wave.
                yield return new WaitForSeconds(4);
                // The count follows the wait. If the coroutine is stopped during a wait, the enemy
                // just spawned is never added to enemyCounter.
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;

            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;

            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                // Slots 8 and 9 both spawn prefab 2 and differ only in spawn point. This one uses
                // point 0.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 9)
            {
                // Prefab 2 at spawn point 2. With slot 8, that gives two of prefab 2 in a full set
                // of nine slots.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            // Runs only once i reaches 9, on the last pass.
            if (i > 8)
            {
                // Only 1 to 6 go back in. If the pool held 1 to 9 once each when this wave began,
                // nine spawns empty it, and after this refill it holds just 1 to 6.
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
                SpawanPoint.Add(5);
                SpawanPoint.Add(6);
            }

            // This is set in the same pass as the refill above, after the ninth wait.
            if (i == 9)
            {
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Spawns 6 enemies with prefabs 0, 2 and 3. Most slots use spawn point 2. The wave parameter
    /// is not read.
    /// </summary>
    IEnumerator SpawnZombies_Level19_Wave3(int wave)
    {
        // This bound must agree with the checks against 5 and 6 below.
        spawnNum_WalkZombie = 6;

        // The flag covers every wait in this wave, including the last one.
        isSpawning = true;

        int i = 0;

        // Only values 1 to 6 have branches here, so a drawn 7, 8 or 9 is consumed without spawning
        // or waiting. If the pool holds exactly 1 to 6, for example after Wave2's refill from an
        // emptied pool, all six draws spawn and the pool is empty before the refill.
        while (i < spawnNum_WalkZombie)
        {
            //Random
            num = (int) SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // The removal happens before the branch test. A value with no branch still leaves the
            // pool.
            SpawanPoint.Remove(num);

            // Slot 1 is the only one that uses spawn point 1.
            if (num == 1)
            {
                // The only prefab 0 spawn at point 1. Slot 5 adds the other prefab 0, at point 2.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                // Slot 2 is the only one in this wave at spawn point 0.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                // Prefab 3 appears in slots 3 and 6, both at spawn point 2, so a full set yields
                // two of it.
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 4)
            {
                // Prefab 2 again, now at spawn point 2. Together with slot 2, that makes two of
                // prefab 2 in a full set.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
                

            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
                

            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
                
            }

            // Runs only after the sixth spawn, right before the loop ends.
            if (i > 5)
            {

                // Adds 1 to 8. If six draws emptied a pool of 1 to 6, the pool now holds exactly
                // eight entries, 1 to 8.
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
                SpawanPoint.Add(5);
                SpawanPoint.Add(6);
                SpawanPoint.Add(7);
                SpawanPoint.Add(8);
            }

            // Cleared after the sixth enemy's wait, in the pass that ends the loop.
            if (i == 6)
            {
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Spawns 8 enemies. Slots 3 and 6 use prefab 4, and slots 7 and 8 use prefab 1 at spawn point
    /// 2. The wave parameter is not read.
    /// </summary>
    IEnumerator SpawnZombies_Level19_Wave4(int wave)
    {
        // This bound must agree with the checks against 7 and 8 below.
        spawnNum_WalkZombie = 8;

        // Stays true from the first draw until the eighth enemy's wait has finished.
        isSpawning = true;

        int i = 0;

        // Values 1 to 8 have branches here, so a drawn 9 is removed and skipped. For example, a
        // pool of 1 to 8 gives eight draws that each spawn.
        while (i < spawnNum_WalkZombie)
        {
            //Random
            num = (int) SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // A drawn value is gone for the rest of this wave unless the pool held a second copy
            // of it.
            SpawanPoint.Remove(num);



            // Slot 1 is again the only one at spawn point 1. Slot 2 is the only one at point 0,
            // and slots 3 to 8 all use point 2.
            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                // Prefab 2 at point 0. Slot 4 spawns the same prefab at point 2.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                // Prefab 4 spawns only in this wave, in slots 3 and 6, both at spawn point 2.
                Instantiate(enemyPrefabs_ShortRange[4], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 5)
            {
                // Slots 1 and 5 both spawn prefab 0, at points 1 and 2 in that order.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[4], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;

            }
            else if (num == 7)
            {
                // Slots 7 and 8 are identical, so a full set gives two of prefab 1 at spawn point
                // 2.
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            // Runs only after the eighth spawn, on the last pass.
            if (i > 7)
            {

                // Adds 1 to 9, one value more than this wave has branches. A pool emptied by eight
                // draws ends up with nine entries.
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

            // Set together with the refill, once i reaches 8 and the last wait is over.
            if (i == 8)
            {
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Uses the same slot-to-prefab layout and count as SpawnZombies_Level19_Wave1. The wave
    /// parameter is not read.
    /// </summary>
    IEnumerator SpawnZombies_Level21_Wave1(int wave)
    {
        // This bound must agree with the checks against 6 and 7 below.
        spawnNum_WalkZombie = 7;

        // The flag spans all seven waits of this wave.
        isSpawning = true;

        int i = 0;

        // Branches cover only 1 to 7, as in Wave1. A drawn 8 or 9 is removed and skipped with no
        // spawn and no wait.
        while (i < spawnNum_WalkZombie)
        {
            //Random
            num = (int) SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Removal comes before the branch test, so even an unmatched value is taken out of the
            // pool.
            SpawanPoint.Remove(num);



            // Slot 1 is the only slot using spawn point 1. Slots 3, 5 and 7 share prefab 0 at
            // point 2, and slots 4 and 6 share prefab 1 at point 0.
            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                // Prefab 0 at spawn point 0. This is the only slot here with that pairing.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 4)
            {
                // Prefab 1 at spawn point 0. Slot 6 is identical, so a full set of slots gives two
                // of prefab 1.
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;

            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;


            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                // As in the other branches, i rises before the wait, and the enemy is counted only
                // after the wait.
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;

            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            // Runs only after the seventh spawn, right before the loop ends.
            if (i > 6)
            {

                // Add does not clear the pool first. Say two of 1 to 9 were left undrawn: the pool
                // then holds 11 entries, with those two values twice as likely on the next draw.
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

            // This clears the flag only after the last spawn's wait has finished.
            if (i == 7)
            {
                isSpawning = false;
            }
        }
    }
}
