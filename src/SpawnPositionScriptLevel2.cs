/*
 * Runs this level's enemy waves. Each frame, Update checks the scene for objects tagged Zombie and
 * Vehicle. Once none remain and no spawn coroutine is running, UpdateWave raises waveNumber and
 * starts that wave's coroutine. Each coroutine creates enemy prefabs one at a time at spawn
 * transforms, waits a few seconds between spawns and raises the static enemyCounter, while Update
 * adds vehicles in waves 1 to 5 up to a per-wave cap. Most spawn loops choose their transform
 * through the shared SpawanPoint pool of the numbers 1, 2 and 3, which every pick shrinks and
 * every one of those loops refills. When wave 5 is cleared, waveNumber reaches 6 and
 * DestroyAllEnemyInScene checks a health objective and loads the GameOver scene.
 */
using UnityEngine;
using System.Collections;

public class SpawnPositionScriptLevel2 : MonoBehaviour
{
	
	/// <summary>
	/// The pool branches index this array directly at 0, 1, 2 and 3, so it must hold at least four
	/// transforms. Waves 2 and 5 also pick from it at random.
	/// </summary>
	public Transform[] spawnPoints_ShortRange;
	
	/// <summary>
	/// Every pick uses the int overload of Random.Range, whose max is exclusive, so any element can
	/// be chosen. The array must hold at least one prefab, because Random.Range(0, 0) gives 0 and
	/// indexing an empty array then throws.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRange;
	
	/// <summary>
	/// Picked the same way as the enemy prefabs, but only by Update. Every vehicle made adds one to
	/// enemyCounter.
	/// </summary>
	public GameObject[] VehiclePrefabs;

	
  
	/// <summary>
	/// These are int bounds for Random.Range, so each Max is exclusive: Min 0 and Max 3 give an
	/// offset of 0, 1 or 2. The offset is subtracted from the spawn transform's position.
	/// </summary>
	public int spawnXOffsetMin;
	public int spawnXOffsetMax;
	public int spawnZOffsetMin;
	public int spawnZOffsetMax;
	public int yieldTimeMin = 2;
	public int yieldTimeMax = 10;
	public int DefaultSpawnNumber = 5;
	
	/// <summary>
	/// UpdateWave raises this by one each time the scene is clear. Values 1 to 5 have a coroutine
	/// and a vehicle cap, 6 triggers the end branch in DestroyAllEnemyInScene, and OnGUI shows the
	/// current value.
	/// </summary>
	public int waveNumber = 0;
	

	/// <summary>
	/// Set true at a coroutine's first step and false after its last spawn. It keeps UpdateWave
	/// from starting another wave while enemyCounter has been reset to zero by an empty scene in
	/// the middle of a wave.
	/// </summary>
	private bool isSpawning = false;
	
	/// <summary>
	/// Wave 2 uses only the prefab array, placing those prefabs at short-range points. Wave 5 uses
	/// both arrays.
	/// </summary>
	public Transform[] spawnPoints_MidRange;
	public GameObject[] enemyPrefabs_MidRange;

		
	/// <summary>
	/// The walk, run and crawl counts are assigned just before the loop that uses them.
	/// spawnNum_DrivingZombie counts vehicles in the current wave and is set back to zero by
	/// UpdateWave.
	/// </summary>
	private int spawnNum_RunZombie;
	private int spawnNum_WalkZombie;
	private int spawnNum_CrawlingZombie;
	private int spawnNum_DrivingZombie;
	
	/// <summary>
	/// Static, so it is shared by every instance of this class, and Start does not reset it.
	/// DestroyAllEnemyInScene sets it to 0 when the scene is clear, or to 1 after wave 5.
	/// </summary>
	public static int enemyCounter = 0;
	
	//Spawn points still free in the current spawn loop
	public System.Collections.ArrayList SpawanPoint;
	/// <summary>
	/// Holds the number taken from the pool by the most recent pick. Only one spawn coroutine is
	/// started at a time, so the loops do not overwrite each other's value.
	/// </summary>
	public int num = 0;
	
	/// <summary>
	/// Unity calls Start before the first Update, so the pool already holds 1, 2 and 3 when
	/// UpdateWave starts the first coroutine.
	/// </summary>
	void Start ()
	{
		SpawanPoint = new ArrayList();
		SpawanPoint.Add(1);
		SpawanPoint.Add(2);
		SpawanPoint.Add(3);
		
	} 
	
