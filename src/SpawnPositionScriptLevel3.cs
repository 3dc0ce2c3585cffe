/*
 * Runs a five-wave enemy spawner for one level. Each frame Update checks for objects tagged
 * "Zombie" or "Vehicle". When none remain and no wave coroutine is running, it advances waveNumber
 * and starts that wave's coroutine. The coroutine instantiates enemies from the short-range or
 * mid-range arrays and waits a few seconds after each one. Meanwhile Update keeps at most one
 * vehicle alive at a time, up to a per-wave cap. Several coroutines share the SpawanPoint id pool
 * to spread spawns across points. Once wave 5 is cleared, a completion flag is set if time remains
 * and the GameOver scene loads 15 seconds later.
 */
using UnityEngine;
using System.Collections;
 
public class SpawnPositionScriptLevel3 : MonoBehaviour
{	
	/// <summary>
	/// The wave 1 and wave 2 coroutines index this array directly up to element 3, so it needs at
	/// least four entries. Other loops pick any element at random.
	/// </summary>
	public Transform[] spawnPoints_ShortRange;	
	/// <summary>
	/// Every short-range spawn takes a random element of this array, whichever count drives the
	/// loop. An empty array makes the index fail on the first such spawn.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRange;

	/// <summary>
	/// Update picks a random element of this array for each vehicle it spawns.
	/// </summary>
	public GameObject[] VehiclePrefabs;

	/// <summary>
	/// Static, so every instance of this script shares it. It is only ever incremented here, and
	/// DestroyAllEnemyInScene sets it back to 0 when the scene holds no tagged enemy. So it counts
	/// spawns since the scene was last found empty, not live enemies.
	/// </summary>
	public static int enemyCounter = 0; 

	/// <summary>
	/// These are integer bounds for the random offset subtracted from a spawn point's position.
	/// Random.Range with ints excludes the max, so min 0 and max 3 gives offsets 0, 1 or 2.
	/// </summary>
	public int spawnXOffsetMin, spawnXOffsetMax, spawnZOffsetMin, spawnZOffsetMax;
	/// <summary>
	/// UpdateWave increments this before choosing a coroutine, so a starting value of 0 makes the
	/// first wave 1.
	/// </summary>
	public int waveNumber;

	/// <summary>
	/// True while a wave coroutine runs. Update starts no new wave until the coroutine clears it at
	/// its end.
	/// </summary>
	private bool isSpawning;


	/// <summary>
	/// Only waves 3 to 5 use the mid-range arrays, and they pick a random prefab and a random point
	/// from them.
	/// </summary>
	public Transform[] spawnPoints_MidRange;
	public GameObject[] enemyPrefabs_MidRange;


	public int yieldTimeMin =2; 
	public int yieldTimeMax = 10;

	public int DefaultSpawnNumber = 5;

	/// <summary>
	/// These counts only set how many instances a loop creates. The prefab is always a random
	/// element of one of the prefab arrays, whatever the count's name.
	/// </summary>
	private int spawnNum_RunningZombie;
	private int spawnNum_CrawlingZombie;
	private int spawnNum_Dog;
	/// <summary>
	/// Vehicles spawned in the current wave. UpdateWave zeroes it, and Update compares it with the
	/// wave's cap.
	/// </summary>
	private int spawnNum_DrivingZombie;


	/// <summary>
	/// Becomes true only when the last wave is cleared while WeaponsScript.TimeLeft is above zero.
	/// Being static, it is read through the class name.
	/// </summary>
	public static bool S3_ObjectGameTimer;
    
	/// <summary>
	/// A pool of spawn ids 1, 2 and 3, drawn without replacement because each draw removes the
	/// chosen id. Loops append 1, 2 and 3 again once their spawn count is reached.
	/// </summary>
	public System.Collections.ArrayList SpawanPoint;
	/// <summary>
	/// Holds the most recently drawn id. As a field, all coroutines share it.
	/// </summary>
	public int num;


