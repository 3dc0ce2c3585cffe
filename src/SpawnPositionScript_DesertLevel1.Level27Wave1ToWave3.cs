/*
 * Spawns the enemies for three waves of level 27 as Unity coroutines, one enemy every four
 * seconds. Each wave draws numbers at random, without putting them back, from the shared pool
 * SpawanPoint. An if-else chain maps each drawn number to a short-range prefab and a spawn point.
 * The spawn count in spawnNum_WalkZombie, the flag isSpawning, the last drawn number in num and
 * the running enemyCounter are fields of the class, so every wave here reads and writes the same
 * state. After its last enemy, a wave adds a run of numbers back to the pool that matches the next
 * wave's branches: 1 to 18 after wave 1, then 1 to 14 after waves 2 and 3.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{


    /// <summary>
    /// Wave 1 spawns fourteen enemies. If the pool holds 1 to 14 once each at the start, the draws
    /// give ten of prefab 5 at point 4 and four of prefab 0, one each at points 0 and 1 and two at
    /// point 3. Each spawn is followed by a four-second wait, so the wave lasts about 14 × 4 = 56
    /// seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level27_Wave1(int wave)
    {
        // This field is the loop bound below, and it stays at 14 in the class after the coroutine
        // ends.
        spawnNum_WalkZombie = 14;
        // The flag is raised for the whole wave. It drops only once i reaches 14, after the last
        // spawn's wait has passed.
        isSpawning = true;
        // i counts enemies actually spawned, not draws. A draw that matches no branch leaves it
        // unchanged.
        int i = 0;
        // The loop ends only through i, so it keeps drawing until fourteen numbers have hit a
        // branch. Every hit yields a four-second wait. A miss loops again in the same frame
        // without yielding.
        while (i < spawnNum_WalkZombie)
        {


            // Random.Range with int arguments excludes the upper bound, so the index runs from 0
            // to Count − 1 and any element of the pool can be picked. The element is cast to int
            // and kept in the class field num. The pool needs at least one element at each draw,
            // because a range of 0 to 0 still returns index 0.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Removing by value takes out only the first matching element, so a number present
            // twice can be drawn again in the same wave. With 1 to 14 once each, fourteen draws
            // use every number exactly once, in random order.
            SpawanPoint.Remove(num);



            // Numbers 1, 3, 5, 7, 8, 9, 10, 11, 12 and 14 all map to prefab 5 at point 4. The
            // chance of that pairing on a draw is therefore the share of those numbers still in
            // the pool. With a full 1 to 14 pool, the first draw gets it with probability 10/14.
            if (num == 1)
            {

                // Index 5 requires the short-range prefab array to hold at least six entries.
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                // Point 4 requires at least five entries in spawnPoints_ShortRange.
                Transform position1 = spawnPoints_ShortRange[4];
                // The spawn position is the point's position minus a vector whose Y is −2, so the
                // enemy appears 2 units above the point. Random X and Z offsets are subtracted
                // from the point's coordinates, and Random.Range with float arguments includes
                // both ends. Example: a point at (10, 0, 5) with X offset 1.5 and Z offset 0.5
                // gives (8.5, 2, 4.5). The enemy takes the point's rotation.
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                // i advances before the yield. Because the wait sits inside the branch, the refill
                // and end checks below only run after the wait has passed.
                i++;
                // The four-second pause is inside each branch, so a draw that misses every branch
                // costs no time.
                yield return new WaitForSeconds(4f);
                // Every slot is counted, and only after the wait. The counter trails the
                // spawn by 4 s, and if the coroutine is stopped during that wait, that enemy is
                // never counted.
                enemyCounter++;

            }


            else if (num == 2)
            {
                // Number 2 spawns prefab 0 at point 0, the only draw in wave 1 that uses point 0.
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[0];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }



            else if (num == 3)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                Transform position1 = spawnPoints_ShortRange[4];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }


            else if (num == 4)
            {
                // Numbers 4 and 13 both spawn prefab 0 at point 3.
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[3];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }

            else if (num == 5)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                Transform position1 = spawnPoints_ShortRange[4];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }




            else if (num == 6)
            {
                // Number 6 spawns prefab 0 at point 1, the only use of point 1 in this wave.
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }


            else if (num == 7)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                Transform position1 = spawnPoints_ShortRange[4];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }


            else if (num == 8)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                Transform position1 = spawnPoints_ShortRange[4];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }


            else if (num == 9)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                Transform position1 = spawnPoints_ShortRange[4];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }


            else if (num == 10)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                Transform position1 = spawnPoints_ShortRange[4];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }

            else if (num == 11)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                Transform position1 = spawnPoints_ShortRange[4];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }


            else if (num == 12)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                Transform position1 = spawnPoints_ShortRange[4];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }

            else if (num == 13)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[3];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }



            else if (num == 14)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[5];
                Transform position1 = spawnPoints_ShortRange[4];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }











            // i can exceed 13 only after the fourteenth spawn and its wait, so this block runs
            // once per wave. It appends 1 to 18 to whatever is still in the pool without clearing
            // it. Numbers 15 to 18 have no branch in wave 1 but match branches of wave 2. Example:
            // a pool holding exactly 1 to 14 at the start is empty after fourteen draws and holds
            // exactly 1 to 18 after this block.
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
                SpawanPoint.Add(15);
                SpawanPoint.Add(16);
                SpawanPoint.Add(17);
                SpawanPoint.Add(18);
            }
            // i is 14 only after the last spawn. The while test then ends the loop, so the flag
            // drops just as the coroutine finishes.
            if (i == 14)
            {
                isSpawning = false;

            }
        }
    }


    /// <summary>
    /// Wave 2 spawns eighteen enemies. If the pool holds 1 to 18 once each, as wave 1 leaves it
    /// when wave 1 began with 1 to 14, the draws give ten of prefab 4, four of prefab 1 and four of
    /// prefab 0. They are spread over points 0 to 3, and point 4 is not used. The wave lasts about
    /// 18 × 4 = 72 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level27_Wave2(int wave)
    {
        // This count matches the eighteen branches below and the eighteen numbers wave 1 adds back
        // to the pool.
        spawnNum_WalkZombie = 18;
        isSpawning = true;
        int i = 0;
        // As in wave 1, a draw with no branch leaves i unchanged and loops without yielding, so a
        // number above 18 only shrinks the pool.
        while (i < spawnNum_WalkZombie)
        {

            // The draw works as in wave 1: a random index below Count, then the element cast to
            // int into num.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Only one occurrence leaves the pool, so duplicates left by earlier refills can be
            // drawn more than once.
            SpawanPoint.Remove(num);

            // Numbers 1 to 14 spawn prefab 4, except 2, 4, 6 and 13, which spawn prefab 1. Numbers
            // 15 to 18 spawn prefab 0 at points 3, 1, 2 and 0 respectively.
            if (num == 1)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }


            else if (num == 2)
            {
                // In this wave prefab 1 comes from numbers 2, 4, 6 and 13, at points 0, 3, 1 and
                // 3.
                GameObject enemy1 = enemyPrefabs_ShortRange[1];
                Transform position1 = spawnPoints_ShortRange[0];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                 enemyCounter++;

            }
            else if (num == 3)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 4)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[1];
                Transform position1 = spawnPoints_ShortRange[3];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[1];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 7)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 8)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[3];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 9)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 10)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[0];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 11)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 12)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 13)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[1];
                Transform position1 = spawnPoints_ShortRange[3];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 14)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[0];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 15)
            {
                // From 15 on, every branch uses prefab 0. These four branches can fire only if the
                // pool holds numbers above 14, as wave 1's refill provides.
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[3];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 16)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }

            else if (num == 17)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 18)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[0];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }



            // This block runs once, after the eighteenth spawn. Unlike wave 1, it adds only 1 to
            // 14, matching the fourteen branches of wave 3, and anything still in the pool stays.
            // Example: a pool of exactly 1 to 18 at the start is empty after eighteen draws and
            // holds 1 to 14 afterwards.
            if (i > 17)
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
            // The flag drops after the last spawn's wait, just before the loop ends.
            if (i == 18)
            {
                isSpawning = false;

            }
        }
        // The loop can only end with i at 18, so the flag is already false when this line runs.
        // Waves 1 and 3 have no such assignment after their loops.
        isSpawning = false;
    }


    /// <summary>
    /// Wave 3 spawns fourteen enemies from four prefabs. With a pool of 1 to 14 once each, as wave
    /// 2 leaves it, the draws give four each of prefabs 4, 1 and 3 and two of prefab 0, over points
    /// 0 to 3. For numbers 1 to 12 the prefab cycles 4, 1, 3 in that order; 13 and 14 use prefab 0.
    /// </summary>
    private IEnumerator SpawnZombies_Level27_Wave3(int wave)
    {

        // The count of fourteen matches the fourteen numbers wave 2 adds back and the fourteen
        // branches below.
        spawnNum_WalkZombie = 14;
        isSpawning = true;
        int i = 0;
        // The loop ends only when i reaches 14, so draws continue until fourteen numbers in 1 to
        // 14 have been taken.
        while (i < spawnNum_WalkZombie)
        {
            // Draw and removal work as in the earlier waves. A number outside 1 to 14 left by an
            // earlier refill is consumed with no spawn and no wait.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);



            if (num == 1)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }


            else if (num == 2)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[1];
                Transform position1 = spawnPoints_ShortRange[0];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
               yield return new WaitForSeconds(4f);
               enemyCounter++;

            }
            else if (num == 3)
            {
                // Prefab 3 appears only in this wave, from numbers 3, 6, 9 and 12, at points 2, 1,
                // 1 and 1.
                GameObject enemy1 = enemyPrefabs_ShortRange[3];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 4)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[3];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[1];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[3];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 7)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 8)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[1];
                Transform position1 = spawnPoints_ShortRange[3];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 9)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[3];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 10)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[4];
                Transform position1 = spawnPoints_ShortRange[0];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 11)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[1];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 12)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[3];
                Transform position1 = spawnPoints_ShortRange[1];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }
            else if (num == 13)
            {
                // Numbers 13 and 14 close the table with prefab 0, at points 2 and 0.
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[2];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 14)
            {
                GameObject enemy1 = enemyPrefabs_ShortRange[0];
                Transform position1 = spawnPoints_ShortRange[0];
                Instantiate(enemy1, position1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position1.rotation);
                i++;

                yield return new WaitForSeconds(4f);
                enemyCounter++;

            }
            // This block runs once, after the fourteenth spawn and its wait. The message goes to
            // the Unity console, and then the refill adds 1 to 14 to the pool, ready for another
            // fourteen draws.
            if (i > 13)
            {
                Debug.Log("3RdWave ");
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
            // The flag drops after the last wait. With i at 14 the loop then ends, so the
            // coroutine finishes with isSpawning false.
            if (i == 14)
            {
                isSpawning = false;

            }
        }

    }


}