	// Update is called once per frame
	void Update ()
	{	
		GameObject VehicleAdded = null;
	
		// FindGameObjectWithTag returns one tagged object or null. The lookup happens once per
		// frame, before any vehicle is made, so at most one vehicle is created per frame.
		VehicleAdded = GameObject.FindGameObjectWithTag("Vehicle");
		
		// Runs before the wave check, so a clear scene resets enemyCounter and advances the wave
		// in the same frame.
		DestroyAllEnemyInScene();
		
		
		// Both conditions are needed. The counter is zero whenever the scene is empty, and that
		// can happen between spawns while a coroutine is still waiting.
		if(enemyCounter == 0 && !isSpawning)
			UpdateWave();
		
		//wave1	
		if(waveNumber ==1)
		{	
			
			//------ SpawnVehicles----------
			// A new car is made only when none is tagged on the road. It counts as one enemy, so
			// the next wave waits for it to go.
			if (VehicleAdded == null && spawnNum_DrivingZombie < 3)
	        {
				// The x position is a float between -2 and 2, y is 0, and z comes from the int
				// overload of Random.Range.
				GameObject vehicle_go = VehiclePrefabs[Random.Range(0, VehiclePrefabs.Length)];
				Instantiate(vehicle_go, new Vector3(Random.Range(-2f,2f), 0, (Random.Range(211,200))), Quaternion.Euler(0,0,0));
	            // Vehicle caps per wave are 3, 4, 2, 3 and 4. Vehicle spawning does not check
	            // isSpawning, so vehicles keep arriving alongside the zombie coroutine.
	            enemyCounter++;
	            spawnNum_DrivingZombie++;
			}
			
			//------------------------------
			
		}
		else if(waveNumber ==2)
		{	
			
			//------ SpawnVehicles----------
			if (VehicleAdded == null && spawnNum_DrivingZombie < 4)
	        {
				// Wave 2 allows up to four vehicles.
				GameObject vehicle_go = VehiclePrefabs[Random.Range(0, VehiclePrefabs.Length)];
				Instantiate(vehicle_go, new Vector3(Random.Range(-2f,2f), 0, (Random.Range(211,200))), Quaternion.Euler(0,0,0));
	            enemyCounter++;
	            spawnNum_DrivingZombie++;
			}
			
			//------------------------------
		
		}
		else if(waveNumber ==3)
		{	
			
			//------ SpawnVehicles----------
			if (VehicleAdded == null && spawnNum_DrivingZombie < 2)
	        {
				// Wave 3 allows up to two vehicles.
				GameObject vehicle_go = VehiclePrefabs[Random.Range(0, VehiclePrefabs.Length)];
				Instantiate(vehicle_go, new Vector3(Random.Range(-2f,2f), 0, (Random.Range(211,200))), Quaternion.Euler(0,0,0));
	            enemyCounter++;
	            spawnNum_DrivingZombie++;
			}
			
			//------------------------------
		
		}
		else if(waveNumber ==4)
		{	
			
			//------ SpawnVehicles----------
			if (VehicleAdded == null && spawnNum_DrivingZombie < 3)
	        {
				// Wave 4 allows up to three vehicles.
				GameObject vehicle_go = VehiclePrefabs[Random.Range(0, VehiclePrefabs.Length)];
				Instantiate(vehicle_go, new Vector3(Random.Range(-2f,2f), 0, (Random.Range(211,200))), Quaternion.Euler(0,0,0));
	            enemyCounter++;
	            spawnNum_DrivingZombie++;
			}
			
			//------------------------------
		
		}
		else if(waveNumber ==5)
		{	
			
			//------ SpawnVehicles----------
			if (VehicleAdded == null && spawnNum_DrivingZombie < 4)
	        {
				// Wave 5 allows up to four vehicles.
				GameObject vehicle_go = VehiclePrefabs[Random.Range(0, VehiclePrefabs.Length)];
				Instantiate(vehicle_go, new Vector3(Random.Range(-2f,2f), 0, (Random.Range(211,200))), Quaternion.Euler(0,0,0));
	            enemyCounter++;
	            spawnNum_DrivingZombie++;
			}
			
			//------------------------------
	
		}

	}
	