    void Start()
    {
		// Start runs before the first Update, so the pool already holds its three ids when the
		// first wave coroutine draws from it.
		SpawanPoint = new System.Collections.ArrayList();
        SpawanPoint.Add(1);      
        SpawanPoint.Add(2);
        SpawanPoint.Add(3);

    }
	void Update () 
	{ 
		GameObject DrivingZombie = null ;
		
		// This lookup comes before the scene check and the wave start below. On the frame a new
		// wave begins, the vehicle test therefore uses this earlier lookup.
		DrivingZombie = GameObject.FindGameObjectWithTag("Vehicle");
		
        // This must run before the wave check, because it is what zeroes enemyCounter when the
        // scene is empty, or ends the game after the last wave.
        DestroyAllEnemyInScene();

		// Example: wave 2's coroutine has finished and the last enemy is gone, so enemyCounter was
		// just zeroed and wave 3 starts this frame. During a coroutine, isSpawning holds this off,
		// even while enemyCounter is still 0 before the first spawn's wait ends.
		if(enemyCounter == 0 && !isSpawning)
		{
			 UpdateWave();
		}		
		// The vehicle branch runs every frame during a wave, not once. spawnNum_DrivingZombie is
		// reset when a wave starts and counts spawns, so the "< n" test caps vehicles per wave. A
		// new vehicle appears whenever none tagged "Vehicle" is found and the cap is not reached.
		if(waveNumber == 1)
		{

			// The caps are 3, 4, 3, 5 and 6 for waves 1 to 5. A wave number above 5 matches no
			// branch, so no vehicle appears. On the frame a wave starts, the count has just been
			// zeroed, so a vehicle can spawn at once.
			if(DrivingZombie == null && spawnNum_DrivingZombie<3)
			{
				GameObject objects = VehiclePrefabs[Random.Range(0,VehiclePrefabs.Length)];
				
				// X is a float from -2 to 2, Y is 0 and the rotation is identity. The vehicle also
				// raises enemyCounter and is found by the tag check, so it holds off the next wave
				// until it is gone.
				Instantiate(objects,new Vector3(Random.Range(-2f,2f),0,Random.Range(211,200)),Quaternion.Euler(0,0,0));
				enemyCounter++;
				spawnNum_DrivingZombie++;
			}
		}
			else if(waveNumber == 2)
		{
			
			if(DrivingZombie == null && spawnNum_DrivingZombie<4)
			{
				GameObject objects = VehiclePrefabs[Random.Range(0,VehiclePrefabs.Length)];
				
				Instantiate(objects,new Vector3(Random.Range(-2f,2f),0,Random.Range(211,200)),Quaternion.Euler(0,0,0));
				enemyCounter++;
				spawnNum_DrivingZombie++;
			}
			
		}
		else if(waveNumber == 3)
		{
			
			if(DrivingZombie == null && spawnNum_DrivingZombie<3)
			{
				GameObject objects = VehiclePrefabs[Random.Range(0,VehiclePrefabs.Length)];
				
				Instantiate(objects,new Vector3(Random.Range(-2f,2f),0,Random.Range(211,200)),Quaternion.Euler(0,0,0));
				enemyCounter++;
				spawnNum_DrivingZombie++;
			}
			
		}
		else if(waveNumber == 4)
		{
			
			if(DrivingZombie == null && spawnNum_DrivingZombie<5)
			{
				GameObject objects = VehiclePrefabs[Random.Range(0,VehiclePrefabs.Length)];
				
				Instantiate(objects,new Vector3(Random.Range(-2f,2f),0,Random.Range(211,200)),Quaternion.Euler(0,0,0));
				enemyCounter++;
				spawnNum_DrivingZombie++;
			}
			
		}
		else if(waveNumber == 5)
		{
			
			if(DrivingZombie == null && spawnNum_DrivingZombie<6)
			{
				GameObject objects = VehiclePrefabs[Random.Range(0,VehiclePrefabs.Length)];
				
				Instantiate(objects,new Vector3(Random.Range(-2f,2f),0,Random.Range(211,200)),Quaternion.Euler(0,0,0));
				enemyCounter++;
				spawnNum_DrivingZombie++;
			}
			
		}
	
	}//update

