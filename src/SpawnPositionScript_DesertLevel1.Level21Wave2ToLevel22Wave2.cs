/*
 * Coroutines that each run one scripted enemy wave for levels 2-1 and 2-2 on this spawner
 * component. Every pass of a wave's loop draws a random number from the shared SpawanPoint pool
 * and removes it. It maps that number to a fixed pair of short-range prefab and spawn point,
 * creates the enemy there and waits four seconds. Within a wave the order of enemies is random,
 * but the set of pairs is fixed by the numbers in the pool. After the last enemy, each wave
 * refills SpawanPoint for whichever wave runs next and clears isSpawning, so the pool's contents
 * depend on which wave ran before.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    // Level 2-1 Wave 2
    private IEnumerator SpawnZombies_Level21_Wave2(int wave)
    {
        // The loop bound is this shared field, not a local, so it is read again on every pass; a
        // change to it from elsewhere during the wave changes how many enemies are spawned.
        spawnNum_WalkZombie = 9;
        // Stays true from here until the final enemy's four-second wait has ended, not merely
        // until the last Instantiate call.
        isSpawning = true;
        // The loop has no increment clause; i advances only inside a branch that actually spawns
        // an enemy.
        for (int i = 0; i < spawnNum_WalkZombie; )
        {
            // With int arguments Random.Range excludes its upper bound, so the index falls in 0 to
            // Count - 1 and any entry currently in the pool can be picked.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // Remove drops the first entry equal to num, so each drawn number is used up and the
            // wave draws without replacement. If the pool holds 1 to 9 once each, every branch
            // below runs exactly once in a random order.
            SpawanPoint.Remove(num);

            // With the pool at 1 to 9, this wave spawns five of prefab 0 (numbers 1, 2, 3, 5, 7),
            // two of prefab 1 (4, 6) and two of prefab 2 (8, 9). Spawn point 1 is used only by
            // number 1.
            if (num == 1)
            {
                // Subtracting the offset moves the enemy back by the random X and Z amounts and
                // raises it by 2 on Y, because the Y component is -2. For a point at (10, 0, 5)
                // with X offset 1 and Z offset 3, the enemy appears at (9, 2, 2) with the point's
                // rotation.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                // The four-second pause comes after the spawn, so enemies appear four seconds
                // apart. The first enemy spawns at once and the last is followed by a full wait
                // before the wave ends.
                yield return new WaitForSeconds(4);
                // Counted only after the wait, so during each pause enemyCounter is one behind the
                // number of enemies already placed.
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

            // i reaches 9 only on the final spawning pass, so this refill runs once, after the
            // last enemy and its wait. It leaves numbers 1 to 6 in the pool for the next wave to
            // draw from.
            if (i > 8)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
                SpawanPoint.Add(5);
                SpawanPoint.Add(6);
            }

            
            // Cleared on the same pass as the refill. The loop condition then fails, so the
            // coroutine ends right after this.
            if (i == 9)
            {
                isSpawning = false;
            }
        }
    }
    // Level 2-1 Wave 3
    private IEnumerator SpawnZombies_Level21_Wave3(int wave)
    {
        // Six enemies this wave. The pool it finds is whatever the previous wave left behind.
        spawnNum_WalkZombie = 6;
        isSpawning = true;
        // Set before the first draw, so isSpawning is already true during the first spawn.
        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // A drawn number that matches no branch below is still removed by the next line. i
            // stays the same and the loop draws again in the same frame, without yielding.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            // With the pool at 1 to 6, this wave spawns two each of prefabs 2 (numbers 1, 4), 0
            // (2, 5) and 3 (3, 6). Only numbers 1 and 2 use spawn points other than 2.
            if (num == 1)
            {
                // The same offset rule applies as in every branch: random X and Z subtracted from
                // the point's position, plus 2 added on Y.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                // Each spawn is followed by the same four-second pause, so a six-enemy wave takes
                // about 24 seconds.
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
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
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
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }

            // True only once i reaches 6, the wave's last pass. It refills the pool with 1 to 8
            // for the next wave.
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

            // Matches spawnNum_WalkZombie, so isSpawning goes false just before the loop exits.
            if (i == 6)
            {
                isSpawning = false;
            }
        }
    }
    // Level 2-1 Wave 4
    private IEnumerator SpawnZombies_Level21_Wave4(int wave)
    {
        // Eight enemies this wave. Its branches cover numbers 1 to 8.
        spawnNum_WalkZombie = 8;
        isSpawning = true;
        // As in the other waves, i counts successful spawns, not draws.
        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // The draw is over the whole current pool, so its size at this point sets how many
            // distinct numbers can come up.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            // With the pool at 1 to 8, this wave spawns two each of prefabs 0 (numbers 3, 5), 1
            // (4, 8), 2 (1, 7) and 3 (2, 6). Six of the eight use spawn point 2.
            if (num == 1)
            {
                // Number 1 is again the only branch that uses spawn point 1.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[0].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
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
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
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
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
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

            // Runs once, after the eighth enemy's wait, and puts 1 to 8 back into the pool.
            if (i > 7)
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

            // The wave is marked finished only after the refill above, so code reading isSpawning
            // as false finds the pool already restocked.
            if (i == 8)
            {
                isSpawning = false;
            }
        }
    }
    // Level 2-2 Wave 1
    private IEnumerator SpawnZombies_Level22_Wave1(int wave)
    {
        // Seven enemies this wave, using the same number-to-enemy mapping as the first seven
        // branches of the level 2-1 wave 2 method.
        spawnNum_WalkZombie = 7;
        isSpawning = true;
        // The loop ends once seven branches have spawned an enemy.
        for (int i = 0; i < spawnNum_WalkZombie; )
        {
            // Because every draw removes its value, all seven spawns need at least seven usable
            // numbers in the pool.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            // With the pool at 1 to 7, this wave spawns five of prefab 0 (numbers 1, 2, 3, 5, 7)
            // and two of prefab 1 (4, 6). Numbers 4 and 6 both use spawn point 0.
            if (num == 1)
            {
                // The enemy's rotation always comes from the chosen spawn point; only its position
                // is offset.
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
            

            // Reached only after the seventh spawn. It refills the pool with 1 to 7.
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


            // Cleared on the final pass, right before the loop condition fails.
            if (i == 7)
            {
                isSpawning = false;
            }
        }
    }
    // Level 2-2 Wave 2
    private IEnumerator SpawnZombies_Level22_Wave2(int wave)
    {
        // Nine enemies. The branches here match the level 2-1 wave 2 method number for number.
        spawnNum_WalkZombie = 9;
        isSpawning = true;
        // i advances only in a branch that spawns, so the loop runs until nine enemies have
        // appeared.
        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // The cast reads each pool entry back as an int before it is compared with the branch
            // numbers.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);

            // With the pool at 1 to 9, the result matches level 2-1 wave 2: five of prefab 0, two
            // of prefab 1 (numbers 4, 6) and two of prefab 2 (numbers 8, 9).
            if (num == 1)
            {
                // The spawn point index picks the base position. The random X and Z offsets vary
                // each enemy's spot around that point.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
                // Each wait ends before enemyCounter is incremented, so the counter rises four
                // seconds after each enemy appears.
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

            // Runs once, after the ninth enemy. It refills the pool with sixteen numbers, 1 to 16,
            // in place of the smaller sets the other waves restore.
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
                SpawanPoint.Add(15);
                SpawanPoint.Add(16);
            }


            // The last statement of the wave: after this pass i equals spawnNum_WalkZombie and the
            // coroutine ends.
            if (i == 9)
            {
                isSpawning = false;
            }
        }
    }
}