	/// <summary>
	/// StartCoroutine runs the coroutine body up to its first yield straight away, so isSpawning is
	/// already true when Update continues. From 6 upward, no case matches and nothing starts.
	/// </summary>
	void UpdateWave()
	{
		waveNumber++;
		// Resetting the vehicle count here gives each new wave its own vehicle cap.
		spawnNum_DrivingZombie = 0;
		switch (waveNumber)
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
	/// Spawns 2 walk, 3 run and 3 crawl zombies, 8 in all, from the short-range prefabs. The walk
	/// loop waits 5 seconds after each spawn and the other two loops wait 4.
	/// </summary>
	IEnumerator SpawnZombies_Wave1(int wave)
	{
		
		//Spawn Walk zombies
		spawnNum_WalkZombie = 2;
		isSpawning = true;
		for (int i = 0; i < spawnNum_WalkZombie; )
        {
			
			// The ArrayList holds boxed ints, so the cast unboxes the value. Remove compares by
			// value and drops the first entry equal to num, so a number can be picked again in the
			// same cycle only if the pool held it more than once.
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			// Only 1 and 2 have branches in this loop. A pick of 3 is removed without a spawn, i
			// stays the same, and the loop picks again without waiting. Example: from {1,2,3},
			// picking 2 spawns at point 1 and leaves {1,3}; picking 3 only shrinks the pool to
			// {1}; picking 1 spawns at point 0 and ends the loop.
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[0];
			
	            // Subtracting -2 in y lifts the enemy 2 units. Example: a point at (10, 0, 50)
	            // with an x offset of 2 and a z offset of 5 gives (8, 2, 45).
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				// enemyCounter rises only after the wait, so during each wait it lags the enemies
				// already placed by one. isSpawning, not the counter, blocks the next wave during
				// that time.
				yield return new WaitForSeconds( 5 );
				enemyCounter++;
			}
			else if(num ==2)
			{
			   	GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 5 );
				enemyCounter++;
				
			}
			
			// True only after the second spawn. The refill appends 1, 2 and 3 to whatever is left,
			// so a 3 that was never picked stays, and the pool becomes {3,1,2,3}.
			if(i > 1)
			{
				Debug.Log("At End");
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
			}
			
        }
        
        //Spawn Run zombies
		spawnNum_RunZombie = 3;
		// All three numbers spawn here, so every pick advances i. Number 3 uses point 3.
		for (int i = 0; i < spawnNum_RunZombie; )
        {	
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[0];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
				
			}
			else if(num == 3)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[3];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			
			// Runs after the third spawn. Three picks remove three entries, and any leftover
			// entries stay in front of the new 1, 2 and 3.
			if(i > 2)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
			}
        }
        
        //Spawn Crawling zombies
		spawnNum_CrawlingZombie = 3;
		for (int i = 0; i < spawnNum_CrawlingZombie; )
        {
			
			// Same three-way pick as the run loop, except that number 3 maps to point 2 here.
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
				Debug.Log("hdghdhdhd");
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[0];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
					
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
				
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
				
			}
			else if(num == 3)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[2];
				
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			if(i > 2)
			{
				Debug.Log("At End");
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
			}
			
			
        }
       	
		// Cleared only after the last counter increment. From then on, the next frame with no
		// tagged Zombie or Vehicle advances to wave 2.
		isSpawning = false;
	} // End of IEnumerator SpawnZombies()


///===========Wave 2================	
	IEnumerator SpawnZombies_Wave2(int wave)
	{
		
		//Spawn Walk zombies
		spawnNum_WalkZombie = 1;
		// Wave 2 spawns 1 walk, 3 run and 3 crawl zombies, 7 in all, waiting 4 seconds after each
		// spawn.
		isSpawning = true;
		Debug.Log("WaveNumber:" + wave + " spawnNum Walk Zombie:" + spawnNum_WalkZombie);
		// Does not use the pool. The point is chosen at random from the whole short-range array,
		// so two spawns can share a point.
		for (int i = 0; i < spawnNum_WalkZombie; )
        {
		
	        GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	        Transform position = spawnPoints_ShortRange[Random.Range(0, spawnPoints_ShortRange.Length)];
			
	        Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
			yield return new WaitForSeconds( 4 );
			enemyCounter++;
			i++;
		}
		
		//Spawn Run zombies
		spawnNum_RunZombie = 3;
		// Uses mid-range prefabs at short-range points. Number 1 maps to point 1, 2 to point 2,
		// and 3 to point 0.
		for (int i = 0; i < spawnNum_RunZombie; )
		
        {	
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
			    GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
	            Transform position = spawnPoints_ShortRange[2];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
				
			}
			else if(num == 3)
			{
			    GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
	            Transform position = spawnPoints_ShortRange[0];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
				
			}
			
			if(i > 2)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
			}
			
        }
        
        //Spawn Crawling zombies
		spawnNum_CrawlingZombie = 3;
		// The mapping changes for this loop: number 1 uses point 3, 2 uses point 0, and 3 uses
		// point 2.
		for (int i = 0; i < spawnNum_CrawlingZombie; )
        {
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
	            Transform position = spawnPoints_ShortRange[3];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
					
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
			    GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
	            Transform position = spawnPoints_ShortRange[0];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
				
			}
			else if(num == 3)
			{
			    GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
	            Transform position = spawnPoints_ShortRange[2];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			
			if(i > 2)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
			}
			
        }
       	
		// Wave 2 is done spawning, and the wave ends once no tagged zombie or vehicle remains.
		isSpawning = false;
	} // End of IEnumerator SpawnZombies()
	
	
	
