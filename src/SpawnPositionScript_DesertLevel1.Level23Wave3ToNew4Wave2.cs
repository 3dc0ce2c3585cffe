/*
 * Runs four enemy waves as Unity coroutines, each started by StartCoroutine on this MonoBehaviour.
 * Each wave sets spawnNum_WalkZombie and raises isSpawning, then repeatedly draws a random value
 * from the shared SpawanPoint list and removes it, so values are drawn without replacement. A
 * fixed per-wave table maps the value to one enemyPrefabs_ShortRange prefab and one
 * spawnPoints_ShortRange transform. Each spawn is followed by a four second wait and one
 * enemyCounter increment. After the last spawn the wave refills SpawanPoint with a fixed set of
 * values and clears isSpawning, so the list must already be stocked before a wave starts.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour
{
    // Level 23
    IEnumerator SpawnZombies_Level23_Wave3(int wave)
    {
        // Level 23 wave 3 spawns ten enemies from values 1 to 10. Values 1, 4, 7 and 10 give
        // prefab 5 at point 4; 2 gives prefab 0 at point 0; 3 and 6 give prefab 3 at point 2; 5
        // gives prefab 0 at point 2; 8 gives prefab 2 at point 1; 9 gives prefab 2 at point 2.
        // With one wait per spawn, the wave takes about forty seconds.
        spawnNum_WalkZombie = 10;
        isSpawning = true;

        // The header has no increment because i advances only inside a matching branch. A drawn
        // value with no branch is still removed, but it costs no wait and no count, and the loop
        // draws again at once. So SpawanPoint needs at least ten entries with handled values,
        // counting duplicates, for the wave to finish.
        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // The integer overload of Random.Range excludes its maximum, so the index runs from 0
            // to Count - 1. The list must be non-empty at every pick, including the last one.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];

            // Remove deletes only the first entry equal to num. A value stored once can therefore
            // be drawn only once per wave, while a duplicated value can come up again.
            SpawanPoint.Remove(num);
            // If the list holds 1 to 10 once each, exactly four of the ten spawns are prefab 5 at
            // point 4, because four values map to that pair.
            if(num == 1) 
            {
                // Subtracting a vector whose y is -2 raises the spawn by 2 on y and moves it back
                // on x and z by random amounts between the min and max fields. The float Range
                // includes both ends. For example, point (10, 0, 5) with offsets 1.5 and 0.5 gives
                // (8.5, 2, 4.5). The rotation is copied from the same spawn point.
                Instantiate(enemyPrefabs_ShortRange[5], spawnPoints_ShortRange[4].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                    Random.Range(spawnZOffsetMin, spawnZOffsetMax)) , spawnPoints_ShortRange[4].rotation);
                i++;
				// The yield sits inside the branch, so the next draw happens only after this four
				// second pause. That pause spaces out the spawns and also delays the counter
				// update below.
				yield return new WaitForSeconds(4);
				// Every slot adds to enemyCounter in this wave.
				enemyCounter++;
            }
            else if(num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[5], spawnPoints_ShortRange[4].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[4].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[5], spawnPoints_ShortRange[4].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[4].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 8)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[1].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 9)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 10)
            {
                Instantiate(enemyPrefabs_ShortRange[5], spawnPoints_ShortRange[4].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[4].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            
            
            // The check is true only after the tenth spawn, since the loop stops at ten. It puts
            // back values 1 to 8 only. If the wave began with exactly 1 to 10, the list is empty
            // at this point and ends up holding 1 to 8.
            if(i>9)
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
            
            // This runs in the same pass as the refill and after the final wait. As a result,
            // isSpawning stays true for about four seconds past the last Instantiate. The loop
            // then ends because i equals spawnNum_WalkZombie.
            if(i == 10){

                isSpawning = false;
            }
        }
    }

    IEnumerator SpawnZombies_Level23_Wave4(int wave)
    {
        // Level 23 wave 4 spawns eight enemies from values 1 to 8. Value 1 gives prefab 2 at point
        // 1, and 2 gives prefab 3 at point 0. Values 3 and 5 give prefab 0, 4 and 8 give prefab 1,
        // 6 gives prefab 3 and 7 gives prefab 2, all at point 2.
        spawnNum_WalkZombie = 8;
        isSpawning = true;

        // As in the other waves, unmatched values are consumed without counting. The list needs at
        // least eight entries between 1 and 8, counting duplicates.
        for (int i = 0; i < spawnNum_WalkZombie; )
        {
            // This is the same uniform pick over the current list. Each earlier removal shrinks
            // the range for later picks.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            
            SpawanPoint.Remove(num);
            if(num == 1) 
            {
                // Seven of the eight values use point 2, so most of this wave comes from that
                // point.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[1].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
				yield return new WaitForSeconds(4);
				// In this wave every slot adds to enemyCounter, four seconds after its
				// spawn.
				enemyCounter++;
            }
            else if(num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[0].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[3], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 8)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            
            
            // Only 1 and 2 are put back. If the wave started with exactly 1 to 8, all eight are
            // consumed and the list ends as just 1 and 2.
            if(i>7)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
            }
            
            // The flag is cleared only once the eighth spawn's wait and counter update are done.
            if(i == 8){

                isSpawning = false;
            }
        }
    }

    // Level_New
    IEnumerator SpawnZombies_Level_New4_Wave1(int wave)
    {
        // This new wave 1 spawns seven enemies from values 1 to 7, using only prefabs 0 and 1.
        // Values 1, 2, 3, 5 and 7 give prefab 0, at points 1, 0, 2, 2 and 2. Values 4 and 6 give
        // prefab 1 at point 0.
        spawnNum_WalkZombie = 7;
        isSpawning = true;

        // It needs at least seven entries between 1 and 7. Values 8 or higher are removed without
        // spawning or waiting.
        for (int i = 0; i < spawnNum_WalkZombie; )
        {
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            
            SpawanPoint.Remove(num);
            if(num == 1) 
            {
                // This is the only branch in this wave that uses spawn point 1.
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
				yield return new WaitForSeconds(4);
				// Every slot adds to enemyCounter in this wave, each four seconds after
				// its spawn.
				enemyCounter++;
            }
            else if(num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            
            // After the seventh spawn, values 1 to 9 are put back. If the wave started with
            // exactly 1 to 7, the list ends holding 1 to 9.
            if(i>6)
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
            
            // This clears the flag in the same pass as the refill, about four seconds after the
            // seventh Instantiate.
            if(i == 7){

                isSpawning = false;
            }
        }
    }

    IEnumerator SpawnZombies_Level_New4_Wave2(int wave)
    {
        // This new wave 2 spawns nine enemies from values 1 to 9. Values 1, 2, 3, 5 and 7 give
        // prefab 0 at points 1, 0, 2, 2 and 2. Values 4 and 9 give prefab 1 at point 0, 6 gives
        // prefab 2 at point 2, and 8 gives prefab 2 at point 0.
        spawnNum_WalkZombie = 9;
        isSpawning = true;

        // It needs at least nine entries between 1 and 9 in SpawanPoint. Any other value is
        // dropped from the list without affecting i.
        for (int i = 0; i < spawnNum_WalkZombie;)
        {
            // A list of 1 to 9, such as the one left by the new wave 1 refill, supplies exactly
            // the nine draws this loop needs.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];

            SpawanPoint.Remove(num);
            if(num == 1) 
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[1].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[1].rotation);
                i++;
				yield return new WaitForSeconds(4);
				// Every slot adds to enemyCounter here, always after the four second
				// wait.
				enemyCounter++;
            }
            else if(num == 2)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[0].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
				yield return new WaitForSeconds(4);

				// The wait still comes first here, so the counter lags the spawn by four seconds,
				// as in every other branch.
				enemyCounter++;
            }
            else if(num == 3)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 4)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
				yield return new WaitForSeconds(4);

				enemyCounter++;
            }
            else if(num == 5)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);

				enemyCounter++;
            }
            else if(num == 6)
            {
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 7)
            {
                Instantiate(enemyPrefabs_ShortRange[0], spawnPoints_ShortRange[2].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[2].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 8)
            {
                // Prefab 2 appears from two values, 6 and 8, but at different points, 2 and 0.
                Instantiate(enemyPrefabs_ShortRange[2], spawnPoints_ShortRange[0].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            else if(num == 9)
            {
                Instantiate(enemyPrefabs_ShortRange[1], spawnPoints_ShortRange[0].position -
                    new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2f, 
                        Random.Range(spawnZOffsetMin, spawnZOffsetMax)), spawnPoints_ShortRange[0].rotation);
                i++;
				yield return new WaitForSeconds(4);
				enemyCounter++;
            }
            // This runs after the ninth spawn only and puts back 1 to 14. Starting from exactly 1
            // to 9, the list ends holding fourteen entries.
            if(i>8)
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
            
            // The flag drops once the ninth spawn's wait and counter increment have finished, and
            // then the loop exits.
            if(i == 9){

                isSpawning = false;
            }
        }
    }
}