	/// <summary>
	/// Zeroes the vehicle count first so the new wave's cap starts fresh. Once waveNumber passes 5,
	/// no case matches and nothing starts. After that, DestroyAllEnemyInScene takes its game-over
	/// path on the next empty frame.
	/// </summary>
	void UpdateWave()
	{
		spawnNum_DrivingZombie = 0;
		waveNumber++;		
		switch(waveNumber)
		{
			
		case 1:
			StartCoroutine(SpawnZombies_Wave1(waveNumber));
			break;
		case 2:
			StartCoroutine(SpawnZombies_Wave2(waveNumber));
			break;
		case 3:
			StartCoroutine(SpawnZombies_Wave3(waveNumber));
			break;
		case 4:
			StartCoroutine(SpawnZombies_Wave4(waveNumber));
			break;
		case 5:
			StartCoroutine(SpawnZombies_Wave5(waveNumber));
			break;
		}

	}
	/// <summary>
	/// Wave 1 spawns 3 + 2 + 2 + 3 = 10 short-range enemies with 3×3 + 2×4 + 2×4 + 3×5 = 40 seconds
	/// of waits.
	/// </summary>
	IEnumerator SpawnZombies_Wave1(int wave)
	{
		spawnNum_RunningZombie = 3;

			// StartCoroutine runs this body up to its first yield straight away, so isSpawning is
			// already true when control returns to Update.
			isSpawning = true;
			for (int i = 0; i < spawnNum_RunningZombie;) {
				// Draws a random id and removes it from the pool. An id with no branch below is
				// discarded without counting, and the loop draws again in the same frame.
				num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
				SpawanPoint.Remove(num);
				
				if (num == 1) {
					GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
					Transform positions = spawnPoints_ShortRange [0];
					// Subtracting the vector lowers X and Z by the random offsets and raises Y by
					// 2. For example, a point at (10, 0, 50) with offsets 3 and 5 gives (7, 2,
					// 45).
					Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
					i++;
					// The counter rises only after the wait, so it lags the instantiation by three
					// seconds. isSpawning covers that gap.
					yield return new WaitForSeconds (3);
					enemyCounter++;
				} else if (num == 2) {
					GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
					Transform positions = spawnPoints_ShortRange [1];
					Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
					i++;
					yield return new WaitForSeconds (3);
					enemyCounter++;
				} else if (num == 3) {
					GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
					Transform positions = spawnPoints_ShortRange [2];
					Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
					i++;
					yield return new WaitForSeconds (3);
					enemyCounter++;
				}
				// Every id has a branch in this loop, and the pool held exactly 1, 2 and 3. So
				// after the third spawn the pool is empty, and this refills it for the next loop.
				if (i > 2) {
					SpawanPoint.Add (1);
					SpawanPoint.Add (2);
					SpawanPoint.Add (3);
				}
			}

		spawnNum_CrawlingZombie = 2;
			isSpawning = true;
		   for (int i = 0; i < spawnNum_CrawlingZombie;)
			{
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);

			// Only ids 1 and 2 spawn here. Drawing 3 just removes it, so two spawns can take up to
			// three draws.
			if (num == 1) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [0];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			} 
			else if (num == 2) {     
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [1];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}  
				// The refill appends without clearing, so an undrawn id stays in the pool. For
				// example, drawing 1 then 2 leaves [3], and the refill makes [3, 1, 2, 3], where 3
				// is twice as likely on the next draw.
				if (i > 1) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
			}

		}
		
			// Second pass of the same count. Here id 1 maps to point 2 and id 2 to point 3.
			for (int i = 0; i < spawnNum_CrawlingZombie;)
			{
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);

			if (num == 1) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [2];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			} 

			else if (num == 2) {     
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [3];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}  
				if (i > 1) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
			}


		}
		
		spawnNum_Dog = 3;
		Debug.Log("WaveNumber:"+wave+" spawnNum Fast Zombie:"+spawnNum_Dog);
			// Each draw spawns here because every id has a branch, so the loop ends after exactly
			// three draws. The previous loop's refill leaves at least three entries.
			for (int i = 0; i < spawnNum_Dog;)
			{
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);

			if (num == 1) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [0];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (5);
				enemyCounter++;
			} else if (num == 2) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [1];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (5);
				enemyCounter++;
			} else if (num == 3) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [2];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (5);
				enemyCounter++;

			} 
				if (i > 2) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
			}
		}
		
		// Cleared only after the final wait, so the next wave can start at the earliest when every
		// enemy of this wave exists and the scene is then found empty.
		isSpawning = false;
	}
	
	/********************Next Wave********************/

	IEnumerator SpawnZombies_Wave2(int wave)
	{
		// Wave 2 spawns 2 + 3 + 2 + 2 = 9 short-range enemies with 8 + 15 + 8 + 8 = 39 seconds of
		// waits.
		spawnNum_RunningZombie = 2;
		
			isSpawning = true;
			for (int i = 0; i < spawnNum_RunningZombie;) {
				num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
				SpawanPoint.Remove(num);
				// Only ids 1 and 2 spawn here, so a drawn 3 is dropped without counting.
				if (num == 1) {
					GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
					Transform positions = spawnPoints_ShortRange [0];
					Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
					i++;
					yield return new WaitForSeconds (4);
					enemyCounter++;
				} else if (num == 2) {
					GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
					Transform positions = spawnPoints_ShortRange [1];
					Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
					i++;
					yield return new WaitForSeconds (4);
					enemyCounter++;
				} 
				if (i > 1) {
					Debug.Log ("At End");
					SpawanPoint.Add (1);
					SpawanPoint.Add (2);
					SpawanPoint.Add (3);
				}
			}
		
		spawnNum_CrawlingZombie = 3;
		
			isSpawning = true;
			// Every id has a branch here, so each draw spawns and three draws finish the loop.
			for (int i = 0; i < spawnNum_CrawlingZombie;)
			{
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);

			if (num == 1) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [0];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (5);
				enemyCounter++;
			} 
			
			else if (num == 2) {     
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [1];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (5);
				enemyCounter++;
			}  
			else if (num == 3) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				// Id 3 maps to point 3 rather than point 2, so point 2 gets no spawn from this
				// loop.
				Transform positions = spawnPoints_ShortRange [3];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (5);
				enemyCounter++;
			}
				if (i > 2) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
			}
		}
		
		spawnNum_Dog = 2;
		Debug.Log("WaveNumber:"+wave+" spawnNum Dog:"+spawnNum_Dog);
			for (int i = 0; i < spawnNum_Dog;)
			{
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			if (num == 1) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [0];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			} else if (num == 2) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [1];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			} 
				if (i > 1) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
			}
				
		}
		
			// Repeats the previous loop with the same points 0 and 1 and the same count of 2.
			for (int i = 0; i < spawnNum_Dog;)
			{
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			if (num == 1) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [0];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			
			} else if (num == 2) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [1];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
				
			} 
				if (i > 1) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
			}
		}
		
		isSpawning = false;
	}




	/********************Next Wave********************/
	
	IEnumerator SpawnZombies_Wave3(int wave)
	{
		// Wave 3 spawns 1 + 2 + 2 + 5 = 10 enemies with 5 + 8 + 8 + 30 = 51 seconds of waits. Its
		// first and last loops pick points at random and leave the pool untouched.
		spawnNum_RunningZombie = 1;

		isSpawning = true;
		for (int i = 0; i < spawnNum_RunningZombie;) {
			GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
			Transform positions = spawnPoints_ShortRange [Random.Range (0, spawnPoints_ShortRange.Length)];
			Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
			yield return new WaitForSeconds (5);
			enemyCounter++;
			i++;
		}
		
		spawnNum_CrawlingZombie = 2;
			isSpawning = true;
			for (int i = 0; i < spawnNum_CrawlingZombie;)
			{
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);

			if (num == 1) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [0];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;

			} else if (num == 2) {     
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [1];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}  
				if (i > 1) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
			}

		}

			for (int i = 0; i < spawnNum_CrawlingZombie;)
			{
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);

			if (num == 1) {
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				// In this pass, id 1 maps to point 2 and id 2 to point 0.
				Transform positions = spawnPoints_ShortRange [2];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;

			} else if (num == 2) {     
				GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
				Transform positions = spawnPoints_ShortRange [0];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				i++;
				yield return new WaitForSeconds (4);
				enemyCounter++;
			}  
				if (i > 1) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
				Debug.Log ("SubWav1>>>>" + SpawanPoint.Count);
			}

		}
		
		// This loop uses the mid-range arrays, so both must be non-empty. The extra braces give
		// its counter i its own scope.
		spawnNum_Dog = 5;
		{
			int i = 0;
			while (i < spawnNum_Dog)
			{
				GameObject objects = enemyPrefabs_MidRange [Random.Range (0, enemyPrefabs_MidRange.Length)];
				Transform positions = spawnPoints_MidRange [Random.Range (0, spawnPoints_MidRange.Length)];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				yield return new WaitForSeconds (6);
				enemyCounter++;
				Debug.Log ("SpawnDog" + spawnNum_Dog);
				i++;
			}
		}
		
		isSpawning = false;
	}
	
	
	/********************Next Wave********************/
	
	IEnumerator SpawnZombies_Wave4(int wave)
	{	spawnNum_CrawlingZombie = 4;
	
		// Wave 4 spawns 4 short-range enemies with 5-second waits, then 4 mid-range ones with
		// 6-second waits, 44 seconds in all.
		isSpawning = true;
		for (int i = 0; i < spawnNum_CrawlingZombie;)
		{	
			// The drawn id is removed but not used for placement, and there is no refill in this
			// loop beyond refilling all three ids when the pool is empty before a draw.
			if (SpawanPoint.Count == 0) {
				SpawanPoint.Add (1);
				SpawanPoint.Add (2);
				SpawanPoint.Add (3);
			}
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
		
			GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
			// The point is chosen at random from the whole array, independent of the id drawn
			// above.
			Transform positions = spawnPoints_ShortRange [Random.Range (0, spawnPoints_ShortRange.Length)];
			Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
			yield return new WaitForSeconds (5);
			enemyCounter++;
			i++;
		}
	
		spawnNum_Dog = 4;
		Debug.Log("WaveNumber:"+wave+" spawnNum Fast Zombie:"+spawnNum_Dog);
			isSpawning = true;
			for (int i = 0; i < spawnNum_Dog;)
			{
				GameObject objects = enemyPrefabs_MidRange [Random.Range (0, enemyPrefabs_MidRange.Length)];
				Transform positions = spawnPoints_MidRange [Random.Range (0, spawnPoints_MidRange.Length)];
				Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
				yield return new WaitForSeconds (6);
				enemyCounter++;
				i++;
			}
		isSpawning = false;
	}
	
	
	/********************Next Wave********************/
	
	IEnumerator SpawnZombies_Wave5(int wave)
	{
		// Wave 5 runs mid-range first: 4 mid-range enemies, then 3 short-range ones. Each is
		// followed by a 7-second wait, 49 seconds in all, and the pool is not used.
		spawnNum_Dog = 4;
		Debug.Log("WaveNumber:"+wave+" spawnNum Fast Zombie:"+spawnNum_Dog);
		isSpawning = true;
		for (int i = 0; i < spawnNum_Dog; i++)
		{
			GameObject objects = enemyPrefabs_MidRange [Random.Range (0, enemyPrefabs_MidRange.Length)];
			Transform positions = spawnPoints_MidRange [Random.Range (0, spawnPoints_MidRange.Length)];
			Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
			yield return new WaitForSeconds (7);
			enemyCounter++;
		}
	
		spawnNum_CrawlingZombie = 3;
		for (int i = 0; i < spawnNum_CrawlingZombie; i++)
		{	
			GameObject objects = enemyPrefabs_ShortRange [Random.Range (0, enemyPrefabs_ShortRange.Length)];
			Transform positions = spawnPoints_ShortRange [Random.Range (0, spawnPoints_ShortRange.Length)];
			Instantiate (objects, positions.position - new Vector3 (Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range (spawnZOffsetMin, spawnZOffsetMax)), positions.rotation);
			yield return new WaitForSeconds (7);
			enemyCounter++;
		}
		isSpawning = false;
	}
	


	/// <summary>
	/// Destroys nothing. It looks up one object tagged "Zombie" and one tagged "Vehicle", and acts
	/// only when both lookups return null.
	/// </summary>
	void DestroyAllEnemyInScene ()
	{
		
		GameObject ZombieObj = null ;
		GameObject VehicleObj = null ;
		
		ZombieObj = GameObject.FindGameObjectWithTag("Zombie");
		VehicleObj = GameObject.FindGameObjectWithTag("Vehicle");
		if(ZombieObj == null && VehicleObj == null)
		{	
			
			// For waves 1 to 5, zeroing the counter lets Update start the next wave in this same
			// frame, provided no coroutine is running.
			if(waveNumber < 6)
			{
				enemyCounter = 0;
			}
			else
			{
				
				// This branch is reached once UpdateWave has pushed waveNumber to 6.
				if(WeaponsScript.TimeLeft >0 )
				{
					S3_ObjectGameTimer = true;
					Debug.Log("Game Completed"+S3_ObjectGameTimer);
					
				}
				
				// Holding the counter at 1 keeps Update from calling UpdateWave again, so
				// waveNumber stays at 6.
				enemyCounter = 1;
				
				// This branch runs on every frame the scene stays empty, and each run schedules
				// another GameOver call 15 seconds ahead.
				Invoke("GameOver",15);
				
			}
		}
		
	}//endmethod DestroyAllEnemyInScene
	
	
	
	void GameOver()
	{
		// Loads the scene by its name, so a scene called "GameOver" must be included in the build.
		Application.LoadLevel("GameOver");
	}
	
	
	void OnGUI()
	{
		GUI.color = Color.red;
		
		// Redrawn on each GUI pass in red at x 10, y 30, inside a 200 by 100 rectangle.
		GUI.Label (new Rect (10, 30, 200, 100), "WaveNumber : " + waveNumber);
	}
}