///===========Wave 3================	
	IEnumerator SpawnZombies_Wave3(int wave)
	{
		
		//Spawn Walk zombies
		spawnNum_WalkZombie = 3;
		// Wave 3 spawns 3 walk, 3 run and 3 crawl zombies, 9 in all, from the short-range prefabs,
		// waiting 4 seconds after each spawn.
		isSpawning = true;
		for (int i = 0; i < spawnNum_WalkZombie; )
        {
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			// For the walk loop, number 1 uses point 0, 2 uses point 1, and 3 uses point 3.
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[0];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
				
			}
			else if(num ==2)
			{
			   	GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 3)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[3];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			
			if(i > 2)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
			}
			
        }
        
        //Spawn Run zombies
		spawnNum_RunZombie = 3;
		// Each spawn advances i once. With spawnNum_RunZombie = 3, the third spawn takes i from 2
		// to 3, past the refill check at i > 2.
		for (int i = 0; i < spawnNum_RunZombie; )
        {	
			// For the run loop, number 1 uses point 2, 2 uses point 3, and 3 uses point 1.
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[2];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[3];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 3)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			
			if(i > 2)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
			}
			
        }
        
        //Spawn Crawling zombies
		spawnNum_CrawlingZombie = 3;
		for (int i = 0; i < spawnNum_CrawlingZombie; )
        {
			// Same number-to-point mapping as the run loop above: 1 to point 2, 2 to point 3, 3 to
			// point 1.
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[2];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
					
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[3];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
				
			}
			else if(num == 3)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			
			if(i > 2)
			{
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				SpawanPoint.Add(3);
			}
			
        }
       	
		// Wave 3 is done spawning.
		isSpawning = false;
	} // End of IEnumerator SpawnZombies()
	
	
	
