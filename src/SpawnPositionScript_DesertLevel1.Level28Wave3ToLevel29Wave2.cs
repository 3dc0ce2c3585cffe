/*
 * Spawns one enemy wave per coroutine for two levels of a desert stage. Each coroutine draws slot
 * numbers at random from the shared SpawanPoint list, removing each one as it is drawn, and maps
 * each slot to a fixed pair of short-range prefab and spawn point. It instantiates a clone near
 * that point, waits four seconds, and adds one to enemyCounter. isSpawning is raised at the start
 * and lowered once the last enemy has been counted, and spawnNum_WalkZombie holds the wave size
 * the loop runs to. On the final spawn each coroutine appends a fixed run of slot numbers to
 * SpawanPoint, so the next draw sees that refill plus any values this wave left behind. The waits
 * only take effect when these methods run as Unity coroutines through StartCoroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    #region level28
    /// <summary>
    /// Spawns 16 enemies, with a branch for each slot from 1 to 16. A drawn value outside 1 to 16
    /// is removed and the loop draws again at once, with no spawn, no wait and no change to i.
    /// Prefab indices 0 to 4 and point indices 0 to 3 are read, so the arrays need at least five
    /// and four entries.
    /// </summary>
    IEnumerator SpawnZombies_Level28_Wave3(int wave)
    {
        // The while condition reads this field on every pass, so it sets the wave size. It must
        // stay equal to the i == 16 check below, or the flag and the refill would not fire on the
        // last spawn.
        spawnNum_WalkZombie = 16;
        // Stays true for the whole wave, including every four-second wait, and is cleared only by
        // the final-pass check inside the loop.
        isSpawning = true;

        // i counts spawns, not draws. Only a matching branch raises it, so the loop always ends
        // after exactly 16 spawns however many draws it takes.
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            // Random.Range with int bounds excludes the upper bound, so the index runs from 0 to
            // Count - 1. When the list is empty, Count is 0, Range returns 0 and the index is out
            // of range, so the list must hold at least one value on every pass, including passes
            // that follow an unmatched draw.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Remove deletes the first element equal to num, not the element at the drawn index.
            // If the list holds a value twice, for example [3, 7, 3], drawing 3 leaves [7, 3], and
            // slot 3 can fire again later in the same wave.
            SpawanPoint.Remove(num);

            // Every branch follows one pattern: fixed prefab, fixed point, offset spawn, i++,
            // wait, count. The slots differ only in which pair of indices they use.
            if (num == 1)
            {
                // Slots 1 and 3 both use prefab 3 at point 2, so either draw gives the same spawn.
                // Sharing pairs like this is how a prefab or point gets more weight in the wave.
                GameObject objects = enemyPrefabs_ShortRange[3];

                Transform positions = spawnPoints_ShortRange[2];

                // Subtracting (x, -2, z) moves the clone by -x on X, +2 on Y and -z on Z from the
                // point, and the clone keeps the point's rotation. Example: point (10, 0, 5) with
                // an X draw of 1.5 and a Z draw of 0.5 gives (8.5, 2, 4.5). The new object is not
                // stored, so the coroutine keeps no handle on it.
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                // i rises before the wait, so the final-pass checks after the branch chain see the
                // new count on the same pass.
                i++;
                // Each spawn is followed by a four-second pause. A full wave of 16 therefore takes
                // at least 64 seconds before isSpawning drops, and unmatched draws add no time.
                yield return new WaitForSeconds(4);
                // enemyCounter rises only after the wait, so it lags the spawn by four seconds. If
                // the coroutine is stopped during that wait, this enemy is never counted. In this
                // wave every slot adds to it.
                enemyCounter++;
            }


            else if (num == 2)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            else if (num == 3)
            {
                // Same pair as slot 1.
                GameObject objects = enemyPrefabs_ShortRange[3];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 4)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 7)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[3];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            else if (num == 8)
            {
                // Slots 8 and 12 both give prefab 2 at point 1.
                GameObject objects = enemyPrefabs_ShortRange[2];

                Transform positions = spawnPoints_ShortRange[1];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 9)
            {
                // Prefab 4 appears only in slots 9 and 14 of this wave.
                GameObject objects = enemyPrefabs_ShortRange[4];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 10)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 11)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 12)
            {
                GameObject objects = enemyPrefabs_ShortRange[2];

                Transform positions = spawnPoints_ShortRange[1];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 13)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 14)
            {
                GameObject objects = enemyPrefabs_ShortRange[4];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            

            else if (num == 15)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            
            else if (num == 16)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[1];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            

            // Runs only on the pass that spawned the 16th enemy, after its wait and count. It
            // appends 1 through 13, so 14, 15 and 16 are not put back by this wave. Values never
            // drawn this wave stay in the list as well, so the list can end up holding a value
            // twice.
            if (i > 15)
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

            // Both checks are true on the same final pass, and the loop then exits. Code reading
            // the flag sees true through the last enemy's four-second wait.
            if (i == 16)
            {
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Spawns 13 enemies, with a branch for each slot from 1 to 13. Slots 6 and 13 read prefab
    /// index 5 and point index 4, so this wave needs at least six prefabs and five points, more
    /// than any other wave here.
    /// </summary>
    IEnumerator SpawnZombies_Level28_Wave4(int wave)
    {
        // Must match the i == 13 check below.
        spawnNum_WalkZombie = 13;
        isSpawning = true;

        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            // Same draw-and-remove step as the wave above. Any value above 13 in the list, such as
            // a 14 from an earlier refill, is removed here without a spawn.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            if (num == 1)
            {
                GameObject objects = enemyPrefabs_ShortRange[2];

                Transform positions = spawnPoints_ShortRange[1];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                // The count lands after the wait, and every slot adds to it in this wave.
                enemyCounter++;
            }

            else if (num == 2)
            {
                GameObject objects = enemyPrefabs_ShortRange[3];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            else if (num == 3)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            else if (num == 4)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject objects = enemyPrefabs_ShortRange[4];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                // Slots 6 and 13 share prefab 5 at point 4, and they are the only use of either
                // index.
                GameObject objects = enemyPrefabs_ShortRange[5];

                Transform positions = spawnPoints_ShortRange[4];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 7)
            {
                // This is the only slot in this wave that puts prefab 2 at point 2. Slot 1 puts
                // prefab 2 at point 1.
                GameObject objects = enemyPrefabs_ShortRange[2];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            else if (num == 8)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 9)
            {
                GameObject objects = enemyPrefabs_ShortRange[3];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 10)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 11)
            {
                GameObject objects = enemyPrefabs_ShortRange[4];

                Transform positions = spawnPoints_ShortRange[1];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 12)
            {
                // Slots 5, 11 and 12 all use prefab 4, each at a different point (2, 1 and 3).
                GameObject objects = enemyPrefabs_ShortRange[4];

                Transform positions = spawnPoints_ShortRange[3];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 13)
            {
                GameObject objects = enemyPrefabs_ShortRange[5];

                Transform positions = spawnPoints_ShortRange[4];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            // Fires only after the 13th spawn is counted. It appends 1 through 14, one more value
            // than the 13 slots this wave can match.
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
                SpawanPoint.Add(14);
                

            }

            // Clears the flag on the final pass, after the last wait.
            if (i == 13)
            {
                isSpawning = false;
            }
        }
    }
    #endregion


    #region Level29

    /// <summary>
    /// Spawns 7 enemies. Only prefabs 0 and 1 and points 0 to 2 are read. Slots 3, 5 and 7 all give
    /// prefab 0 at point 2, and slots 4 and 6 both give prefab 1 at point 0, so those pairs come up
    /// most often.
    /// </summary>
    IEnumerator SpawnZombies_Level29_Wave1(int wave)
    {
        // Must match the i == 7 check below.
        spawnNum_WalkZombie = 7;
        isSpawning = true;

        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            // Any value above 7, such as 8 or 9 from this wave's own refill, matches no branch. It
            // is removed and the loop draws again without spawning.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            if (num == 1)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[1];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                // The count lands four seconds after the spawn. Every slot adds to it, so
                // a full wave adds 7.
                enemyCounter++;
            }

            else if (num == 2)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            else if (num == 3)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            else if (num == 4)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 7)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);

                enemyCounter++;
                // Logs only when slot 7 is drawn, after its count. The slot can be drawn at any
                // point in the wave, so the log does not mark a fixed spawn position.
                Debug.Log("hi i m 5th zombie");
            }


            // Runs on the pass that spawned the 7th enemy and appends 1 through 9. Any values the
            // wave did not draw stay in the list next to these.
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

            // Both final-pass checks run together after the 7th count, and the log follows the
            // flag change once per completed wave.
            if (i == 7)
            {
                isSpawning = false;
                Debug.Log("LevelReached");
            }
        }
    }

    /// <summary>
    /// Spawns 9 enemies, with a branch for each slot from 1 to 9. Prefabs 0 to 2 and points 0 to 2
    /// are read. The slot pairs for 1 to 7 are the same as in the wave above, and slots 8 and 9 add
    /// prefab 2 at points 0 and 2.
    /// </summary>
    IEnumerator SpawnZombies_Level29_Wave2(int wave)
    {
        // Must match the i == 9 check below. A full wave takes at least 36 seconds.
        spawnNum_WalkZombie = 9;
        isSpawning = true;

        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            // A value above 9 matches no branch. It is removed and redrawn at once, which adds no
            // spawn and no time.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            if (num == 1)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[1];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                // enemyCounter only ever rises in these coroutines and is never reset here, so it
                // keeps adding up across waves.
                yield return new WaitForSeconds(4);
                // The count lands after the wait. Every slot adds to it in this wave.
                enemyCounter++;
            }

            else if (num == 2)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            else if (num == 3)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }


            else if (num == 4)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject objects = enemyPrefabs_ShortRange[1];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            else if (num == 7)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);

                enemyCounter++;
            }
            else if (num == 8)
            {
                // Slots 8 and 9 are the only ones in this level that use prefab 2.
                GameObject objects = enemyPrefabs_ShortRange[2];

                Transform positions = spawnPoints_ShortRange[0];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);

                enemyCounter++;
            }

            else if (num == 9)
            {
                GameObject objects = enemyPrefabs_ShortRange[2];

                Transform positions = spawnPoints_ShortRange[2];

                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
                i++;
                yield return new WaitForSeconds(4);

                enemyCounter++;
            }


            // Appends only 1 through 6 after the 9th spawn, fewer than the nine slots this wave
            // matches.
            if (i > 8)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
                SpawanPoint.Add(5);
                SpawanPoint.Add(6);


            }

            // Clears the flag and logs once the 9th enemy has been counted, and the loop then
            // ends.
            if (i == 9)
            {
                isSpawning = false;
                Debug.Log("LevelReached");
            }
        }
    }

    #endregion


}
