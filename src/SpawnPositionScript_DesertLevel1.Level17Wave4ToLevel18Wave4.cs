/*
 * Runs timed enemy waves for levels 17 and 18 as coroutines that share fields with the rest of the
 * class. Each wave draws a value at random from the SpawanPoint list, removes it, and maps it
 * through an if-chain to a fixed pair of prefab and spawn point. Every spawn instantiates that
 * prefab near its point, counts it in a local i, waits four seconds, then adds to enemyCounter.
 * When i reaches the wave size, a fresh block of values is appended to SpawanPoint for later waves
 * and isSpawning, which is true for the whole run, goes false. Each wave needs SpawanPoint to hold
 * enough values that match its branches before it starts.
 */
using UnityEngine;
using System.Collections;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    /// <summary>
    /// Spawns 16 enemies from values 1 to 16. Prefabs follow the value in the cycle of indices 0,
    /// 1, 2, 4, so a list holding each of 1 to 16 once yields four of each prefab in random order.
    /// At four seconds per spawn the wave lasts at least 64 seconds.
    /// </summary>
    IEnumerator SpawnZombies_Level17_Wave4(int wave)
    {
        
        // The loop re-reads this shared field on every pass, so it sets the wave size. A change
        // made elsewhere during one of the waits would move this loop's bound too.
        spawnNum_WalkZombie = 16;
        // Stays true from here through the pass that completes the last spawn, including that
        // spawn's four-second wait.
        isSpawning = true;
        // Counts spawns only. A draw that matches no branch leaves it unchanged, so the loop runs
        // until sixteen matching values have been drawn.
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            // Random.Range with int arguments excludes the upper bound, so the index runs from 0
            // to Count-1. A value present twice in the list is twice as likely to be picked.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];  //Picking a random spawn point
            // Remove takes out only the first entry equal to num, so a value can come up again in
            // this wave only if it sat in the list more than once. A value with no branch below is
            // consumed here with no spawn, wait or count, and the next draw follows at once.
            SpawanPoint.Remove(num); //Remove that one from list

            // Every slot adds to enemyCounter. Each adds after the 4-second wait, so the
            // counter lags the actual spawn by that delay.
            if (num==1)
            {
                // Subtracting a vector whose Y is -2 raises the spawn 2 units and pulls X and Z
                // back by the random offsets. For example, a point at (10, 0, 5) with X offset 1
                // and Z offset 3 gives (9, 2, 2). The rotation is copied from the same point.
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                // i rises before the wait, so it already includes this enemy while the coroutine
                // is suspended.
                i++;
                // Spaces spawns four seconds apart. The next draw happens only after this resumes,
                // so the wave cannot outrun this pace.
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[1],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[2],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 4)
            {
                // Value 4 is the only value in this wave that uses spawn point 3. The fourth
                // prefab in the cycle is index 4, so index 3 is never spawned here.
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[2],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 8)
            {
                // Point 2 serves values 3, 5, 7, 8, 11, 15 and 16, so it gets seven of the sixteen
                // slots when each value is drawn once.
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 9)
            {
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 10)
            {
                Instantiate(enemyPrefabs_ShortRange[1],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 11)
            {
                Instantiate(enemyPrefabs_ShortRange[2],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 12)
            {
                // Values 2, 10, 12 and 14 use point 0, and 1, 6, 9 and 13 use point 1, so those
                // points get four slots each.
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 13)
            {
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 14)
            {
                Instantiate(enemyPrefabs_ShortRange[1],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 15)
            {
                Instantiate(enemyPrefabs_ShortRange[2],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 16)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }

            // Both checks pass together on the final spawn, because i grows by one per spawn and
            // the loop stops at 16. The refill comes after that spawn's wait, not at the start of
            // the wave.
            if (i > 15)
            {
                // Add appends to whatever entries remain and clears nothing. Only 1 to 7 go back,
                // so a later draw in the 8 to 16 range depends on values left over from before.
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
                SpawanPoint.Add(5);
                SpawanPoint.Add(6);
                SpawanPoint.Add(7);
            }
            if (i == 16)
            {
                // Cleared on the same pass that ends the loop, just after the refill, so the list
                // is restocked by the time a watcher of isSpawning sees false.
                isSpawning = false;
            }
        }
    }



    /// <summary>
    /// Spawns 6 enemies. Odd values give prefab 0 and even values give prefab 3, so a list holding
    /// each of 1 to 6 once yields three of each in random order. The wave lasts at least 24
    /// seconds.
    /// </summary>
    IEnumerator SpawnZombies_Level18_Wave1(int wave)
    {
        
        // Sets the shared bound to six, so only values 1 to 6 produce spawns. A drawn 7 is removed
        // and skipped.
        spawnNum_WalkZombie = 6;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];  //Picking a random spawn point
            SpawanPoint.Remove(num); //Remove that one from list

            if (num == 1)
            {
                // Values 3 and 5 both put prefab 0 at point 2. Value 6 shares point 1 with value 1
                // but spawns prefab 3 there.
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[3],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 4)
            {
                // Value 4 is the only value in this wave that reaches spawn point 3.
                Instantiate(enemyPrefabs_ShortRange[3],
                spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[3],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }

            // Worked case: if the list held exactly 1 to 7 when the wave began, six draws leave
            // one value. Appending 1 to 7 then gives eight entries with that leftover value listed
            // twice, which doubles its chance in the next draw.
            if (i > 5)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
                SpawanPoint.Add(5);
                SpawanPoint.Add(6);
                SpawanPoint.Add(7);
            }
            if (i == 6)
            {
                // Goes false about four seconds after the sixth enemy appears, once its wait has
                // finished.
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Spawns 7 enemies from values 1 to 7 using prefabs 0, 3 and 4. Values 3, 6 and 7 give prefab
    /// 4, so with each value present once it fills three of the seven slots. The wave lasts at
    /// least 28 seconds.
    /// </summary>
    IEnumerator SpawnZombies_Level18_Wave2(int wave)
    {
        
        // All seven refill values match a branch here, so a list restocked by the Level18 Wave1
        // coroutine can complete this wave without skips.
        spawnNum_WalkZombie = 7;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];  //Picking a random spawn point
            SpawanPoint.Remove(num); //Remove that one from list

            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                // As elsewhere, every slot counts toward enemyCounter, and only after the
                // wait.
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[3],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 4)
            {
                // Values 4 and 7 both use point 3, with prefabs 0 and 4.
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                // Values 3 and 5 share point 2, with prefabs 4 and 3.
                Instantiate(enemyPrefabs_ShortRange[3],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }

            // Passes with i at 7, on the last pass only. It appends the same block of 1 to 7 as
            // Wave1.
            if (i > 6)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
                SpawanPoint.Add(5);
                SpawanPoint.Add(6);
                SpawanPoint.Add(7);
            }
            if (i == 7)
            {
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Spawns 7 enemies with the same point for each value as Wave2. Values 2 and 3 give prefabs 2
    /// and 3 instead, and values 4, 6 and 7 give prefab 4, so prefab 4 fills three slots and prefab
    /// 3 fills two.
    /// </summary>
    IEnumerator SpawnZombies_Level18_Wave3(int wave)
    {

        // Only values 1 to 7 spawn here. Any 8, 9 or 10 already in the list is consumed without a
        // spawn or a wait.
        spawnNum_WalkZombie = 7;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];  //Picking a random spawn point
            SpawanPoint.Remove(num); //Remove that one from list

            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[2],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                // Values 3 and 5 both put prefab 3 at point 2, so point 2 hosts this prefab twice
                // when each value appears once.
                Instantiate(enemyPrefabs_ShortRange[3],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[3],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }

            // This wave appends 1 to 10 rather than 1 to 7. The values 8 to 10 match branches in
            // Wave4, which needs ten spawns.
            if (i > 6)
            {
                // Appended in ascending order. Since draws pick a random index, order has no
                // effect, but duplicates of values already present still raise their odds.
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
            if (i == 7)
            {
                isSpawning = false;
            }
        }
    }
    /// <summary>
    /// Spawns 10 enemies. Spawn points cycle 0, 1, 2, 3 with the value, and prefabs run 0, 1, 3, 4
    /// for values 1 to 4 and again for 5 to 8, with 9 and 10 also giving prefab 4. The wave lasts
    /// at least 40 seconds.
    /// </summary>
    IEnumerator SpawnZombies_Level18_Wave4(int wave)
    {

        // Ten spawns need ten drawn values in the 1 to 10 range, since the loop ends only when i
        // reaches this bound.
        spawnNum_WalkZombie = 10;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];  //Picking a random spawn point
            SpawanPoint.Remove(num); //Remove that one from list

            // Values 1, 5 and 9 share point 0, and 2, 6 and 10 share point 1, so these two points
            // get three slots each while points 2 and 3 get two.
            if (num == 1)
            {
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                // Every slot adds to enemyCounter, after the wait.
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[1],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[3],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[3],
                spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 8)
            {
                // Value 8 repeats value 4 exactly, with prefab 4 at point 3. When each value is
                // drawn once, prefab 4 appears four times in this wave.
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[3].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[3].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 9)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[0].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 10)
            {
                Instantiate(enemyPrefabs_ShortRange[4],
                spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }

            // Refills with 1 to 7 only, after the tenth spawn's wait. Any of 8 to 10 still in the
            // list are those left over from before.
            if (i > 9)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
                SpawanPoint.Add(5);
                SpawanPoint.Add(6);
                SpawanPoint.Add(7);
            }
            if (i == 10)
            {
                // Cleared on the tenth spawn's pass, after the refill, at which point the while
                // condition fails and the coroutine ends.
                isSpawning = false;
            }
        }
    }

}
