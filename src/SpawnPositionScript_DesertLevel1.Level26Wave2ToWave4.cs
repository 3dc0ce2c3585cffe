/*
 * Runs three timed spawning sequences for later waves of a level; each one is a coroutine that
 * places one enemy every four seconds until its quota is reached. Each pass draws a random number
 * from the shared SpawanPoint list and removes it so it cannot repeat within the cycle. A fixed
 * if-chain then maps that number to one prefab from enemyPrefabs_ShortRange and one transform from
 * spawnPoints_ShortRange. The coroutines share state with the rest of the partial class: they set
 * spawnNum_WalkZombie and isSpawning, write each drawn value into num and raise enemyCounter.
 * After the final spawn, each one refills SpawanPoint with 1 through 14 and clears isSpawning.
 * Unity runs these methods only when they are started as coroutines.
 */
using UnityEngine;
using System.Collections;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    /// <summary>
    /// Spawns 18 enemies four seconds apart, so about 72 seconds pass from the first spawn until
    /// isSpawning is cleared. It handles values 1 to 18 and uses prefabs 0 to 2 and spawn points 0
    /// to 3, so those lists need at least three and four entries.
    /// </summary>
    IEnumerator SpawnZombies_Level26_Wave2(int wave)
    {

        // The loop bound is read from this field on every check rather than copied, so the quota
        // is whatever the field holds each time the loop condition runs.
        spawnNum_WalkZombie = 18;

        // Set before the first spawn and kept true through the last four-second wait; it turns
        // false only once i reaches 18 below.
        isSpawning = true;

        // The header has no increment: i advances only inside a matching branch, so a drawn value
        // with no branch is removed from the list and another is drawn at once, with no wait.
        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // Random.Range with int arguments excludes the upper bound, so the index runs from 0
            // to Count - 1. The element is cast to int and stored in the shared num field.
            // Example: with the list [3, 7, 12] and index 1, num becomes 7.
            num = (int) SpawanPoint[Random.Range(0,SpawanPoint.Count)];
            // Remove takes out the first element equal to num, so each value is used once per
            // cycle. Drawing 7 from [3, 7, 12] leaves [3, 12]. If the list is empty,
            // Random.Range(0, 0) returns 0 and the indexing above throws, so the list must hold a
            // matching value for every draw still to come.
            SpawanPoint.Remove(num);
            // If the list holds 1 to 18 once each, this wave places prefab 0 ten times, prefab 1
            // four times (values 2, 4, 6 and 13) and prefab 2 four times (15 to 18), in random
            // order.
            if (num == 1)
            {
                GameObject go0 = enemyPrefabs_ShortRange[0];
                Transform sp0 = spawnPoints_ShortRange[1];
                // The offset is subtracted: x and z move back by a random amount between their min
                // and max fields, and subtracting -2 raises y by 2. Example: a point at (10, 0, 5)
                // with offsets of 1.5 and 0.5 gives (8.5, 2, 4.5). The spawn point's rotation is
                // reused unchanged.
                Instantiate(go0, sp0.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp0.rotation);
                i++;
                // WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the wave
                // stops between spawns.
                yield return new WaitForSeconds(4.0f);
                // This is counted only after the wait, so enemyCounter lags the spawned enemy by
                // four seconds. Every slot is counted.
                enemyCounter++;

            }
            else if (num==2)
            {
                GameObject go1 = enemyPrefabs_ShortRange[1];
                Transform sp1 = spawnPoints_ShortRange[0];
                Instantiate(go1, sp1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp1.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==3)
            {
                GameObject go2 = enemyPrefabs_ShortRange[0];
                Transform sp2 = spawnPoints_ShortRange[2];
                Instantiate(go2, sp2.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp2.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;

            }
            else if (num==4)
            {
                GameObject go3 = enemyPrefabs_ShortRange[1];
                Transform sp3 = spawnPoints_ShortRange[3];
                Instantiate(go3, sp3.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp3.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==5)
            {
                GameObject go4 = enemyPrefabs_ShortRange[0];
                Transform sp4 = spawnPoints_ShortRange[2];
                Instantiate(go4, sp4.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp4.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==6)
            {
                GameObject go5 = enemyPrefabs_ShortRange[1];
                Transform sp5 = spawnPoints_ShortRange[1];
                Instantiate(go5, sp5.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp5.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==7)
            {
                GameObject go6 = enemyPrefabs_ShortRange[0];
                Transform sp6 = spawnPoints_ShortRange[2];
                Instantiate(go6, sp6.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp6.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==8)
            {
                GameObject go7 = enemyPrefabs_ShortRange[0];
                Transform sp7 = spawnPoints_ShortRange[3];
                Instantiate(go7, sp7.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp7.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==9)
            {
                GameObject go8 = enemyPrefabs_ShortRange[0];
                Transform sp8 = spawnPoints_ShortRange[1];
                Instantiate(go8, sp8.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp8.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==10)
            {
                GameObject go9 = enemyPrefabs_ShortRange[0];
                Transform sp9 = spawnPoints_ShortRange[0];
                Instantiate(go9, sp9.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp9.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==11)
            {
                GameObject go10 = enemyPrefabs_ShortRange[0];
                Transform sp10 = spawnPoints_ShortRange[2];
                Instantiate(go10, sp10.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp10.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==12)
            {
                GameObject go11 = enemyPrefabs_ShortRange[0];
                Transform sp11 = spawnPoints_ShortRange[1];
                Instantiate(go11, sp11.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp11.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==13)
            {
                GameObject go12 = enemyPrefabs_ShortRange[1];
                Transform sp12 = spawnPoints_ShortRange[3];
                Instantiate(go12, sp12.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp12.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num==14)
            {
                GameObject go13 = enemyPrefabs_ShortRange[0];
                Transform sp13 = spawnPoints_ShortRange[0];
                Instantiate(go13, sp13.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp13.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 15)
            {
                // Values 15 to 18 are the only ones that select prefab 2. The refill below
                // restores only 1 to 14, so these four branches run only when those values were
                // already in the list.
                GameObject go14 = enemyPrefabs_ShortRange[2];
                Transform sp14 = spawnPoints_ShortRange[3];
                Instantiate(go14, sp14.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp14.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 16)
            {
                GameObject go15 = enemyPrefabs_ShortRange[2];
                Transform sp15 = spawnPoints_ShortRange[1];
                Instantiate(go15, sp15.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp15.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 17)
            {
                GameObject go16 = enemyPrefabs_ShortRange[2];
                Transform sp16 = spawnPoints_ShortRange[2];
                Instantiate(go16, sp16.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp16.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 18)
            {
                GameObject go17 = enemyPrefabs_ShortRange[2];
                Transform sp17 = spawnPoints_ShortRange[0];
                Instantiate(go17, sp17.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp17.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            // This is true only after the 18th spawn and its wait, because i reaches 18 only in
            // the last matching branch.
            if (i > 17)
            {
                // Add appends without checking what is already there, so any value left undrawn
                // stays in the list next to its new copy.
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


            // The flag is cleared on the same pass as the refill. i now equals the quota and the
            // loop ends, so nothing more is spawned.
            if (i == 18)
            {
                isSpawning = false;
            }
        }
    }
    /// <summary>
    /// Spawns 14 enemies four seconds apart, about 56 seconds in all. Its values map to prefabs 0,
    /// 2, 3 and 4 and to spawn points 0 to 3, so the prefab list needs at least five entries.
    /// </summary>
    IEnumerator SpawnZombies_Level26_Wave3(int wave)
    {

        // The quota of 14 equals the number of values the refill restores. If the list starts with
        // 1 to 14 once each, every value is drawn exactly once, and the list is empty just before
        // the refill puts all 14 back.
        spawnNum_WalkZombie = 14;

        isSpawning = true;

        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // Same draw-and-remove step as wave 2. The shared num and SpawanPoint fields are
            // overwritten on every pass, so running two of these coroutines at once would have
            // them draw from one list.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            // When each of 1 to 14 is drawn once, this wave places four each of prefab 0 (values
            // 1, 4, 7 and 10), prefab 2 (2, 5, 8 and 11) and prefab 3 (3, 6, 9 and 12), plus two
            // of prefab 4 (13 and 14).
            if (num == 1)
            {
                GameObject go0 = enemyPrefabs_ShortRange[0];
                Transform sp0 = spawnPoints_ShortRange[1];
                Instantiate(go0, sp0.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp0.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;

            }
            else if (num == 2)
            {
                GameObject go1 = enemyPrefabs_ShortRange[2];
                Transform sp1 = spawnPoints_ShortRange[0];
                Instantiate(go1, sp1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp1.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                // Prefab 3 always comes from spawn point 1 or 2 here. Values 3 and 6 show the
                // pairing is fixed per value, not random: only the order of the values is random.
                GameObject go2 = enemyPrefabs_ShortRange[3];
                Transform sp2 = spawnPoints_ShortRange[2];
                Instantiate(go2, sp2.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp2.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;

            }
            else if (num == 4)
            {
                GameObject go3 = enemyPrefabs_ShortRange[0];
                Transform sp3 = spawnPoints_ShortRange[3];
                Instantiate(go3, sp3.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp3.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject go4 = enemyPrefabs_ShortRange[2];
                Transform sp4 = spawnPoints_ShortRange[2];
                Instantiate(go4, sp4.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp4.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject go5 = enemyPrefabs_ShortRange[3];
                Transform sp5 = spawnPoints_ShortRange[1];
                Instantiate(go5, sp5.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp5.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 7)
            {
                GameObject go6 = enemyPrefabs_ShortRange[0];
                Transform sp6 = spawnPoints_ShortRange[2];
                Instantiate(go6, sp6.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp6.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 8)
            {
                GameObject go7 = enemyPrefabs_ShortRange[2];
                Transform sp7 = spawnPoints_ShortRange[3];
                Instantiate(go7, sp7.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp7.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 9)
            {
                GameObject go8 = enemyPrefabs_ShortRange[3];
                Transform sp8 = spawnPoints_ShortRange[1];
                Instantiate(go8, sp8.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp8.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 10)
            {
                GameObject go9 = enemyPrefabs_ShortRange[0];
                Transform sp9 = spawnPoints_ShortRange[0];
                Instantiate(go9, sp9.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp9.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 11)
            {
                GameObject go10 = enemyPrefabs_ShortRange[2];
                Transform sp10 = spawnPoints_ShortRange[2];
                Instantiate(go10, sp10.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp10.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 12)
            {
                GameObject go11 = enemyPrefabs_ShortRange[3];
                Transform sp11 = spawnPoints_ShortRange[1];
                Instantiate(go11, sp11.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp11.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 13)
            {
                // Prefab 4 is used only for values 13 and 14, so it makes up two of the fourteen
                // spawns when each value is drawn once.
                GameObject go12 = enemyPrefabs_ShortRange[4];
                Transform sp12 = spawnPoints_ShortRange[2];
                Instantiate(go12, sp12.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp12.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 14)
            {
                GameObject go13 = enemyPrefabs_ShortRange[4];
                Transform sp13 = spawnPoints_ShortRange[0];
                Instantiate(go13, sp13.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp13.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            // The test i > 13 and the test i == 14 below are both true only on the last pass,
            // after the 14th spawn and its wait.
            if (i > 13)
            {
                // Logged once per run of this wave, just before the list is refilled.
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
          
            // This ends the wave: i equals the quota, so the loop exits after this pass.
            if (i == 14)
            {
                isSpawning = false;
            }
        }
    }

    /// <summary>
    /// Follows the same pattern of 14 spawns four seconds apart as wave 3, about 56 seconds. It
    /// alone uses spawn point 4 and prefab 5, so spawnPoints_ShortRange needs five entries and
    /// enemyPrefabs_ShortRange needs six.
    /// </summary>
    IEnumerator SpawnZombies_Level26_Wave4(int wave)
    {

        spawnNum_WalkZombie = 14;

        isSpawning = true;

        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // Each draw shrinks the list by one. After k draws from a full list of 1 to 14, 14 - k
            // values remain, so the 14th draw always takes the single value left over.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            // When each of 1 to 14 is drawn once, this wave places four each of prefab 0 (values
            // 1, 4, 7 and 11), prefab 1 (2, 5, 8 and 12) and prefab 2 (3, 6, 9 and 13), plus two
            // of prefab 5 (10 and 14).
            if (num == 1)
            {
                GameObject go0 = enemyPrefabs_ShortRange[0];
                Transform sp0 = spawnPoints_ShortRange[1];
                Instantiate(go0, sp0.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp0.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;

            }
            else if (num == 2)
            {
                GameObject go1 = enemyPrefabs_ShortRange[1];
                Transform sp1 = spawnPoints_ShortRange[0];
                Instantiate(go1, sp1.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp1.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 3)
            {
                GameObject go2 = enemyPrefabs_ShortRange[2];
                Transform sp2 = spawnPoints_ShortRange[2];
                Instantiate(go2, sp2.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp2.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;

            }
            else if (num == 4)
            {
                GameObject go3 = enemyPrefabs_ShortRange[0];
                Transform sp3 = spawnPoints_ShortRange[2];
                Instantiate(go3, sp3.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp3.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject go4 = enemyPrefabs_ShortRange[1];
                Transform sp4 = spawnPoints_ShortRange[1];
                Instantiate(go4, sp4.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp4.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject go5 = enemyPrefabs_ShortRange[2];
                Transform sp5 = spawnPoints_ShortRange[2];
                Instantiate(go5, sp5.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp5.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 7)
            {
                GameObject go6 = enemyPrefabs_ShortRange[0];
                Transform sp6 = spawnPoints_ShortRange[1];
                Instantiate(go6, sp6.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp6.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 8)
            {
                GameObject go7 = enemyPrefabs_ShortRange[1];
                Transform sp7 = spawnPoints_ShortRange[0];
                Instantiate(go7, sp7.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp7.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 9)
            {
                GameObject go8 = enemyPrefabs_ShortRange[2];
                Transform sp8 = spawnPoints_ShortRange[2];
                Instantiate(go8, sp8.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp8.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 10)
            {
                // Values 10 and 14 pair prefab 5 with spawn point 4, and no other value in this
                // wave uses either index.
                GameObject go9 = enemyPrefabs_ShortRange[5];
                Transform sp9 = spawnPoints_ShortRange[4];
                Instantiate(go9, sp9.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp9.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 11)
            {
                GameObject go10 = enemyPrefabs_ShortRange[0];
                Transform sp10 = spawnPoints_ShortRange[1];
                Instantiate(go10, sp10.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp10.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 12)
            {
                GameObject go11 = enemyPrefabs_ShortRange[1];
                Transform sp11 = spawnPoints_ShortRange[0];
                Instantiate(go11, sp11.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp11.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 13)
            {
                GameObject go12 = enemyPrefabs_ShortRange[2];
                Transform sp12 = spawnPoints_ShortRange[2];
                Instantiate(go12, sp12.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp12.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            else if (num == 14)
            {
                // Like value 10, this selects prefab 5 at spawn point 4, so both of those spawns
                // come from the same point with separate random offsets.
                GameObject go13 = enemyPrefabs_ShortRange[5];
                Transform sp13 = spawnPoints_ShortRange[4];
                Instantiate(go13, sp13.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), sp13.rotation);
                i++;
                yield return new WaitForSeconds(4.0f);
                enemyCounter++;
            }
            // This refill restores the same 1 to 14 set the wave draws from, so a list that
            // started full ends full again.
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
            
            // The flag is cleared only after the last spawn's four-second wait, so isSpawning
            // stays true for four seconds after the final enemy appears.
            if (i == 14)
            {
                isSpawning = false;
            }
        }
    }

}
