/*
 * Coroutines that spawn fixed-size enemy waves for this desert level, one enemy every four
 * seconds. Each pass draws a random value from the shared SpawanPoint list, removes it, and maps
 * it through an if/else chain to a prefab from enemyPrefabs_ShortRange and a slot from
 * spawnPoints_ShortRange. The enemy appears near that slot with a random horizontal offset and two
 * units up. enemyCounter rises after each wait, and isSpawning stays true until the last wait
 * ends. After the last enemy, each coroutine puts a fixed set of values back into SpawanPoint for
 * later draws; they run through StartCoroutine because they yield WaitForSeconds.
 */
using UnityEngine;

using System.Collections;


using System.Collections.Generic;

using System;

using Time = UnityEngine.Time;

using System.Linq;



public partial class SpawnPositionScript_DesertLevel1 : MonoBehaviour {
	
	/* Launch Site */

IEnumerator SpawnZombies_Level_New6_Wave3(int wave){
			// Launch Site wave of 19 enemies. Only values 1 to 19 have branches, so each must be
			// in SpawanPoint for a full wave. If each is present once, the spawn order is random
			// but the totals are fixed: prefab 0 six times, prefab 1 five, prefabs 2 and 3 four
			// each. Slots 0 and 1 get four each, slot 2 five and slot 3 six.
			spawnNum_WalkZombie = 19;
			// Set before the first draw and cleared only after the final four-second wait, so it
			// covers the whole wave, including the pause after the last enemy.
			isSpawning = true;
			int i = 0;
			// The condition re-reads the field on every pass. i counts only passes that spawn, so
			// a drawn value with no branch costs a pass but no spawn and no wait, and the loop
			// draws again at once in the same frame.
			while(i < spawnNum_WalkZombie){
				
				
			// Example: if the list holds 3, 7 and 12, Random.Range(0,3) returns an index from 0 to
			// 2. Index 1 gives num = 7. num is a field, not a local, so the value stays after the
			// coroutine yields.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0,SpawanPoint.Count)];
			// Remove works by value, not by index, and deletes the first element equal to num. A
			// drawn value cannot come back this wave unless the list held it more than once, which
			// keeps each branch to one spawn per copy.
			SpawanPoint.Remove(num);
			
				// Each value picks one fixed pair of prefab index and slot index. The prefab and
				// slot vary independently, so the same prefab appears at several slots across the
				// cases.
				if(num == 1)
				{
			
			//rifiter 1
				GameObject enemyPre = enemyPrefabs_ShortRange[0];
				// The slot's position and rotation are read only at the moment of instantiation.
				// Moving this Transform later does not move enemies already spawned.
				Transform spawnPos = spawnPoints_ShortRange[0];
				// Subtracting the vector moves the enemy back by the X and Z offsets and up by two
				// units, since minus -2 is plus 2. Example: slot at (10, 0, 5) with drawn offsets
				// X = 2 and Z = 0.5 gives (8, 2, 4.5).
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;

				// The wait comes before the counter update, so enemyCounter rises four seconds
				// after the enemy appears. If the coroutine is stopped during this wait, this
				// enemy is never counted.
				yield return new WaitForSeconds(4);
			// enemyCounter is a class field shared by every wave coroutine, so it keeps growing
			// across waves instead of restarting at zero here.
			enemyCounter = enemyCounter + 1;
				}
			else if(num == 2)
			{
				//light 1
				GameObject enemyPre = enemyPrefabs_ShortRange[1];
				Transform spawnPos = spawnPoints_ShortRange[1];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
			yield return new WaitForSeconds(4);
			enemyCounter = enemyCounter + 1;
			}
		else if(num == 3)
			{
			//LARGE 1
				GameObject enemyPre = enemyPrefabs_ShortRange[2];
				Transform spawnPos = spawnPoints_ShortRange[2];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
			yield return new WaitForSeconds(4);
			enemyCounter = enemyCounter + 1;
			}
		else if(num == 4)
			{
				//rifiter 2
				GameObject enemyPre = enemyPrefabs_ShortRange[0];
				// Uses the same prefab as case 1 but at slot 3. This case, case 8, case 10 and
				// cases 14 to 16 all place enemies at slot 3, the busiest slot in this wave.
				Transform spawnPos = spawnPoints_ShortRange[3];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;;
			yield return new WaitForSeconds(4);
			enemyCounter = enemyCounter + 1;
			}
		else if(num == 5)
			{
				//light 2
				GameObject enemyPre = enemyPrefabs_ShortRange[1];
				Transform spawnPos = spawnPoints_ShortRange[0];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
			yield return new WaitForSeconds(4);
			enemyCounter = enemyCounter + 1;
			} 
		else if(num == 6)
			{
				//LARGE 2
				GameObject enemyPre = enemyPrefabs_ShortRange[2];
				Transform spawnPos = spawnPoints_ShortRange[1];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
			yield return new WaitForSeconds(4);
			enemyCounter = enemyCounter + 1;
			}
		else if(num == 7)
			{
				//light 3 
				GameObject enemyPre = enemyPrefabs_ShortRange[1];
				// Slot 2 receives cases 3, 7, 9, 13 and 17, five enemies in total.
				Transform spawnPos = spawnPoints_ShortRange[2];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
			yield return new WaitForSeconds(4);
			enemyCounter = enemyCounter + 1;
			}
		else if(num == 8)
			{
				//LARGE3
				GameObject enemyPre = enemyPrefabs_ShortRange[2];
				Transform spawnPos = spawnPoints_ShortRange[3];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;;
			yield return new WaitForSeconds(4);
			enemyCounter = enemyCounter + 1;
			}
		else if(num == 9)
			{
				//rifiter 3 
				GameObject enemyPre = enemyPrefabs_ShortRange[0];
				Transform spawnPos = spawnPoints_ShortRange[2];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
			yield return new WaitForSeconds(4);
			enemyCounter = enemyCounter + 1;
			}
		else if(num == 10)
			{
				//LARGE4
				GameObject enemyPre = enemyPrefabs_ShortRange[2];
				Transform spawnPos = spawnPoints_ShortRange[3];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
			yield return new WaitForSeconds(4);
			enemyCounter = enemyCounter + 1;
			}
		else if(num == 11)
			{
				//light 4 
				GameObject enemyPre = enemyPrefabs_ShortRange[1];
				Transform spawnPos = spawnPoints_ShortRange[1];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
		} 
		else if(num == 12)
			{
				//rifiter 4 
				GameObject enemyPre = enemyPrefabs_ShortRange[0];
				Transform spawnPos = spawnPoints_ShortRange[0];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
			}
		else if(num == 13)
			{
				//light 5 
				GameObject enemyPre = enemyPrefabs_ShortRange[1];
				Transform spawnPos = spawnPoints_ShortRange[2];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
			}
		else if(num == 14)
			{
				//rifiter 5 
				GameObject enemyPre = enemyPrefabs_ShortRange[0];
				Transform spawnPos = spawnPoints_ShortRange[3];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
			}
		else if (num == 15)
			{
				//rifiter 6 
				GameObject enemyPre = enemyPrefabs_ShortRange[0];
				Transform spawnPos = spawnPoints_ShortRange[3];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
			}
		else if (num == 16)
			{
				//RIFFLEMAN
				GameObject enemyPre = enemyPrefabs_ShortRange[3];
				// Cases 16 to 19 are the only ones here using prefab index 3, one at each of slots
				// 3, 2, 0 and 1. This wave therefore reads four prefab entries and four slot
				// entries.
				Transform spawnPos = spawnPoints_ShortRange[3];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
			}
		
		else if (num == 17)
			{
				//RIFFLEMAN 2 
				GameObject enemyPre = enemyPrefabs_ShortRange[3];
				Transform spawnPos = spawnPoints_ShortRange[2];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
			}
		else if (num == 18)
			{
				//RIFFLEMAN3
				GameObject enemyPre = enemyPrefabs_ShortRange[3];
				Transform spawnPos = spawnPoints_ShortRange[0];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
			}
		else if (num == 19)
			{
				//RIFFLEMAN4
				GameObject enemyPre = enemyPrefabs_ShortRange[3];
				Transform spawnPos = spawnPoints_ShortRange[1];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
			i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
			}
			
			
			// i rises by one and the loop stops at 19, so this is true only once, after the
			// nineteenth spawn and its wait. It returns only values 1 and 2 to the list. Add does
			// not check for existing entries, so a value still present would end up there twice.
			if(i > 18)
				{
					SpawanPoint.Add(1);
					SpawanPoint.Add(2);
				}
			
			// Reached at the same moment as the refill above. The loop condition then fails and
			// the coroutine ends.
			if(i == 19)
				{
					isSpawning = false;
				}
			
			}
			
	
		}
			
			
			
			
			