///===========Wave 4================	
	IEnumerator SpawnZombies_Wave4(int wave)
	{
		
		//Spawn Run zombies
		spawnNum_RunZombie = 2;
		// Wave 4 runs four loops of two spawns each, 8 zombies in all. Every loop handles only
		// numbers 1 and 2 and refills with only 1 and 2, so 3 entries left from earlier waves are
		// removed without a spawn when picked and are never added back.
		isSpawning = true;
		for (int i = 0; i < spawnNum_RunZombie; )
		{

			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[0];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
				
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			
			// True after the second spawn of this loop. Example: from {1,2,3}, picking 3 discards
			// it, then 1 and 2 spawn, and the refill leaves {1,2}.
			if(i > 1)
			{
				Debug.Log("At End");
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
			}
			
        }
        
        //Spawn Run zombies
		for (int i = 0; i < spawnNum_RunZombie; )
        {	
			// Reuses spawnNum_RunZombie, which is still 2, and places the spawns at points 2 and 3
			// instead of 0 and 1.
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
				
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[2];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
				
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[3];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
	
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			
			if(i > 1)
			{
				Debug.Log("At End");
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
			}
			
        }
        
        
        //Spawn Crawling zombies
		spawnNum_CrawlingZombie = 2;
		// The first crawl loop uses points 0 and 1.
		for (int i = 0; i < spawnNum_CrawlingZombie; )
        {
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[0];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
					
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
				
			}
			
			if(i > 1)
			{
				Debug.Log("At End");
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				// Logs the pool size after the refill. The size can exceed 2 only if a 3 was still
				// left in the pool.
				Debug.Log("SubWav2>>>>" + SpawanPoint.Count);
			}
			
			
        }
        
        //Spawn Crawling zombies
		for (int i = 0; i < spawnNum_CrawlingZombie; )
        {
			// The second crawl loop reuses the count of 2, with number 1 at point 2 and number 2
			// at point 1.
			num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
			SpawanPoint.Remove(num);
			
			if(num == 1)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[2];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
					
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
			}
			else if(num == 2)
			{
			    GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	            Transform position = spawnPoints_ShortRange[1];
			
	            Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
				i++;
				yield return new WaitForSeconds( 4 );
				enemyCounter++;
				
			}
			
			if(i > 1)
			{
				Debug.Log("At End");
				SpawanPoint.Add(1);
				SpawanPoint.Add(2);
				Debug.Log("SubWav2>>>>" + SpawanPoint.Count);
			}
			
			
        }
       	
		// Wave 4 is done spawning.
		isSpawning = false;
	} // End of IEnumerator SpawnZombies()
	
	
	
	/// <summary>
	/// Wave 5 does not touch the pool. It spawns 4 short-range enemies at random short-range
	/// points, then 3 mid-range enemies at random mid-range points, waiting 6 seconds after each
	/// spawn.
	/// </summary>
	IEnumerator SpawnZombies_Wave5(int wave)
	{
		
		//Run Spawn
		spawnNum_RunZombie = 4;
		isSpawning = true;
		for (int i = 0; i < spawnNum_RunZombie; )
        {
	        GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
	        Transform position = spawnPoints_ShortRange[Random.Range(0, spawnPoints_ShortRange.Length)];
			
	        Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
			yield return new WaitForSeconds( 6 );
			enemyCounter++;
			
			i++;
		}

		//Crwal Spawn
		spawnNum_CrawlingZombie = 3;
		for (int i = 0; i < spawnNum_CrawlingZombie; )
        {
	        GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
	        // spawnPoints_MidRange must hold at least one transform, since Random.Range(0, 0)
	        // gives 0.
	        Transform position = spawnPoints_MidRange[Random.Range(0, spawnPoints_MidRange.Length)];
			
	        Instantiate(enemy, position.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2.0f, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), position.rotation );
			
			yield return new WaitForSeconds( 6 );
			enemyCounter++;
        
			i++;	
		}
		
		// Once this is false and the scene is clear, UpdateWave moves waveNumber to 6, which has
		// no coroutine.
		isSpawning = false;
		
	} // End of IEnumerator SpawnZombies()

	/// <summary>
	/// Nothing is destroyed here. The method only checks whether any object tagged Zombie or
	/// Vehicle exists and, when none does, resets the counter or, from wave 6 on, runs the
	/// end-of-level step.
	/// </summary>
	void DestroyAllEnemyInScene()
	{
		GameObject ZombieCheck = null;
		GameObject FirstCarCheck = null;
		
	    ZombieCheck = GameObject.FindGameObjectWithTag("Zombie");
		FirstCarCheck = GameObject.FindGameObjectWithTag("Vehicle");
		
		if (ZombieCheck == null && FirstCarCheck == null)
		{
			// Below 6, an empty scene always means the current wave is cleared, whatever
			// enemyCounter held.
			if(waveNumber < 6)
			{
				enemyCounter = 0;
			}
			else
			{
				// WeaponsScript.health and WeaponsScript.S2_ObjectFlagPlayerHealth are static, so
				// they are read and set without a reference to any instance. A health of 75 or
				// more sets the objective flag.
				if(WeaponsScript.health >= 75.0f)
				{
					Debug.Log("HealthOBjAchive");
					WeaponsScript.S2_ObjectFlagPlayerHealth = true;
				}
				
				// Keeping the counter at 1 stops Update from calling UpdateWave again after the
				// last wave.
				enemyCounter = 1;
				// Invoke looks up the method by its name string, so renaming GameOver without
				// changing this string stops the scene change.
				Invoke("GameOver", 5.0f);
			}
			 
		}
	}
	
	 void GameOver()
	{
	    // The scene is loaded by name, so a scene named GameOver must be included in the build.
	    Application.LoadLevel ("GameOver");
	}
	
	/// <summary>
	/// Draws the current wave number in red at the top-left corner of the screen on every GUI
	/// event.
	/// </summary>
	void OnGUI(){
	GUI.color =Color.red;
	GUI.Label(new Rect(10,30,200,100),"WaveNumber : "+waveNumber);
	}
	
} // End of Class
