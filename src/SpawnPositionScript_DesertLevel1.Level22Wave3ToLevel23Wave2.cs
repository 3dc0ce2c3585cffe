/*
 * Four coroutines each spawn one wave of enemies by drawing numbered slots at random from the
 * shared SpawanPoint pool and removing each one as it is drawn. Each slot number maps to a fixed
 * pairing of an enemyPrefabs_ShortRange entry and a spawnPoints_ShortRange entry, with a
 * four-second pause after every spawn. Each run sets spawnNum_WalkZombie to its wave size and
 * raises isSpawning. It lowers the flag only after the last spawn has been waited out and counted
 * in enemyCounter. On finishing, each coroutine pushes a fixed run of slot numbers back into
 * SpawanPoint, so what a wave can draw depends on what the pool holds when it starts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    /// <summary>
    /// Spawns a 16-enemy wave using enemyPrefabs_ShortRange indexes 0 to 3 and
    /// spawnPoints_ShortRange indexes 0 to 3, so both need at least four entries. If SpawanPoint
    /// holds 1 to 16 once each, the wave yields five each of prefabs 0 and 1, four of prefab 2 and
    /// two of prefab 3. It places six spawns at point 1, four at point 0 and three each at points 2
    /// and 3. At four seconds per spawn the run lasts at least 64 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level22_Wave3(int wave)
    {
        // The while test below reads this field on every pass, so the wave size is whatever the
        // field holds at each check; here it starts at 16.
        spawnNum_WalkZombie = 16;
        // Raised before the first draw and kept raised through every wait, including the one after
        // the last spawn.
        isSpawning = true;
        int i = 0;
        // The bound is compared against spawns made, not against draws, so a draw that hits no
        // branch does not use up part of the wave.
        while(i < spawnNum_WalkZombie)
        {
            // Random.Range with int arguments excludes its upper bound, so the index runs from 0
            // to Count - 1 with each entry equally likely. The pool must still hold a value here:
            // with Count at 0 the call returns 0, and index 0 is then out of range. The drawn
            // value goes into the class field num, which is overwritten on each draw.
            num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
            // Remove takes out the first entry equal to the drawn value, so a slot held once is
            // drawn at most once per run, while a slot held twice can be drawn twice. A value that
            // matches no branch is still removed; since i does not rise and nothing is awaited,
            // the loop draws again at once in the same frame.
            SpawanPoint.Remove(this.num);


            // Each branch fixes one prefab and one spawn point for its slot number. Several slots
            // repeat the same pairing, such as 1 and 13, 3 and 9, or 4 and 10, which makes those
            // pairings twice as likely as the others.
            if (num == 1)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                // This local is named transform, so inside the block it hides the component's own
                // transform property; transform.position and transform.rotation here belong to the
                // spawn point.
                Transform transform = spawnPoints_ShortRange[0];
                // Subtracting the vector shifts the spawn by minus the random X offset, plus 2 on
                // Y, and minus the random Z offset; float Random.Range includes both of its ends.
                // For a point at (10, 0, 5) with offsets 1.5 and -0.5, the enemy appears at (8.5,
                // 2, 5.5), facing the point's rotation.
                Instantiate(enemyPrefab, transform.position- new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                // i counts spawns and rises before the wait, so the checks at the bottom of the
                // loop see the final count in the same pass that spawns the last enemy.
                i++;
                yield return new WaitForSeconds(4);
                // The counter rises only after the four-second wait, so it trails the spawn. If
                // the coroutine is stopped during the wait, this enemy is never counted. In this
                // wave every slot adds to it.
                enemyCounter++;
            }
            else if (num == 2)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[1];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[2];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {

                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[3];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[2];
                Transform transform = spawnPoints_ShortRange[1];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[3];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 9)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[2];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 10)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[3];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 11)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 12)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[2];
                Transform transform = spawnPoints_ShortRange[1];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 13)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 14)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[1];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 15)
            {
                // Slots 15 and 16 both pair prefab 3 with point 1; they are the only slots in this
                // wave that use prefab 3.
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[3];
                Transform transform = spawnPoints_ShortRange[1];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 16)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[3];
                Transform transform = spawnPoints_ShortRange[1];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }



            
            // i passes 15 only on the pass that spawns the sixteenth enemy, after its wait and
            // count. With the bound unchanged, the refill runs once per completed run. A run
            // stopped earlier leaves the pool holding only the values it has not drawn.
            if (i > 15)
            {
                // Only 1 to 8 go back, although this wave draws from 1 to 16; these eight are
                // exactly the slots handled by SpawnZombies_Level22_Wave4. Any values still left
                // in the pool stay, so a slot can end up held twice.
                this.SpawanPoint.Add(1);
                this.SpawanPoint.Add(2);
                this.SpawanPoint.Add(3);
                this.SpawanPoint.Add(4);
                this.SpawanPoint.Add(5);
                this.SpawanPoint.Add(6);
                this.SpawanPoint.Add(7);
                this.SpawanPoint.Add(8);
            }


            // Lowered only here, after the last wait, so isSpawning stays raised for the full run
            // of at least 64 seconds. With the bound still 16, the loop then ends because i equals
            // it.
            if (i == 16)
            {
                isSpawning = false;
            }

        }
    }
    /// <summary>
    /// Spawns an eight-enemy wave from slots 1 to 8. If the pool holds each slot once, prefabs 0 to
    /// 3 come out twice each, six spawns land at point 2, and one each at points 0 and 1. Prefab
    /// indexes reach 3 and point indexes reach 2. The run takes at least 32 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level22_Wave4(int wave)
    {
        // Sets the shared bound to 8; the while test reads it again on every pass.
        spawnNum_WalkZombie = 8;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            // Same draw as the other waves: a uniform index below Count. An empty pool gives index
            // 0, which is out of range.
            num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
            // Removing the drawn value keeps it out of later draws in this run, as long as only
            // one copy is held.
            SpawanPoint.Remove(this.num);


            // Slot 1 is the only slot in this wave that uses point 1, and slot 2 is the only one
            // that uses point 0.
            if (num == 1)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[1];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                // Every slot adds to enemyCounter in this wave, and does so after the
                // wait.
                enemyCounter++;
            }
            else if (num == 2)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[2];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                // Slots 3 and 6 share prefab 3 at point 2, just as slots 7 and 8 share prefab 1 at
                // point 2.
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[3];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[2];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[3];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            
            // True only once the eighth enemy has been spawned, waited out and counted. The refill
            // then puts back the same eight slot numbers this wave handles.
            if (i > 7)
            {
                this.SpawanPoint.Add(1);
                this.SpawanPoint.Add(2);
                this.SpawanPoint.Add(3);
                this.SpawanPoint.Add(4);
                this.SpawanPoint.Add(5);
                this.SpawanPoint.Add(6);
                this.SpawanPoint.Add(7);
                this.SpawanPoint.Add(8);
            }


            // Cleared in the same pass as the refill, so the pool is restocked before isSpawning
            // drops.
            if (i == 8)
            {
                isSpawning = false;
            }

        }
    }
    /// <summary>
    /// Spawns a ten-enemy wave from slots 1 to 10. It uses prefab 5 and point 4, so
    /// enemyPrefabs_ShortRange needs six entries and spawnPoints_ShortRange five. With each slot
    /// held once, it yields three of prefab 5, five of prefab 0 and two of prefab 1. Points 0, 2
    /// and 4 take three spawns each and point 1 takes one, over at least 40 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level23_Wave1(int wave)
    {
        // Bound of 10, read again by the while test on every pass.
        spawnNum_WalkZombie = 10;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            // Draws the same way as the Level 22 waves. A drawn 11 or 12 has no branch here, so it
            // is removed without a spawn and the loop draws again without advancing i.
            num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(this.num);


            // Prefab 5 appears only with point 4, on slots 1, 6 and 10.
            if (num == 1)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[5];
                Transform transform = spawnPoints_ShortRange[4];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {

                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[5];
                Transform transform = spawnPoints_ShortRange[4];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[1];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 9)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 10)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[5];
                Transform transform = spawnPoints_ShortRange[4];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            // Reached once, after the tenth spawn's wait and count. It refills twelve values, 1 to
            // 12, which is two more than the slots this wave handles and the same twelve that
            // SpawnZombies_Level23_Wave2 handles.
            if (i > 9)
            {
                this.SpawanPoint.Add(1);
                this.SpawanPoint.Add(2);
                this.SpawanPoint.Add(3);
                this.SpawanPoint.Add(4);
                this.SpawanPoint.Add(5);
                this.SpawanPoint.Add(6);
                this.SpawanPoint.Add(7);
                this.SpawanPoint.Add(8);
                this.SpawanPoint.Add(9);
                this.SpawanPoint.Add(10);
                this.SpawanPoint.Add(11);
                this.SpawanPoint.Add(12);
            }


            // isSpawning drops at least 40 seconds after the start, once the tenth count is in and
            // the pool has been refilled.
            if (i == 10)
            {
                isSpawning = false;
            }

        }
    }
    /// <summary>
    /// Spawns a twelve-enemy wave from slots 1 to 12. With each slot held once, it yields three of
    /// prefab 5, five of prefab 0 and two each of prefabs 1 and 2. Points 0 and 2 take four spawns
    /// each, point 4 takes three and point 1 takes one. It needs six prefabs and five points and
    /// runs at least 48 seconds.
    /// </summary>
    private IEnumerator SpawnZombies_Level23_Wave2(int wave)
    {
        // Bound of 12; the refill check and the flag check below key off the same number.
        spawnNum_WalkZombie = 12;
        isSpawning = true;
        int i = 0;
        while (i < spawnNum_WalkZombie)
        {
            // A drawn value above 12 matches no branch and is simply discarded, costing a redraw
            // but no wait.
            num = (int)SpawanPoint[UnityEngine.Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(this.num);


            // Slots 1, 5 and 12 each pair prefab 5 with point 4.
            if (num == 1)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[5];
                Transform transform = spawnPoints_ShortRange[4];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 2)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 3)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 4)
            {

                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 5)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[5];
                Transform transform = spawnPoints_ShortRange[4];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 6)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[1];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 7)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 8)
            {
                // Prefab 2 appears in this wave only on slots 8 and 9, at points 0 and 2.
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[2];
                Transform transform = spawnPoints_ShortRange[0];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 9)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[2];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 10)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[2];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 11)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[0];
                Transform transform = spawnPoints_ShortRange[1];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            else if (num == 12)
            {
                GameObject enemyPrefab = this.enemyPrefabs_ShortRange[5];
                Transform transform = spawnPoints_ShortRange[4];
                Instantiate(enemyPrefab, transform.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, UnityEngine.Random.Range(spawnZOffsetMin, spawnZOffsetMax)), transform.rotation);

                i++;
                yield return new WaitForSeconds(4);
                enemyCounter++;
            }
            // Runs once, after the twelfth count. It refills 1 to 10, the same ten slots that
            // SpawnZombies_Level23_Wave1 handles, and leaves out 11 and 12 unless they were still
            // in the pool.
            if (i > 11)
            {
                this.SpawanPoint.Add(1);
                this.SpawanPoint.Add(2);
                this.SpawanPoint.Add(3);
                this.SpawanPoint.Add(4);
                this.SpawanPoint.Add(5);
                this.SpawanPoint.Add(6);
                this.SpawanPoint.Add(7);
                this.SpawanPoint.Add(8);
                this.SpawanPoint.Add(9);
                this.SpawanPoint.Add(10);
     
            }


            // Lowered after the last wait, at least 48 seconds in, in the same pass as the refill
            // above.
            if (i == 12)
            {
                isSpawning = false;
            }

        }
    }
}