				/* Level 2-4*/
			
			
			
	IEnumerator SpawnZombies_Level24_Wave1(int wave){
			// Level 2-4 first wave of 10 enemies, drawn from values 1 to 10. With each value
			// present once, prefab 0 spawns five times, prefab 3 three times and prefab 1 twice;
			// prefab 2 is never used. Slot 0 gets four enemies, slot 2 three, slot 1 two and slot
			// 3 one.
			spawnNum_WalkZombie = 10;
			isSpawning = true;
			int i = 0;
			while(i < spawnNum_WalkZombie){
				
				
			// A value above 10 left in the list, such as 11 from an earlier refill, matches no
			// branch here. It is removed and consumed without a spawn or a wait.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0,SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
				if(num == 1)
				{
				//rifiter 1
				GameObject enemyPre = enemyPrefabs_ShortRange[3];
				// Case 1 here pairs prefab 3 with slot 1, unlike case 1 of the Launch Site wave.
				// Each method keeps its own mapping, so a value means a different enemy and place
				// in each wave.
				Transform spawnPos = spawnPoints_ShortRange[1];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;

				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}
				else if(num == 2)
				{
					//light 1
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					Transform spawnPos = spawnPoints_ShortRange[0];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}
				else if(num == 3)
				{
					//RIFFLEMAN
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					Transform spawnPos = spawnPoints_ShortRange[2];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}  
				
				
				
			else if(num == 4)
				{
					//LIGHT
					GameObject enemyPre = enemyPrefabs_ShortRange[1];
					Transform spawnPos = spawnPoints_ShortRange[0];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				} 
				else if(num == 5)
				{
					//RIFFLEMAN 2
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					Transform spawnPos = spawnPoints_ShortRange[2];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}  
				else if(num == 6)
				{
					//rifiter 2
					GameObject enemyPre = enemyPrefabs_ShortRange[3];
					Transform spawnPos = spawnPoints_ShortRange[0];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}  
				else if(num == 7)
				{
					//RIFFLEMAN 3
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					Transform spawnPos = spawnPoints_ShortRange[2];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}  
				else if(num == 8)
				{
					//RIFFLEMAN 3
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					// Cases 7 and 8 share prefab 0 and differ only in slot, 2 against 1.
					Transform spawnPos = spawnPoints_ShortRange[1];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				
				} 
				else if(num == 9)
				{
					//LARGE 3
					GameObject enemyPre = enemyPrefabs_ShortRange[1];
					Transform spawnPos = spawnPoints_ShortRange[0];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				} 
				else if(num == 10)
				{
					//RIFFLEMAN
					GameObject enemyPre = enemyPrefabs_ShortRange[3];
					// Case 10 is the only enemy this wave sends to slot 3.
					Transform spawnPos = spawnPoints_ShortRange[3];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
					enemyCounter = enemyCounter + 1;
					
					} 
					
					
			// True only after the tenth spawn. It adds values 1 through 11, one more than this
			// wave's branches use, and adds them regardless of what is already in the list.
			if(i > 9)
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
				}
			
			// Cleared after the final wait and the refill, so isSpawning stays true for the whole
			// wave.
			if(i == 10)
				{
					isSpawning = false;
				}
			
			}
			
	
		}

