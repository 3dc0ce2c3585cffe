/*
 * Runs a fixed sequence of eleven zombie waves for one scene. Each frame, Update first calls
 * DestroyAllEnemyInScene, which looks for any object tagged Zombie. When none is found, it resets
 * the shared enemyCounter and raises the end flag for the current wave. If the counter is then
 * zero and no wave coroutine is running, UpdateWave advances waveNumber and starts that wave's
 * coroutine. Each wave coroutine keeps isSpawning true while it creates enemies one at a time, two
 * seconds apart, at random spawn points with random offsets. The public isStartWave and isEndWave
 * flags are cleared three seconds later by the WaitToDisappearMsg coroutines.
 */
using UnityEngine;
using System.Collections;
using System;

public class SpawnPositionHighway3Scene2 : MonoBehaviour {

	/// <summary>
	/// Static, so one value is shared by every instance of this component and outlives any single
	/// instance. Each spawn raises it by one, and DestroyAllEnemyInScene sets it to 0 or 1 whenever
	/// no Zombie-tagged object is found. Update starts a new wave only while it is exactly 0.
	/// </summary>
	public static int enemyCounter = 0;
	public GameObject BazookaZombie;

	/// <summary>
	/// Every wave picks from this array with Random.Range(0, Length), so it needs at least one
	/// element. With an empty array, Random.Range(0, 0) returns 0 and indexing element 0 throws.
	/// </summary>
	public Transform[] spawnPoints_ShortRange;
	/// <summary>
	/// Waves 1, 4 and 5 read elements 0 and 1 directly, so this array needs at least two prefabs.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRange;
	/// <summary>
	/// Waves 2 and 3 pick a random element for each of their first five spawns, so any non-empty
	/// length works.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRangeWave1;
	/// <summary>
	/// Waves 2 and 3 pick a random element from here for each of their last five spawns, at
	/// mid-range points.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRangeWave2;
	/// <summary>
	/// Waves 4 to 8 read elements 0 and 1 by index. Element 0 is always placed at short-range
	/// points and element 1 at mid-range points.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRangeWave3;
	/// <summary>
	/// Waves 4 to 11 read elements 0 and 1 by index, with the same split: element 0 at short-range
	/// points, element 1 at mid-range points.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRangeRun;
	
	/// <summary>
	/// The integer Random.Range overload is used for these offsets, so the max is exclusive. For
	/// example, min 1 and max 4 gives offsets of 1, 2 or 3, and equal min and max always give min.
	/// </summary>
	public int spawnXOffsetMin;
	public int spawnXOffsetMax;
	public int spawnZOffsetMin;
	public int spawnZOffsetMax;

	// Track our waves.
	public int waveNumber;
	/// <summary>
	/// Set true as soon as a wave coroutine starts and false only when it has created its last
	/// enemy. This stops Update from starting another wave while the current one is still spawning,
	/// even if the counter is zero.
	/// </summary>
	private bool isSpawning;

	// Retrieve a random spawn Object.
	public Transform[] spawnPoints_MidRange;
	
	// Retrieve a random spawn Object.
	public Transform[] spawnPoints_MidRange1;

	// Retrieve a random spawn Object.
	public Transform[] spawnPoints_lastRange;
	

	// Retrieve a random spawn Object.
	public Transform[] spawnPoints_lastRange1;

	public GameObject[] enemyPrefabs_MidRange;

	public int yieldTimeMin = 2;
	public int yieldTimeMax = 10;

	private int spawnNum_FastZombie;
	private int spawnNum_WalkZombie;
	private int spawnNum_CrawlingZombie;
	private int spawnNum_DrivingZombie;
	public int DefaultSpawnNumber = 5;
	
	public GameObject TruckVehicleObj;
	/// <summary>
	/// Raised in Start. Each start flag is cleared, and each end flag turned into the next start
	/// flag, by the WaitToDisappearMsg coroutines after three seconds.
	/// </summary>
	public bool isStartWave1;

	public bool isEndWave1;

	public bool isStartWave2;
	
	public bool isEndWave2;
	
	public bool isStartWave3;
	
	public bool isEndWave3;
	
	public bool isStartWave4;
	
	public bool isEndWave4;
	
	public bool isStartWave5;
	
	public bool isEndWave5;

	public bool isEndWave6;

	public bool isEndWave7;

	public bool isEndWave8;

