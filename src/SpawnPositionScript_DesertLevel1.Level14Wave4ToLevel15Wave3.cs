/*
 * Spawns short-range enemies for four waves, from level 14 wave 4 to level 15 wave 3. Each wave is
 * a coroutine, and they share the class fields SpawanPoint, num, enemyCounter, isSpawning and
 * spawnNum_WalkZombie. Each coroutine draws a value from the SpawanPoint pool without replacement
 * and maps it through a fixed if/else chain to one prefab and one spawn transform. It instantiates
 * that prefab near the transform, then waits 4 seconds before counting it. On its last pass each
 * coroutine adds a fixed run of values back to the pool, where later draws read them, and clears
 * isSpawning.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    /// <summary>
    /// Spawns eight enemies, one for each value 1 to 8 drawn from the pool. Across those values the
    /// chain places two each of prefabs 0, 1, 2 and 3: six at spawn point 2 and one each at points
    /// 1 and 0. So enemyPrefabs_ShortRange needs at least four entries and spawnPoints_ShortRange
    /// at least three. At one enemy per 4 seconds, a full run takes about 32 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level14_Wave4(int wave)
    {
        // The loop bound is this shared field, read on every pass rather than copied to a local,
        // and it keeps this value after the coroutine ends.
        spawnNum_WalkZombie = 8;
        // Stays true from here until the pass that spawns the eighth enemy has finished its
        // 4-second wait.
        isSpawning = true;
        int i = 0;

        // i counts only enemies actually spawned. A drawn value that matches no branch is removed
        // without spawning and without advancing i, and the loop draws again in the same frame
        // because no yield runs on that pass.
        while (i < spawnNum_WalkZombie)
        {
            // Unity's integer Random.Range excludes its upper bound, so with 8 values in the pool
            // the index runs 0 to 7 and each entry is equally likely. The pool must hold at least
            // one value here: Random.Range(0, 0) returns 0, and reading index 0 of an empty list
            // throws.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Remove takes the value, not the index, and drops only its first occurrence, so a
            // value held once in the pool cannot fire its branch twice in the same wave.
            SpawanPoint.Remove(num);
            if (num == 1)
            {
                // Each branch pairs one prefab index with one spawn point index; both lists must
                // be long enough for the indices used in that branch.
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[1];
                // Subtracting a vector whose Y is -2 lifts the enemy 2 units above the spawn point
                // and shifts it back by random X and Z amounts. For example, a point at (10, 0, 5)
                // with draws 1 and 2 gives (9, 2, 3). The rotation is taken from the spawn
                // transform.
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                // i advances before the wait and enemyCounter only after it, so for 4 seconds
                // after each spawn the counter trails the enemies already placed by one.
                yield return new WaitForSeconds(4f);

                enemyCounter += 1;
            }
            else if (num == 2)
            {

                // Value 2 is this wave's only enemy at spawn point 0.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);

                enemyCounter += 1;
            }
            else if (num == 3)
            {

                // Prefab index 3 appears only in this wave's values 3 and 6, so the prefab list
                // needs a fourth entry just for them.
                GameObject objects = enemyPrefabs_ShortRange[3];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 4)
            {

                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 5)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 6)
            {

                GameObject objects = enemyPrefabs_ShortRange[3];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 7)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;

            }
            else if (num == 8)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                 positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;

            }
            // This is true only on the pass that spawned the eighth enemy, which is also the last
            // pass, so the refill runs once per full wave. Add does not check for existing copies,
            // so a value already in the pool ends up there twice and is then twice as likely to be
            // drawn.
            if (i > 7)
            {
                SpawanPoint.Add(1);

                SpawanPoint.Add(2);
            }
            // Cleared on the last pass, after the final 4-second wait, so isSpawning drops only
            // once every enemy of the wave has been placed.
            if (i == 8)
            {
                isSpawning = false;
            }
        }

    }
    /// <summary>
    /// Spawns seven enemies for values 1 to 7: five of prefab 0 and two of prefab 1, with three
    /// each at spawn points 0 and 2 and one at point 1. Values 3, 5 and 7 give the same prefab at
    /// the same point, as do 4 and 6. So while the pool holds 1 to 7 once each, the draw order
    /// changes only the sequence, not the wave's makeup.
    /// </summary>
    private IEnumerator SpawnZombies_Level15_Wave1(int wave)
    {
        spawnNum_WalkZombie = 7;
        isSpawning = true;
        int i = 0;

        while (i < spawnNum_WalkZombie)
        {
            // Same draw as the other waves: each entry of the current pool is equally likely, and
            // the pool must not be empty at this point.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                // Counted only after the 4-second wait, as in every branch.
                enemyCounter += 1;
            }
            else if (num == 2)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                 positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 3)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 4)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                 positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 5)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 6)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 7)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
                // Runs after the wait and the counter update, so it appears 4 seconds after the
                // value-7 enemy spawns, at whatever position in the sequence that value was drawn.
                Debug.Log("hi i m 5th zombie");
            }
            // Runs once, on the seventh and last pass. It puts 1 to 9 into the pool, exactly the
            // values that the nine-branch chain of SpawnZombies_Level15_Wave2 handles.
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
            // Cleared on the same last pass as the refill above.
            if (i == 7)
            {
                isSpawning = false;
            }
        }

    }
    /// <summary>
    /// Spawns nine enemies for values 1 to 9. Values 1 to 7 repeat the mapping of
    /// SpawnZombies_Level15_Wave1, and values 8 and 9 add prefab 2 at points 0 and 2. The totals
    /// are five of prefab 0 and two each of prefabs 1 and 2, with four enemies at point 0, four at
    /// point 2 and one at point 1, over about 36 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level15_Wave2(int wave)
    {
        spawnNum_WalkZombie = 9;
        isSpawning = true;
        int i = 0;

        while (i < spawnNum_WalkZombie)
        {
            // Any value above 9 left in the pool matches no branch here; it is removed without
            // spawning, and the loop draws again.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);

                enemyCounter += 1;
            }
            else if (num == 2)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);

                enemyCounter += 1;
            }
            else if (num == 3)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 4)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 5)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 6)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 7)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 8)
            {

                // Prefab index 2 appears in this wave only for values 8 and 9.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 9)
            {

                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;

            }
            // Runs once, on the ninth and last pass. It puts 1 to 14 into the pool, matching the
            // fourteen branches of SpawnZombies_Level15_Wave3.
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
            // Cleared after the ninth enemy's wait, when the loop is about to end.
            if (i == 9)
            {
                isSpawning = false;
            }
        }

    }
    /// <summary>
    /// Spawns fourteen enemies for values 1 to 14 and is the only wave here that uses spawn point
    /// 3, so spawnPoints_ShortRange needs at least four entries. Prefabs cycle with the value (1
    /// gives prefab 0, 2 gives 1, 3 gives 2, 4 gives 0 again), for five each of prefabs 0 and 1 and
    /// four of prefab 2. Points 0 and 1 get four enemies each and points 2 and 3 three each.
    /// </summary>
    private IEnumerator SpawnZombies_Level15_Wave3(int wave)
    {
        // Fourteen spawns at 4 seconds apiece keep isSpawning true for about 56 seconds.
        spawnNum_WalkZombie = 14;
        isSpawning = true;
        int i = 0;

        while (i < spawnNum_WalkZombie)
        {
            // The pool must hold at least fourteen values this wave handles, or the loop keeps
            // drawing until it runs dry and the index read throws.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
            {
                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);

                enemyCounter += 1;
            }
            else if (num == 2)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);

                enemyCounter += 1;
            }
            else if (num == 3)
            {

                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 4)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                // Index 3 is used by values 4, 8 and 10, which are the only placements at the
                // fourth spawn point.
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 5)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;

            }
            else if (num == 6)
            {

                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 7)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;

            }
            else if (num == 8)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 9)
            {

                // Values 3 and 9 both place prefab 2 at point 2, so the wave's makeup does not
                // depend on which of them comes first.
                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[2];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 10)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[3];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 11)
            {

                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 12)
            {

                GameObject objects = enemyPrefabs_ShortRange[2];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            else if (num == 13)
            {

                GameObject objects = enemyPrefabs_ShortRange[0];
                Transform positions = spawnPoints_ShortRange[0];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;

            }
            else if (num == 14)
            {

                // The last branch of the chain; a value of 15 or more falls through all of them.
                GameObject objects = enemyPrefabs_ShortRange[1];
                Transform positions = spawnPoints_ShortRange[1];
                Instantiate(objects, positions.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)),
                positions.rotation);
                i += 1;
                yield return new WaitForSeconds(4f);
                enemyCounter += 1;
            }
            // Runs once, on the fourteenth and last pass. It adds 1 to 14 again, the same run this
            // wave consumed, alongside anything still left in the pool.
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
            // Cleared on the final pass, after the last enemy's 4-second wait.
            if (i == 14)
            {
                isSpawning = false;
            }
        }

    }

}
