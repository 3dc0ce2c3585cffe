/*
 * Runs timed enemy waves for levels 8 and 13 as Unity coroutines that share the spawner's fields.
 * Each method sets the wave size and raises isSpawning, then loops: it draws a random slot number
 * from SpawanPoint, removes it, and uses its own fixed table to turn that slot into a short-range
 * prefab and a spawn point. Each enemy is placed two units above its point, shifted back by random
 * X and Z offsets, and is followed by a four-second wait and then an enemyCounter increment. After
 * the last enemy, the method appends a fixed set of slot values to SpawanPoint and clears
 * isSpawning. So before a wave starts, the list must already hold the slot values that wave's
 * table reads.
 */
using UnityEngine;
using System.Collections;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour {

    /// <summary>
    /// Spawns nine enemies, one for each drawn slot 1 to 9, with a four-second wait after each, so
    /// a full wave lasts about 9 × 4 = 36 seconds. It reads prefab indices 0 to 2 and spawn point
    /// indices 0 to 2, so both short-range lists need at least three entries. Slots 3, 5 and 7 all
    /// map to prefab 0 at point 2, and slots 4 and 6 both map to prefab 1 at point 0, which weights
    /// the random draw toward those two pairs.
    /// </summary>
    IEnumerator SpawnZombies_Level8_Wave2(int wave)
    {
        // Stored in the shared field rather than a local, and the loop below re-reads it as its
        // bound on every pass.
        spawnNum_WalkZombie = 9;
        // Raised before the first spawn and cleared only after the last enemy's wait, so it stays
        // true for the whole wave, final delay included.
        isSpawning = true;

        // Counts the enemies placed so far. It rises only inside a matching branch, so a drawn
        // value with no branch does not move the wave forward.
        int i = 0;

        // The bound is read again on each pass, so if spawnNum_WalkZombie changes during one of
        // the waits, that changes where the loop stops.
        while (i < spawnNum_WalkZombie)
        {
            

            // Random.Range with two ints excludes the upper bound, so any index from 0 to Count -
            // 1 can be drawn. The element at that index is cast to int and kept in the shared num
            // field.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Removes the first element equal to the drawn value, not the element at the drawn
            // index. With no duplicates in the list these are the same element, and removing it
            // keeps a slot from being drawn twice in one wave.
            SpawanPoint.Remove(num);


            // Each branch maps one slot value to a fixed prefab and spawn point pair. A value
            // outside 1 to 9 matches no branch: it is still removed, i stays the same, and the
            // loop draws again at once without waiting.
            if (num == 1)
            {
                // Slot 1 is the only slot in this wave that uses spawn point 1.
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[1];

                // Subtracting the vector moves the enemy back along X and Z by random amounts.
                // Because its Y is -2, it also lifts the enemy two units. For a point at (10, 0,
                // 5) with an X offset of 1.5 and a Z offset of 0.5, the enemy appears at (8.5, 2,
                // 4.5), facing the same way as the spawn point.
                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                // Raised before the wait, so when the coroutine resumes, the refill checks and the
                // loop condition already count this enemy.
                ++i;

                // Suspends the coroutine for four seconds of scaled game time, which sets the gap
                // between one enemy and the next.
                yield return new WaitForSeconds(4.0f);
                // The counter rises only after the wait. If the coroutine is stopped during those
                // four seconds, the enemy exists but is not counted.
                ++enemyCounter;

            }
            else if (num == 2)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 3)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }
            else if (num == 4)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 5)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 6)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 7)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                // Writes a fixed message to the Unity console when slot 7 is used; slot 9 below
                // logs the same text.
                Debug.Log("hi i m 5th zombie");
            }
            else if (num == 8)
            {
                // Slots 8 and 9 are the only slots in this wave that use prefab 2, at points 0 and
                // 2.
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 9)
            {
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                Debug.Log("hi i m 5th zombie");
            }

            // With spawnNum_WalkZombie left at 9, this is true only once the ninth enemy has been
            // placed and its wait has run, so the refill happens once, at the very end. It appends
            // 1 to 14 to whatever the list still holds. A list that began as exactly 1 to 9 has
            // had all nine removed and ends as 1 to 14.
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
                SpawanPoint.Add(10);
                SpawanPoint.Add(11);
                SpawanPoint.Add(12);
                SpawanPoint.Add(13);
                SpawanPoint.Add(14);
            }
            // Checked after the refill in the same pass, so isSpawning turns false only once the
            // list has been refilled. The loop then exits because i has reached the bound.
            if (i == 9)
            {
                
                isSpawning = false;
            }

            
        }
    }



    /// <summary>
    /// Spawns fourteen enemies from slots 1 to 14, one every four seconds. It uses three prefabs
    /// and four spawn points, index 0 to 3, so the short-range spawn point list needs at least four
    /// entries. Every slot raises enemyCounter.
    /// </summary>
    IEnumerator SpawnZombies_Level8_Wave3(int wave)
    {
        // Fourteen enemies four seconds apart make a wave of about 14 × 4 = 56 seconds.
        spawnNum_WalkZombie = 14;
        isSpawning = true;

        int i = 0;

        // As in the other waves, the bound is re-read from the shared field on each pass.
        while (i < spawnNum_WalkZombie)
        {

            // This wave reads slots 1 to 14, so the list must hold those values. The refill at the
            // end of SpawnZombies_Level8_Wave2 appends exactly 1 to 14.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Removing the value keeps each table entry to one use per wave, so each of the
            // fourteen pairs below spawns at most one enemy.
            SpawanPoint.Remove(num);


            // The table spreads enemies over all four points. Point 3 is used by slots 4, 8, 10
            // and 14, and slots 8 and 10 share the same pair, prefab 2 at point 3.
            if (num == 1)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 2)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[1];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 3)
            {
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }
            else if (num == 4)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                // Spawn point index 3 is read only by this wave among the methods here.
                Transform spawnPos = spawnPoints_ShortRange[3];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
               
            }
            else if (num == 5)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }
            else if (num == 6)
            {
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[1];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }
            else if (num == 7)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }
            else if (num == 8)
            {
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[3];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }
            else if (num == 9)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }
            else if (num == 10)
            {
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[3];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
               
            }
            else if (num == 11)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[1];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
               
            }
            else if (num == 12)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }
            else if (num == 13)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }
            else if (num == 14)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[3];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
                
            }




            // With the bound left at 14, this is true only after the fourteenth enemy, so the
            // refill runs once at the end of the wave. It appends 1 to 10 and 12 to 14, thirteen
            // values in all, after whatever remains in the list.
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
                SpawanPoint.Add(12);
                SpawanPoint.Add(13);
                SpawanPoint.Add(14);
            }
            // Checked after the refill in the same pass, so the flag clears with the list already
            // refilled, and the loop ends because i now equals spawnNum_WalkZombie.
            if (i == 14)
            {

                isSpawning = false;
            }


        }

    }


    /// <summary>
    /// Spawns seven enemies from slots 1 to 7, one every four seconds. It uses two prefabs, index 0
    /// and 1, and three spawn points. Every slot raises enemyCounter, so a full wave adds
    /// seven.
    /// </summary>
    IEnumerator SpawnZombies_Level13_Wave1(int wave)
    {
        // Seven enemies four seconds apart make a wave of about 28 seconds.
        spawnNum_WalkZombie = 7;
        isSpawning = true;

        int i = 0;

        // The loop ends once i reaches the seven set above, provided enough drawn values match a
        // branch.
        while (i < spawnNum_WalkZombie)
        {

            // Only values 1 to 7 have branches here. Any other value drawn is removed and skipped
            // without a spawn or a wait, and the loop draws again.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);


            // Slots 1 to 7 use the same prefab and point pairs as slots 1 to 7 of
            // SpawnZombies_Level8_Wave2: prefab 0 for slots 1, 2, 3, 5 and 7, and prefab 1 for
            // slots 4 and 6, always at points 0 to 2.
            if (num == 1)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[1];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                // Raised before the wait, so the refill check below sees the seventh enemy in the
                // same pass that placed it.
                ++i;
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 2)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 3)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 4)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 5)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 6)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 7)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;
                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }




            // With the bound left at 7, this is true only after all seven enemies are placed. It
            // appends 1 to 9, nine values, to whatever is left in the list.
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
            // Clears the flag after the refill, on the pass that ends the loop.
            if (i == 7)
            {

                isSpawning = false;
            }


        }
    }


    /// <summary>
    /// Same slot table, counts and timing as SpawnZombies_Level8_Wave2. Nine enemies over about 36
    /// seconds, and every slot is counted.
    /// </summary>
    IEnumerator SpawnZombies_Level13_Wave2(int wave)
    {
        // Nine enemies four seconds apart. Unlike SpawnZombies_Level8_Wave2, slots 7 and 9 here
        // write nothing to the console.
        spawnNum_WalkZombie = 9;
        isSpawning = true;

        int i = 0;

        // The bound is read from the shared field on each pass, as in the other waves.
        while (i < spawnNum_WalkZombie)
        {

            // This wave needs values 1 to 9 in the list. The refill at the end of
            // SpawnZombies_Level13_Wave1 appends exactly 1 to 9.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Removes the first matching value, so one use per slot for each copy the list holds.
            SpawanPoint.Remove(num);


            // Slot 1 is the only entry here at spawn point 1; the other eight split between points
            // 0 and 2.
            if (num == 1)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[1];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 2)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 3)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 4)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 5)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 6)
            {
                GameObject enemy = enemyPrefabs_ShortRange[1];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 7)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 8)
            {
                // Slots 8 and 9 are the only ones here that use prefab 2, the same pairing as in
                // SpawnZombies_Level8_Wave2.
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 9)
            {
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }

            // With the bound left at 9, this is true only after the ninth enemy. This refill
            // appends just 1 to 6, six values, which is the slot range SpawnZombies_Level13_Wave3
            // reads.
            if (i > 8)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
                SpawanPoint.Add(5);
                SpawanPoint.Add(6);
            }
            // Runs in the same pass as the refill, after it, so the flag drops with the list
            // already refilled.
            if (i == 9)
            {

                isSpawning = false;
            }


        }

    }



    /// <summary>
    /// Spawns six enemies from slots 1 to 6, one every four seconds, for about 6 × 4 = 24 seconds.
    /// It uses prefab index 3, so the short-range prefab list needs at least four entries. Every
    /// slot raises enemyCounter.
    /// </summary>
    IEnumerator SpawnZombies_Level13_Wave3(int wave)
    {
        // Six enemies four seconds apart.
        spawnNum_WalkZombie = 6;
        isSpawning = true;

        int i = 0;

        // Ends once six drawn values have matched a branch.
        while (i < spawnNum_WalkZombie)
        {

            // Reads only slots 1 to 6. The refill at the end of SpawnZombies_Level13_Wave2
            // supplies exactly those values.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);


            // Four of the six slots use spawn point 2; slot 1 uses point 1 and slot 2 uses point
            // 0. Prefab 3 appears in slots 3 and 6, both at point 2.
            if (num == 1)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[1];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 2)
            {
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[0];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;
            }
            else if (num == 3)
            {
                // Prefab index 3 is read only by this wave among the methods here.
                GameObject enemy = enemyPrefabs_ShortRange[3];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 4)
            {
                GameObject enemy = enemyPrefabs_ShortRange[2];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 5)
            {
                GameObject enemy = enemyPrefabs_ShortRange[0];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }
            else if (num == 6)
            {
                GameObject enemy = enemyPrefabs_ShortRange[3];
                Transform spawnPos = spawnPoints_ShortRange[2];

                Instantiate(enemy,
                            spawnPos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                            spawnPos.rotation);

                ++i;

                yield return new WaitForSeconds(4.0f);
                ++enemyCounter;

            }




            // With the bound left at 6, this is true only after the sixth enemy. It appends 1 to
            // 8, eight values, to the list for later draws.
            if (i > 5)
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
            // Cleared after the refill, on the last pass of the loop.
            if (i == 6)
            {

                isSpawning = false;
            }


        }
    }
}