	public bool isEndWave9;
	public static bool TargetChange;
	// Use this for initialization
	void Start ()
	{
		// Wave 1's start flag is raised before the first Update, so it is already true when the
		// first wave begins on the first frame.
		isStartWave1 = true;

		// This replaces whatever the field held with a new list. ArrayList stores the two ints as
		// boxed objects, so readers must cast them back.
		SpawnPrefab = new System.Collections.ArrayList();
		
		// you can add elements to your ArrayList using "Add" method
		SpawnPrefab.Add (1);
		
		//you can add any kind of elements like int, float, string, gameobject, class object, etc.
		SpawnPrefab.Add (2);
	}
	
    private int state;
	public int currentDrivingzombie;
	// Update is called once per frame
	void Update ()
	{
		
		// This must run before the check below. It is the only place in this class that lowers
		// enemyCounter, so the same frame's check sees a counter that was just reset when no
		// zombie remained.
		DestroyAllEnemyInScene ();

		// Both conditions are needed. The counter is zero between waves, and isSpawning covers the
		// gap inside a wave before enough Zombie-tagged objects exist to keep the counter from
		// being reset.
		if (enemyCounter == 0 && isSpawning == false) {
			UpdateWave();
		}
		
	}
	
	/// <summary>
	/// Moves to the next wave and starts its coroutine. It is only called from Update after the
	/// previous wave has finished spawning and no Zombie-tagged object remains.
	/// </summary>
	void UpdateWave(){
		
		// The increment comes before the switch, so a waveNumber of 0 starts wave 1. A value above
		// 11 matches no case, and nothing is started.
		waveNumber++;
		switch(waveNumber)
		{
		case 1:
			// StartCoroutine runs the coroutine at once up to its first yield. isSpawning is
			// therefore already true, and the first enemy already created, by the time UpdateWave
			// returns.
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
		case 6:
			StartCoroutine(SpawnZombies_Wave6(waveNumber));
			break;
			
		case 7:
			StartCoroutine(SpawnZombies_Wave7(waveNumber));
			break;
			
		case 8:
			StartCoroutine(SpawnZombies_Wave8(waveNumber));
			break;
			
		case 9:
			StartCoroutine(SpawnZombies_Wave9(waveNumber));
			break;

		case 10:
			StartCoroutine(SpawnZombies_Wave10(waveNumber));
			break;
		
		case 11:
			StartCoroutine(SpawnZombies_Wave11(waveNumber));
			break;
		

			
		}
		
		
	}
	
