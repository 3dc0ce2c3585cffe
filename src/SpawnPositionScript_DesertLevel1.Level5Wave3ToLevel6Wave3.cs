/*
 * Four Unity coroutines each run one fixed-size enemy wave. Each draws slot numbers at random from
 * the shared SpawanPoint list without putting them back, maps each slot through its own hard-coded
 * table to a prefab in enemyPrefabs_ShortRange and a point in spawnPoints_ShortRange, and spawns
 * one enemy every four seconds. A wave sets spawnNum_WalkZombie and raises isSpawning at its
 * start, and bumps enemyCounter after each spawn's wait. On its last pass it appends a run of slot
 * numbers, 1 to 9 or 1 to 14, to the list, then clears isSpawning. The list, num and these flags
 * are fields, so two waves running at once would interleave their draws and let the first to
 * finish clear isSpawning.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    /// <summary>
    /// Spawns fourteen enemies, one for each slot from 1 to 14, with no slot drawn twice. It needs
    /// at least three prefabs, four spawn points, and SpawanPoint holding the values 1 to 14. The
    /// slot table gives five of prefab 0, five of prefab 1 and four of prefab 2. Across points 0 to
    /// 3 they are spread 3, 3, 4 and 4.
    /// </summary>
    IEnumerator SpawnZombies_Level5_Wave3(int wave)
    {
        // The while condition reads this field on every pass, so changing it during a wait moves
        // the end of the wave.
        spawnNum_WalkZombie = 14;
        // Stays true from the first spawn until after the last four-second wait.
        isSpawning = true;
        // i is local, so every start of the coroutine counts from zero. SpawanPoint, num,
        // enemyCounter and the flags are fields and keep whatever earlier runs left in them.
        int i = 0;
        // The refill and the flag tests below use the literal 14, not this field. If
        // spawnNum_WalkZombie is lowered during a wait, the loop exits without the refill and
        // isSpawning stays true. If it is raised, spawning goes on past the refill, and each later
        // pass appends another 1 to 14.
        while (i < spawnNum_WalkZombie)
        {
            // Integer Random.Range leaves out its upper bound, so any index from 0 to Count - 1
            // can come up. The list must not be empty here, because index 0 of an empty list
            // throws.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Remove takes out the first equal value, so a slot cannot come up again before the
            // refill unless it was in the list twice. The value is removed even when no branch
            // below matches it.
            SpawanPoint.Remove(num);
            // Instantiate random enemy at random spawn location
            if (num == 1)
            {
                // Slot 1 places prefab 0 at point 0. Each branch declares its own objects and
                // positions, so the slot table exists only as these branches, one pair per branch.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                // Subtracting the vector lowers X and Z by the random offsets and raises Y by 2.
                // For a point at (10, 0, 5) with offsets 1 and 0.5, the enemy appears at (9, 2,
                // 4.5). The float Range includes both ends.
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                // i counts spawns, not draws, and it grows only inside a matched branch.
                i = i + 1;
                // The wait comes after the spawn, so the first enemy appears at once. The wave
                // spans 14 × 4 = 56 seconds before isSpawning clears.
                yield return new WaitForSeconds(4f);
                // In this wave enemyCounter moves for every slot, and only after the wait.
                enemyCounter++;
            }
            else if (num == 2)
            {
                // Slot 2 is prefab 1 at point 1, the same pairing as slot 11, so that pair can
                // also come up twice in a wave.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[1];
                // The enemy takes the spawn point's rotation unchanged, and only its position is
                // offset. The result of Instantiate is not kept, so the coroutine holds no
                // reference to the enemies it creates.
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                // Counting before the yield means i already includes this spawn while the wait
                // runs, but enemyCounter does not yet.
                i = i + 1;
                // A new WaitForSeconds is made for each spawn. It runs on scaled game time, so a
                // Time.timeScale of 0 pauses the wave between spawns.
                yield return new WaitForSeconds(4f);
                // If the coroutine is stopped during the wait above, this increment never runs.
                // enemyCounter then ends one short of the enemies created, and isSpawning stays
                // true.
                enemyCounter++;
            }
            else if (num == 3)
            {
                // Slot 3 is the only slot in this table that puts prefab 2 at point 2.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if(num==4)
            {
                // Slot 4 is prefab 0 at point 3, and slot 14 repeats it.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                // Slot 5 is prefab 1 at point 0, a pairing no other slot in this table uses.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 6)
            {
                // Slot 6 is the only prefab 2 spawn at point 1 in this table.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 7)
            {
                // Slot 7 is prefab 1 at point 2, and slot 13 gives the same pair.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 8)
            {
                // Slot 8 is prefab 2 at point 3. Point 3 and point 2 are the only ones that get
                // four enemies.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            } else if(num==9)
            {
                // Slot 9 is the only slot in this table that puts prefab 0 at point 2.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 10)
            {
                // Slot 10 repeats slot 8's prefab and point, so that pairing comes up twice per
                // wave. Slots 1 and 12, 7 and 13, and 4 and 14 pair up the same way.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 11)
            {
                // Slot 11 repeats slot 2's prefab 1 at point 1. Together with the pairs noted at
                // slot 10, five pairings in this table can each appear twice.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 12)
            {
                // Point 0 gets its three enemies from slots 1, 5 and 12. Two of them are prefab 0
                // and one is prefab 1.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 13)
            {
                // Point 2 gets four enemies, from slots 3, 7, 9 and 13: one of prefab 2, two of
                // prefab 1 and one of prefab 0.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 14)
            {
                // Point 3 also gets four, from slots 4, 8, 10 and 14: two of prefab 0 and two of
                // prefab 2.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            // This is true only on the pass that made the 14th spawn, after its wait. The refill
            // comes before isSpawning clears, so anything checking the flag sees the list already
            // refilled. Add appends, so any value still left in the list would then be there
            // twice.
            if (i > 13)
            {
                // If the list began holding exactly 1 to 14, every value has been drawn and
                // removed by now. The list is then empty just before these Adds and ends holding 1
                // to 14 once each.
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
                // The order of these Adds does not affect the draws, because each pick uses a
                // random index over the whole list.
                SpawanPoint.Add(14);
            }
            // This happens on the same pass that ends the loop, since i stops at 14.
            if (i == 14)
            {
                // isSpawning is cleared only here. If the wave throws, for example by indexing an
                // empty list, or is stopped early, the flag stays true and the refill above never
                // happens.
                isSpawning = false;
            }
        }
    }

     /// <summary>
     /// Spawns seven enemies from slots 1 to 7. It needs at least two prefabs and three spawn
     /// points. The table gives five of prefab 0 and two of prefab 1. Point 1 gets one enemy, and
     /// points 0 and 2 get three each.
     /// </summary>
     IEnumerator SpawnZombies_Level6_Wave1(int wave)
    {
        // If the list holds 1 to 14 at the start, draws of 8 to 14 are removed without a spawn.
        // Any of them not yet drawn by the seventh spawn stay in the list, under the refill.
        spawnNum_WalkZombie = 7;
        // This is raised before the first draw, and the first spawn happens at once, so the flag
        // is already true when the first enemy appears.
        isSpawning = true;
        
        // This is a fresh local count for this wave, separate from the i in the other coroutines.
        int i = 0;
        // The refill test, i > 6, and the flag test, i == 7, agree with this loop only while
        // spawnNum_WalkZombie stays 7.
        while (i < spawnNum_WalkZombie)
        {
            // Only values 1 to 7 have a branch. Any other drawn value is removed without a spawn
            // or a wait, and i stays put, so the loop draws again in the same frame. The list must
            // hold all of 1 to 7, or it empties before i reaches 7.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // num is a field, so between waits the rest of the class can read the last slot drawn.
            SpawanPoint.Remove(num);
            // Instantiate random enemy at random spawn location
            if (num == 1)
            {
                // Slot 1 is the only route to point 1 in this wave, so point 1 gets one enemy for
                // each 1 in the list.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
            {
                // Slot 2 is prefab 0 at point 0. Point 0 also gets slots 4 and 6, both prefab 1.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                // Slots 3, 5 and 7 share this prefab and point, and slots 4 and 6 share theirs.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if(num==4)
            {
                // Slots 4 and 6 are the only prefab 1 spawns in this wave, and both use point 0.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 6)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 7)
            {
                // Slot 7 is the last value with a branch. Any value from 8 up skips every branch
                // and is just removed.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            
            // Refills 1 to 9, the range Level6_Wave2 draws from, not the 1 to 7 this wave uses. By
            // this point 7 × 4 = 28 seconds have passed.
            if (i > 6)
            {
                // If 8 or 9 was still in the list, left over from a longer range, these Adds put a
                // second copy beside it, and it becomes twice as likely to be drawn.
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
            // i reaches 7 only on the pass that made the seventh spawn, so the refill and this
            // flag change each happen once per run.
            if (i == 7)
            {
               isSpawning = false;
               
            }
        }
    }

     // Level-6 wave-2
    IEnumerator SpawnZombies_Level6_Wave2(int wave)
    {
        // Spawns nine enemies from slots 1 to 9, and slots 1 to 7 match Level6_Wave1's table. It
        // needs three prefabs and three spawn points. The mix is five of prefab 0 and two each of
        // prefabs 1 and 2. Points 0, 1 and 2 get 4, 1 and 4 enemies.
        spawnNum_WalkZombie = 9;
        // The first enemy appears in the same frame the coroutine starts, before any wait, with
        // isSpawning already true.
        isSpawning = true;
        int i = 0;
        // Random in the draw resolves to UnityEngine.Random, because System itself is not
        // imported. The bare and qualified calls in these methods therefore use the same
        // generator.
        while (i < spawnNum_WalkZombie)
        {
            // Values above 9 have no branch. They are dropped without a spawn, a wait or a count,
            // and the draw repeats in the same frame.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // A value that sits in the list twice spawns twice, since Remove takes one copy per
            // draw. A slot left over from an earlier refill can therefore add an extra enemy, and
            // i reaches 9 sooner.
            SpawanPoint.Remove(num);
            // Instantiate random enemy at random spawn location
            if (num == 1)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if(num==4)
            {
                // Point 0 gets slots 2, 4, 6 and 8 in this wave: one of prefab 0, two of prefab 1
                // and one of prefab 2.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 6)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 7)
            {
                // Slot 7 is the only branch in any of these waves that logs.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
                // This writes a fixed message to the Unity console after the wait, each time slot
                // 7 is drawn, whatever its place in the draw order.
                Debug.Log("hi i m 5th zombie");
            }
             else if (num == 8)
            {
                // Slot 8 puts prefab 2 at point 0, and slot 9 puts it at point 2. These are the
                // only prefab 2 spawns in this wave.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            } else if(num==9)
            {
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            
            // Refills 1 to 14, the range Level6_Wave3 draws from. This runs after 9 × 4 = 36
            // seconds.
            if (i > 8)
            {
                // Any value left over from before, such as one of 10 to 14 never drawn, is in the
                // list twice after these Adds.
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
            // The flag is cleared only on the ninth spawn's pass, after its wait, so isSpawning
            // stays true for the full 36 seconds.
            if (i == 9)
            {
                isSpawning = false;
            }
        }
    }
    // Level-6 wave-3
    IEnumerator SpawnZombies_Level6_Wave3(int wave)
    {
        // Uses the same slot table, counts and refill as SpawnZombies_Level5_Wave3. That means
        // fourteen spawns over 56 seconds, with enemyCounter moving for every slot.
        spawnNum_WalkZombie = 14;
        // isSpawning is raised before the first draw. If the draw indexes an empty list and
        // throws, the flag stays true and no refill runs.
        isSpawning = true;
        int i = 0;
        // As in the other waves, the literal 14 in the tests below, not this field, decides when
        // the refill and the flag change happen.
        while (i < spawnNum_WalkZombie)
        {
            // The list must hold 1 to 14 here. If any value is missing, the list empties before i
            // reaches 14.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Each remaining value has equal odds on every draw. A value in the list twice is
            // twice as likely to come up.
            SpawanPoint.Remove(num);
            // Instantiate random enemy at random spawn location
            if (num == 1)
            {
                // Slot 1 again gives prefab 0 at point 0, as in SpawnZombies_Level5_Wave3. The two
                // tables are separate copies, so changing one does not change the other.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if(num==4)
            {
                // Slot 4 is prefab 0 at point 3, and slot 14 gives the same.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                // Slot 5 is the only slot in this table that puts prefab 1 at point 0.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 6)
            {
                // Slot 6 is the only prefab 2 spawn at point 1 in this table.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 7)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 8)
            {
                // Slots 8 and 10 both give prefab 2 at point 3, so a draw of either looks the same
                // in play.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            } else if(num==9)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 10)
            {
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 11)
            {
                // Slot 11 matches slot 2, with prefab 1 at point 1.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 12)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 13)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
             else if (num == 14)
            {
                // Slot 14 closes the mapped range. Any value above it is removed with no spawn,
                // wait or count.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position -
                    new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax),
                        -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i = i + 1;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            // As in SpawnZombies_Level5_Wave3, the refill lands before isSpawning clears, and Add
            // appends to whatever is still in the list.
            if (i > 13)
            {
                // The refill happens on the final pass, not at the start, so a wave that throws
                // part-way leaves the list as it stood mid-draw.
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
            if (i == 14)
            {
                // The flag clears after the refill and the last four-second wait, 56 seconds after
                // the first spawn.
                isSpawning = false;
            }
        }
    }
}