/// <summary>
/// Level 2-4 second wave of 11 enemies, using values 1 to 11. Unlike the first wave it uses all
/// four prefab indices: prefab 0 five times, and prefabs 1, 2 and 3 twice each. Slot 2 gets five
/// enemies, slot 0 four, and slots 1 and 3 one each.
/// </summary>
IEnumerator SpawnZombies_Level24_Wave2(int wave) {
			spawnNum_WalkZombie = 11;
			isSpawning = true;
			int i = 0;
			while(i < spawnNum_WalkZombie){
				
				
			// Values 12 to 17 have no branch here. If drawn, each is removed and skipped, and
			// another draw follows in the same frame.
			num = (int)SpawanPoint[UnityEngine.Random.Range(0,SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
				if(num == 1)
				{
				//RIFFLEMAN
				GameObject enemyPre = enemyPrefabs_ShortRange[3];
				Transform spawnPos = spawnPoints_ShortRange[2];
				Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;

				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}
				else if(num == 2)
				{
					//light 1
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					Transform spawnPos = spawnPoints_ShortRange[0];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}
				else if(num == 3)
				{
					//RIFFLEMAN
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					Transform spawnPos = spawnPoints_ShortRange[2];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}  
				
				
				
			else if(num == 4)
				{
					//LIGHT
					GameObject enemyPre = enemyPrefabs_ShortRange[1];
					Transform spawnPos = spawnPoints_ShortRange[0];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				} 
				else if(num == 5)
				{
					//RIFFLEMAN 2
					GameObject enemyPre = enemyPrefabs_ShortRange[3];
					// Case 5 is the only enemy this wave sends to slot 3.
					Transform spawnPos = spawnPoints_ShortRange[3];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}  
				else if(num == 6)
				{
					//LARGE 3
					GameObject enemyPre = enemyPrefabs_ShortRange[1];
					Transform spawnPos = spawnPoints_ShortRange[0];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}  
				else if(num == 7)
				{
					//RIFFLEMAN 3
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					Transform spawnPos = spawnPoints_ShortRange[2];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				}  
				else if(num == 8)
				{
					//LARGE
					GameObject enemyPre = enemyPrefabs_ShortRange[2];
					// Cases 8 and 10 are the only uses of prefab index 2 in this method, at slots
					// 0 and 2.
					Transform spawnPos = spawnPoints_ShortRange[0];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				
				} 
				else if(num == 9)
				{
					//RIFFLEMAN 3 
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					Transform spawnPos = spawnPoints_ShortRange[2];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
				enemyCounter = enemyCounter + 1;
				} 
				else if(num == 10)
				{
					//LARGE 4
					GameObject enemyPre = enemyPrefabs_ShortRange[2];
					Transform spawnPos = spawnPoints_ShortRange[2];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
					enemyCounter = enemyCounter + 1;
					
					
					} 
				else if(num == 11)
				{
					//RIFFLEMAN 4
					GameObject enemyPre = enemyPrefabs_ShortRange[0];
					// Case 11 is the only enemy this wave sends to slot 1 and the highest value
					// this method handles.
					Transform spawnPos = spawnPoints_ShortRange[1];
					Instantiate(enemyPre, spawnPos.position - new Vector3(UnityEngine.Random.Range(spawnXOffsetMin,spawnXOffsetMax),-2,UnityEngine.Random.Range(spawnZOffsetMin,spawnZOffsetMax)), spawnPos.rotation);
				i++;
				yield return new WaitForSeconds(4);
					enemyCounter = enemyCounter + 1;
					}
					
					
			if(i > 10)
				{
					//FOR ENEMIES TO WALK ACROSS MAP
				SpawanPoint.Add(1);	
				// Runs once, after the eleventh spawn, and returns values 1 through 17. That is
				// more values than any of the three waves here has branches for, so draws of the
				// higher ones are consumed without spawning.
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
				}
			// Same moment as the refill. After this the loop exits and the coroutine finishes.
			if(i == 11)
				{

					isSpawning = false;
				}
			
			}
			
		}
	
}