	/// <summary>
	/// Creates seven enemies over about fourteen seconds. First come two of prefab 0 at short-range
	/// points, then five of prefab 1 at mid-range points.
	/// </summary>
	IEnumerator SpawnZombies_Wave1(int wave){

		spawnNum_CrawlingZombie = 3;
		isSpawning = true;

		int randNum = UnityEngine.Random.Range (1, 3);
		
			for (int i = 0; i < 2; i++)
			{
				GameObject entity = enemyPrefabs_ShortRange[0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				// The offset vector is subtracted, so the random X and Z move the enemy in the
				// negative direction, and the -2 on Y lifts it two units. For example, a point at
				// (10, 0, 5) with offsets 3 and 2 spawns at (7, 2, 3). The rotation is copied from
				// the spawn point.
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				// The counter is raised only after the two-second wait, so each increment trails
				// its Instantiate by that delay.
				enemyCounter++;		
			}

			for (int i = 0; i < 5; i++)
			{
				GameObject entity = enemyPrefabs_ShortRange[1];
				
				// Same placement as above, but drawn from the mid-range spawn points, which must
				// also be non-empty.
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;		
			}

		isSpawning = false;
		
	}
	
	/// <summary>
	/// Creates ten enemies, one every two seconds. Five are random picks from the first wave array
	/// at short-range points, then five random picks from the second wave array at mid-range
	/// points.
	/// </summary>
	IEnumerator SpawnZombies_Wave2(int wave)
	{
		
		isSpawning = true;
		//Spawn 5 enemies near middle door
		for (int i = 0; i < 5; i++)
		{
			// A new random prefab is chosen on each pass, so the same prefab can repeat within the
			// five.
			GameObject entity = enemyPrefabs_ShortRangeWave1[UnityEngine.Random.Range(0, enemyPrefabs_ShortRangeWave1.Length)];
			
			Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
			
			Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
			
			yield return new WaitForSeconds(2);	
			enemyCounter++;		
		}
		
		//Spawn 5 enemies near left door
		for (int i = 0; i < 5; i++)
		{
			GameObject entity = enemyPrefabs_ShortRangeWave2[UnityEngine.Random.Range(0, enemyPrefabs_ShortRangeWave2.Length)];
			
			Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
			
			Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
			
			yield return new WaitForSeconds(2);
			enemyCounter++;	
			
		}
		
		isSpawning = false;
	}
	
	/// <summary>
	/// Runs exactly the same spawn pattern as wave 2: five from the first wave array at short-range
	/// points, then five from the second at mid-range points.
	/// </summary>
	IEnumerator SpawnZombies_Wave3(int wave)
	{
		
		isSpawning = true;
		//Spawn 5 enemies near middle door
		for (int i = 0; i < 5; i++)
		{
			GameObject entity = enemyPrefabs_ShortRangeWave1[UnityEngine.Random.Range(0, enemyPrefabs_ShortRangeWave1.Length)];
			
			Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
			
			Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
			
			yield return new WaitForSeconds(2);	
			enemyCounter++;		
		}
		
		//Spawn 5 enemies near left door
		for (int i = 0; i < 5; i++)
		{
			GameObject entity = enemyPrefabs_ShortRangeWave2[UnityEngine.Random.Range(0, enemyPrefabs_ShortRangeWave2.Length)];
			
			Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
			
			Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
			
			yield return new WaitForSeconds(2);
			enemyCounter++;	
			
		}
		
		isSpawning = false;
	}
	
	/// <summary>
	/// Picks one of two fixed layouts of seven enemies each. Layout 1 spawns three of ShortRange
	/// prefab 0 at short-range points, then two of Wave3 prefab 1 and two of Run prefab 1 at
	/// mid-range points. Layout 2 spawns two of Wave3 prefab 0 at short-range points, three of
	/// ShortRange prefab 1 at mid-range points, and two of Run prefab 0 at short-range points.
	/// </summary>
	IEnumerator SpawnZombies_Wave4(int wave)
	{
		
		isSpawning = true;
		
		// The integer Random.Range(1, 3) excludes 3, so randNum is 1 or 2 with equal odds, and the
		// else-if below covers every remaining case.
		int randNum = UnityEngine.Random.Range (1, 3);
		
		// Writes the chosen layout number to the console each time this wave starts.
		Debug.Log ("Numberrrrrrrrr" + randNum);
		
		if (randNum == 1) {
			
			for (int i = 0; i < 3; i++) {
				GameObject entity = enemyPrefabs_ShortRange [0];

				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;	
				
			}

			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeWave3 [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			
		} else if(randNum == 2) {
			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeWave3 [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;	
				
			}

			for (int i = 0; i < 3; i++) {
				GameObject entity = enemyPrefabs_ShortRange [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;		
			}

			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
		}
		
		isSpawning = false;
	}
	
	/// <summary>
	/// Picks one of two layouts of six enemies, two of each of three prefabs. Layout 1 spawns
	/// ShortRange 0 at short-range points, then Wave3 1 and Run 1 at mid-range points. Layout 2
	/// spawns Wave3 0 at short-range points, ShortRange 1 at mid-range points and Run 0 at
	/// short-range points.
	/// </summary>
	IEnumerator SpawnZombies_Wave5(int wave)
	{
		
		isSpawning = true;
		
		int randNum = UnityEngine.Random.Range (1, 3);
		
		if (randNum == 1) {
			
			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRange [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;	
				
			}
			
			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeWave3 [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			
		} else if(randNum == 2) {
			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeWave3 [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;	
				
			}
			
			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRange [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;		
			}

			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
		}
		
		isSpawning = false;
	}
	
	/// <summary>
	/// Picks one of two layouts of six enemies. Layout 1 spawns three of Wave3 prefab 1 and three
	/// of Run prefab 1, all at mid-range points. Layout 2 spawns three of Wave3 prefab 0 and three
	/// of Run prefab 0, all at short-range points.
	/// </summary>
	IEnumerator SpawnZombies_Wave6(int wave)
	{
		
		isSpawning = true;
		
		int randNum = UnityEngine.Random.Range (1, 3);
		
		Debug.Log ("Numberrrrrrrrr" + randNum);
		
		if (randNum == 1) {
			
			for (int i = 0; i < 3; i++) {
				GameObject entity = enemyPrefabs_ShortRangeWave3 [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;	
				
			}
			
			for (int i = 0; i < 3; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			
		} else if(randNum == 2) {
			for (int i = 0; i < 3; i++) {
				GameObject entity = enemyPrefabs_ShortRangeWave3 [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;	
				
			}

			for (int i = 0; i < 3; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
		}
		
		isSpawning = false;
	}
	/// <summary>
	/// The two layouts differ in size. Layout 1 spawns four of Run prefab 1 at mid-range points,
	/// about eight seconds of spawning. Layout 2 spawns three of Wave3 prefab 0 at short-range
	/// points, about six seconds.
	/// </summary>
	IEnumerator SpawnZombies_Wave7(int wave)
	{
		
		isSpawning = true;
		
		int randNum = UnityEngine.Random.Range (1, 3);
		
		if (randNum == 1) {
			
			for (int i = 0; i < 4; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			
		} else if(randNum == 2) {
			
			for (int i = 0; i < 3; i++) {
				GameObject entity = enemyPrefabs_ShortRangeWave3 [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
		}
		
		isSpawning = false;
	}
	
	/// <summary>
	/// Picks one of two layouts of six enemies. Layout 1 spawns two of Wave3 prefab 1 and four of
	/// Run prefab 1 at mid-range points. Layout 2 spawns two of Wave3 prefab 0 and four of Run
	/// prefab 0 at short-range points.
	/// </summary>
	IEnumerator SpawnZombies_Wave8(int wave)
	{
		
		isSpawning = true;
		
		int randNum = UnityEngine.Random.Range (1, 3);
		
		if (randNum == 1) {
			
			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeWave3 [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;	
				
			}
			
			for (int i = 0; i < 4; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			
		} else if(randNum == 2) {
			for (int i = 0; i < 2; i++) {
				GameObject entity = enemyPrefabs_ShortRangeWave3 [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);
				enemyCounter++;	
				
			}

			for (int i = 0; i < 4; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
		}
		
		isSpawning = false;
	}
	
	/// <summary>
	/// Spawns four enemies of one kind. These are Run prefab 1 at mid-range points or Run prefab 0
	/// at short-range points, chosen at random.
	/// </summary>
	IEnumerator SpawnZombies_Wave9(int wave)
	{
		
		isSpawning = true;
		
		int randNum = UnityEngine.Random.Range (1, 3);
		
		if (randNum == 1) {
			
			for (int i = 0; i < 4; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			
		} else if(randNum == 2) {
			for (int i = 0; i < 4; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
		}
		
		isSpawning = false;
	}
	
	/// <summary>
	/// Same pattern as wave 9. It spawns four of Run prefab 1 at mid-range points or four of Run
	/// prefab 0 at short-range points.
	/// </summary>
	IEnumerator SpawnZombies_Wave10(int wave)
	{
		
		isSpawning = true;
		
		int randNum = UnityEngine.Random.Range (1, 3);
		
		if (randNum == 1) {
			
			for (int i = 0; i < 4; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			
		} else if(randNum == 2) {
			for (int i = 0; i < 4; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
		}
		
		isSpawning = false;
	}
	
	/// <summary>
	/// The last wave reachable through UpdateWave. It spawns five of Run prefab 1 at mid-range
	/// points or five of Run prefab 0 at short-range points.
	/// </summary>
	IEnumerator SpawnZombies_Wave11(int wave)
	{
		
		isSpawning = true;
		
		int randNum = UnityEngine.Random.Range (1, 3);
		
		if (randNum == 1) {
			
			//Spawn 5 enemies near right door
			for (int i = 0; i < 5; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [1];
				
				Transform spawnPoint = spawnPoints_MidRange [UnityEngine.Random.Range (0, this.spawnPoints_MidRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
			
		} else if(randNum == 2) {
			//Spawn 5 enemies near right door
			for (int i = 0; i < 5; i++) {
				GameObject entity = enemyPrefabs_ShortRangeRun [0];
				
				Transform spawnPoint = spawnPoints_ShortRange [UnityEngine.Random.Range (0, this.spawnPoints_ShortRange.Length)];
				
				Instantiate (entity, spawnPoint.position - new Vector3 (UnityEngine.Random.Range (spawnXOffsetMin, spawnXOffsetMax), -2f, UnityEngine.Random.Range (spawnZOffsetMin, spawnZOffsetMax)), spawnPoint.rotation);
				
				yield return new WaitForSeconds(2);	
				enemyCounter++;
			}
		}
		
		// From now on, waveNumber is 11. When no zombie remains, DestroyAllEnemyInScene sets the
		// counter to 1 instead of 0, so Update's check stays false and no further wave is started
		// here.
		isSpawning = false;
	}
	
	
	/// <summary>
	/// Filled in Start with the values 1 and 2. Nothing else in this class reads or changes it.
	/// </summary>
	public System.Collections.ArrayList SpawnPrefab;
	
	public int number;
	
	/// <summary>
	/// Runs every frame from Update, before the wave check. Only when no object tagged Zombie
	/// exists does it reset enemyCounter and set the end flag matching the current waveNumber.
	/// While at least one such object exists, both stay as they are.
	/// </summary>
	void DestroyAllEnemyInScene()
	{
		GameObject findZombie = null;
		// Unity returns one active object with this tag, or null if none exists. Only the null
		// case matters below; which object is found does not.
		findZombie = GameObject.FindGameObjectWithTag("Zombie");
		
		if(findZombie == null)
		{
			// For waves 0 to 10, clearing the counter lets Update start the next wave once
			// spawning has stopped.
			if(waveNumber < 11)
			{
				enemyCounter = 0;
			}
			else
			{
				// At wave 11 or above, the counter is pinned to 1, which keeps Update from calling
				// UpdateWave again. For example, after wave 11's last zombie is gone, the counter
				// becomes 1 on every frame.
				enemyCounter = 1;
			}
		}
		
		
		
		// Runs on every frame with no zombie present, so the flag for the current wave is set
		// again each frame. Waves 10 and 11 have no end flag. In the frame that starts a new wave,
		// the flag set here belongs to the wave that just ended, because waveNumber has not yet
		// been incremented.
		if(findZombie == null)
		{
			if(waveNumber == 1)
			{
				isEndWave1 = true;
			}
			if(waveNumber == 2)
			{
				isEndWave2 = true;
			}
			
			if(waveNumber == 3)
			{
				isEndWave3 = true;
			}
			
			if(waveNumber == 4)
			{
				isEndWave4 = true;
			}
			
			if(waveNumber == 5)
			{
				isEndWave5 = true;
			}
			if(waveNumber == 6)
			{
				isEndWave6 = true;
			}
			if(waveNumber == 7)
			{
				isEndWave7 = true;
			}
			if(waveNumber == 8)
			{
				isEndWave8 = true;
			}
			if(waveNumber == 9)
			{
				isEndWave9 = true;
			}
		}
		
	}
	
	/// <summary>
	/// Draws the current wave number in red in the top-left corner on every GUI event. GUI.color is
	/// set first because it tints the label drawn after it.
	/// </summary>
	void OnGUI()
	{	
		GUI.color = Color.red;
		GUI.Label(new Rect( 10, 30, 200, 100), "WaveNumber : " + waveNumber);
		
	}
	
	/// <summary>
	/// Waits three seconds, then clears wave 1's start flag.
	/// </summary>
	IEnumerator WaitToDisappearMsg_StartWave1()
	{
		yield return new WaitForSeconds(3);
		isStartWave1 = false;
	}
	
	/// <summary>
	/// Waits three seconds, then hands over from wave 1's end flag to wave 2's start flag. The
	/// later EndWave coroutines follow the same pattern for waves 2, 3 and 4.
	/// </summary>
	IEnumerator WaitToDisappearMsg_EndWave1()
	{
		yield return new WaitForSeconds(3);
		isEndWave1 = false;
		isStartWave2 = true;
	}

	/// <summary>
	/// Waits three seconds, then clears wave 2's start flag.
	/// </summary>
	IEnumerator WaitToDisappearMsg_StartWave2()
	{
		yield return new WaitForSeconds(3);
		isStartWave2 = false;
	}
	
	IEnumerator WaitToDisappearMsg_EndWave2()
	{
		yield return new WaitForSeconds(3);
		isEndWave2 = false;
		isStartWave3 = true;
	}

	/// <summary>
	/// Waits three seconds, then clears wave 3's start flag.
	/// </summary>
	IEnumerator WaitToDisappearMsg_StartWave3()
	{
		yield return new WaitForSeconds(3);
		isStartWave3 = false;
	}
	
	IEnumerator WaitToDisappearMsg_EndWave3()
	{
		yield return new WaitForSeconds(3);
		isEndWave3 = false;
		isStartWave4 = true;
	}

	/// <summary>
	/// Waits three seconds, then clears wave 4's start flag.
	/// </summary>
	IEnumerator WaitToDisappearMsg_StartWave4()
	{
		yield return new WaitForSeconds(3);
		isStartWave4 = false;
	}
	
	IEnumerator WaitToDisappearMsg_EndWave4()
	{
		yield return new WaitForSeconds(3);
		isEndWave4 = false;
		isStartWave5 = true;
	}

	/// <summary>
	/// Waits three seconds, then clears wave 5's start flag.
	/// </summary>
	IEnumerator WaitToDisappearMsg_StartWave5()
	{
		yield return new WaitForSeconds(3);
		isStartWave5 = false;
	}
	
	/// <summary>
	/// Waits three seconds, then clears isEndWave5 only and raises no start flag. isEndWave6 itself
	/// is left unchanged.
	/// </summary>
	IEnumerator WaitToDisappearMsg_EndWave6()
	{
		yield return new WaitForSeconds(3);
		isEndWave5 = false;
	}
}
