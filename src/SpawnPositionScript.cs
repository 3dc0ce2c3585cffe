/*
 * Runs a wave-based enemy spawner. Each frame, Update first calls DestroyAllEnemyInScene, which
 * zeroes the shared static enemyCounter once no Zombie- or Vehicle-tagged object remains. When the
 * counter is zero and no spawn coroutine is running, UpdateWave advances waveNumber and starts
 * that wave's coroutine. Each coroutine sets isSpawning, then repeatedly draws and removes a
 * number from the SpawanPoint pool, maps it to a spawnPoints_ShortRange entry, instantiates a
 * prefab there with a random offset and waits, refilling the pool when a group's count is reached.
 * Waves 3 to 5 also spawn vehicles from Update one at a time, and after wave 5 clears the GameOver
 * scene is loaded.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Unity calls Start, Update and OnGUI on this component. The coroutines index
/// spawnPoints_ShortRange at 0 to 3, so that Inspector array needs at least four entries, and each
/// prefab array used needs at least one, or the random index throws.
/// </summary>
public class SpawnPositionScript : MonoBehaviour {
	
	//近距離
	public Transform[] spawnPoints_ShortRange; 
	/// <summary>
	/// Every zombie in the coroutines is picked at random from this array, except the fast groups
	/// of waves 2 and 3, which use enemyPrefabs_MidRange.
	/// </summary>
	public GameObject[] enemyPrefabs_ShortRange;

	//クルマ
	public GameObject[] VehiclePrefabs;
	
	//spawnPointからのオフセット
	public int spawnXOffsetMin;
	/// <summary>
	/// The coroutines subtract a random integer in [Min, Max) from the spawn point's x, and the Z
	/// pair does the same for z. Random.Range's int form excludes Max, so Max must exceed Min to
	/// give any spread; equal values give a fixed offset of Min.
	/// </summary>
	public int spawnXOffsetMax;
	public int spawnZOffsetMin;
	public int spawnZOffsetMax; 

	//Waveの数
	public int waveNumber;

	//Waveを変更するかどうか
	private bool isSpawning;


	/// <summary>
	/// Static, so every instance of this script shares it. In this class each zombie adds one after
	/// its wait, each vehicle adds one when it spawns, and DestroyAllEnemyInScene sets it to 0 or
	/// 1, so Update's wave check rests on the scene search rather than on counting kills.
	/// </summary>
	public static int enemyCounter= 0;
	
	public Transform[] spawnPoints_MidRange;
	/// <summary>
	/// Prefab source for the fast-zombie groups of waves 2 and 3, which are still placed at
	/// spawnPoints_ShortRange entries 2 and 3.
	/// </summary>
	public GameObject[] enemyPrefabs_MidRange;
	
	/// <summary>
	/// Per-group target counts, assigned by each coroutine just before the loop that reads them.
	/// </summary>
	private int spawnNum_FastZombie;
	private int spawnNum_WalkZombie;
	/// <summary>
	/// Vehicles spawned in the current wave, compared in Update against the caps of 4, 5 and 6 for
	/// waves 3, 4 and 5.
	/// </summary>
	private int spawnNum_DrivingZombie;

	//ゾンビのスポーン位置(数字でSpawnROOMの位置を管理)
	public System.Collections.ArrayList SpawanPoint;

	//選ばれたスポーン位置
	public int num;

	void Start () {
		// Seeds the pool before the first Update can start wave 1, because every coroutine's first
		// step indexes into this list. Wave 1 maps 1, 2 and 3 to short-range points 1, 0 and 2.
		SpawanPoint= new System.Collections.ArrayList();
		SpawanPoint.Add(1);
		SpawanPoint.Add(2);
		SpawanPoint.Add(3);
	}

	void Update () {
	   GameObject VEHICLE=null;
       // A null result means no active Vehicle-tagged object exists, which is the condition for
       // spawning the next vehicle below.
       VEHICLE = GameObject.FindGameObjectWithTag("Vehicle");
		// Runs before the wave check so that a cleared scene zeroes enemyCounter in the same frame
		// the check reads it.
		DestroyAllEnemyInScene();

		  // isSpawning keeps the wave from advancing while its coroutine is between spawns, since
		  // the scene can be empty then if earlier zombies are already gone.
		  if(enemyCounter==0 && isSpawning==false)
			{
					// StartCoroutine runs the new coroutine up to its first yield immediately, and
					// each coroutine sets isSpawning before yielding. The next frame therefore
					// already sees isSpawning true.
					UpdateWave();//waveを次に進める
		    
		}
		//wave3 (クルマを召喚)
		if (waveNumber== 3 ){
			// The count is set back to 0 when a new wave starts, so each wave spawns at most its
			// limit of vehicles, one at a time while no Vehicle-tagged object exists.
			if(VEHICLE==null && spawnNum_DrivingZombie < 4)
				{
		        // Any VehiclePrefabs entry may be picked. The vehicle is placed at y 0 with x
		        // randomly within 2 units of 0, and with no rotation.
		        GameObject Vehicle_0 = VehiclePrefabs[Random.Range(0,VehiclePrefabs.Length)];
					Instantiate(Vehicle_0, new Vector3(Random.Range(-2f,2f),0,Random.Range(211,200)),Quaternion.Euler(0,0,0));
						// The vehicle's tag keeps DestroyAllEnemyInScene from resetting
						// enemyCounter, so the wave cannot advance while a vehicle is in the
						// scene.
						enemyCounter ++;
						spawnNum_DrivingZombie++;
					
				}
		}//wave4 (クルマを召喚)
		else if(waveNumber== 4 ){
			// Same one-at-a-time rule with a cap of 5. Example: once the current vehicle is gone
			// and the count is 4, one more spawns and the count becomes 5, after which no more
			// spawn this wave.
			if(VEHICLE==null && spawnNum_DrivingZombie < 5)
				{
	        GameObject Vehicle_0 = VehiclePrefabs[Random.Range(0,VehiclePrefabs.Length)];
				Instantiate(Vehicle_0, new Vector3(Random.Range(-2f,2f),0,Random.Range(211,200)),Quaternion.Euler(0,0,0));
						enemyCounter ++;
						spawnNum_DrivingZombie++;
				
				}
		}
		//最後
		else if(waveNumber== 5 ){
			// Cap of 6 for the last wave.
			if(VEHICLE==null && spawnNum_DrivingZombie < 6)
				{
	        GameObject Vehicle_0 = VehiclePrefabs[Random.Range(0,VehiclePrefabs.Length)];
					Instantiate(Vehicle_0, new Vector3(Random.Range(-2f,2f),0,Random.Range(211,200)),Quaternion.Euler(0,0,0));
						enemyCounter ++;
						spawnNum_DrivingZombie++;
				}
		}
	}
	
	/// <summary>
	/// Advances waveNumber by one and starts the matching coroutine. For 6 and above no case
	/// matches, so nothing spawns and isSpawning stays false; if the scene is empty,
	/// DestroyAllEnemyInScene loads GameOver on the next frame.
	/// </summary>
	void UpdateWave()
	{
		waveNumber++;
		spawnNum_DrivingZombie = 0;
		
		// waveに応じたSpawnZombieをstart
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
	/// Spawns three walkers 2 seconds apart, drawing each location from the pool without
	/// replacement. With the pool at 1, 2, 3 from Start, each of points 1, 0 and 2 is used once in
	/// random order; for example, draws 3, 1, 2 use points 2, 1, 0.
	/// </summary>
	IEnumerator SpawnZombies_Wave1(int wave)
	{
		//値は今のところは基本武器による無双を目指しているため、初期値は低め
		spawnNum_WalkZombie = 3;

		//wave処理完了するまでwaveを変更しない
		isSpawning = true;
		
		//wave1　（Walk Zombieを３体召喚）
		int count = 0;
		while(count < spawnNum_WalkZombie)
		{

            // The int form of Random.Range excludes the max, so any pool index can be picked. The
            // pool must hold at least one value at every draw, or the indexer throws.
            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            // ArrayList.Remove drops the first element equal to the boxed value, so a drawn number
            // cannot come up again until a refill adds it back.
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                // The Instantiate below subtracts the offset vector, so the -2 in y lifts the
                // zombie 2 units above the point. Example: point (10,0,50) with offsets 2 and 3
                // gives (8,2,47), using the point's rotation.
                Transform pos = spawnPoints_ShortRange[1];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(2f);
                // The counter rises only after the wait, so during the wait it does not yet
                // include this zombie; isSpawning is what holds the wave meanwhile.
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[0];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(2f);
                enemyCounter++;
            }
			else if (num == 3)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[2];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(2f);
                enemyCounter++;
            }
			// After the third spawn the pool is empty, so it is refilled with 1 to 4. In Wave2's
			// loops only 1 and 2 have branches, so drawing 3 or 4 just removes it, and the loop
			// draws again with no wait and no count change.
			if (count > 2)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
            }
        }
		isSpawning = false;
	}

	/// <summary>
	/// Spawns two walker groups of two, then two fast zombies, 4 seconds apart. Pool values 1 and 2
	/// map to points 0 and 2 in the first group, 1 and 3 in the second, and 2 and 3 for the fast
	/// group.
	/// </summary>
	IEnumerator SpawnZombies_Wave2(int wave)
	{
		//値は今のところは基本武器による無双を目指しているため、初期値は低め
		spawnNum_WalkZombie = 2;
		
		//wave処理完了するまでwaveを変更しない
		isSpawning = true;
		
		//wave２　（Walk Zombieを２体召喚）
		int count = 0;
		while(count < spawnNum_WalkZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[0];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[2];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            // Example: with the pool at 1,2,3,4 after wave 1, drawing 1 then 2 leaves 3,4, and
            // this adds 1,2, giving 3,4,1,2 for the next group.
            if (count > 1)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
            }
        }
		// count is reused by each group, so it must go back to 0 or the next while would be
		// skipped.
		count = 0;
		
		while(count < spawnNum_WalkZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[1];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
			else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[3];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
			if (count > 1)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
            }
        }
		//wave２　（Fast Zombieを２体召喚）
		
		spawnNum_FastZombie= 2;
		count = 0;
		// Same draw, remove and refill cycle as the walker groups, but the prefab comes from
		// enemyPrefabs_MidRange.
		while(count < spawnNum_FastZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
            {
                GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
                Transform pos = spawnPoints_ShortRange[2];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
                Transform pos = spawnPoints_ShortRange[3];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            if (count > 1)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
            }
        }
		// Cleared only after the last spawn's wait, so Update can advance the wave from then on
		// once the scene search comes up empty.
		isSpawning = false;
	}

	
	/// <summary>
	/// Has the same groups, sizes, timing and point mapping as Wave2. The only difference is that
	/// the final refill also adds 3, so Wave4's three-way branches have that value available.
	/// </summary>
	IEnumerator SpawnZombies_Wave3(int wave)
	{
		//値は今のところは基本武器による無双を目指しているため、初期値は低め
		spawnNum_WalkZombie = 2;
		
		//wave処理完了するまでwaveを変更しない
		isSpawning = true;
		
		//wave３　（Walk Zombieを２体召喚）
		int count = 0;
		while(count < spawnNum_WalkZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[0];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[2];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            if (count > 1)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
            }
        }
		count = 0;
		// The refill at the end of the previous loop ran just before it exited, so 1 and 2 are
		// both in the pool here and this loop can finish.
		while(count < spawnNum_WalkZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[1];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[3];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
			if (count > 1)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
            }
        }
		//wave3　（Fast Zombieを２体召喚）
		
		spawnNum_FastZombie= 2;
		count = 0;
		while(count < spawnNum_FastZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
                Transform pos = spawnPoints_ShortRange[2];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_MidRange[Random.Range(0, enemyPrefabs_MidRange.Length)];
                Transform pos = spawnPoints_ShortRange[3];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            if (count > 1)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
            }
        }
		isSpawning = false;
	}
	/// <summary>
	/// Spawns two groups of three from enemyPrefabs_ShortRange, 4 seconds apart. Pool values 1, 2
	/// and 3 map to points 1, 0 and 2, and each group refills 1, 2, 3 after its third spawn.
	/// </summary>
	IEnumerator SpawnZombies_Wave4(int wave)
	{
		//値は今のところは基本武器による無双を目指しているため、初期値は低め
		spawnNum_WalkZombie = 3;
		
		//wave処理完了するまでwaveを変更しない
		isSpawning = true;
		
		//wave４　（Walk Zombieを３体召喚）
		int count = 0;
		while(count < spawnNum_WalkZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[1];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[0];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
			else if (num == 3)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[2];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;

                yield return new WaitForSeconds(4f);
            }
			if (count > 2)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
            }
        }

		spawnNum_FastZombie= 3;
		Debug.Log("WaveNumber:"+wave+" spawnNum Walk Zombie:"+spawnNum_FastZombie);
		count = 0;
		// The second group also needs 1, 2 and 3 to each be drawn once; leftover values without a
		// branch are removed as they come up.
		while(count < spawnNum_FastZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[1];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[0];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
			else if (num == 3)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[2];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;

                yield return new WaitForSeconds(4f);
            }
			if (count > 2)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
            }
        }
		isSpawning = false;
	}
	/// <summary>
	/// Spawns a walker group of three, with values 1, 2, 3 mapped to points 1, 0, 2. It then spawns
	/// two groups sized by spawnNum_FastZombie that take prefabs from enemyPrefabs_ShortRange,
	/// mapping 1 and 2 to points 0 and 2 and then to 1 and 3.
	/// </summary>
	IEnumerator SpawnZombies_Wave5(int wave)
	{
		//値は今のところは基本武器による無双を目指しているため、初期値は低め
		spawnNum_WalkZombie = 3;
		Debug.Log("WaveNumber:"+wave+" spawnNum Walk Zombie:"+spawnNum_WalkZombie);

		
		//wave処理完了するまでwaveを変更しない
		isSpawning = true;
		
		//wave５　（Walk Zombieを３体召喚）
		int count = 0;
		while(count < spawnNum_WalkZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[1];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[0];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
			else if (num == 3)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[2];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;

                yield return new WaitForSeconds(4f);
            }
			// The refill adds 1 to 4, so the two-value loops that follow may draw 3 or 4; these
			// are removed without spawning until 1 and 2 have each been drawn.
			if (count > 2)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
                SpawanPoint.Add(3);
                SpawanPoint.Add(4);
            }
        }



		spawnNum_FastZombie= 2;
		Debug.Log("WaveNumber:"+wave+" spawnNum Walk Zombie:"+spawnNum_FastZombie);
		count = 0;
		while(count < spawnNum_FastZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[0];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[2];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            if (count > 1)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
			}
        }
		count = 0;
		// The refill at the end of the previous loop guarantees that 1 and 2 are in the pool when
		// this second group starts.
		while(count < spawnNum_FastZombie)
		{

            num = (int)SpawanPoint[Random.Range(0, SpawanPoint.Count)];
            SpawanPoint.Remove(num);
            if (num == 1)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[1];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            else if (num == 2)
			{
                GameObject enemy = enemyPrefabs_ShortRange[Random.Range(0, enemyPrefabs_ShortRange.Length)];
                Transform pos = spawnPoints_ShortRange[3];
                //多少位置をズラして召喚位置に関してゾンビを出す
                Instantiate(enemy, pos.position - new Vector3(Random.Range(spawnXOffsetMin, spawnXOffsetMax), -2, Random.Range(spawnZOffsetMin, spawnZOffsetMax)), pos.rotation);
                count++;
                yield return new WaitForSeconds(4f);
                enemyCounter++;
            }
            if (count > 1)
            {
                SpawanPoint.Add(1);
                SpawanPoint.Add(2);
			}
        }
		// After this, with the scene empty, Update moves to wave 6, where UpdateWave starts
		// nothing.
		isSpawning = false;
	}
	
	
	//シーン内に敵がいなければカウンターをリセットする
	void DestroyAllEnemyInScene()
	{
		GameObject Enemies= null;
		GameObject Vehicle= null;
		
		// FindGameObjectWithTag returns a single active object or null, so these two calls only
		// test whether any Zombie or Vehicle exists, not how many.
		Enemies=  GameObject.FindGameObjectWithTag("Zombie");
		Vehicle=  GameObject.FindGameObjectWithTag("Vehicle");
		
		// The counter is changed only when both searches return null; while any tagged object
		// remains it keeps its value.
		if(Enemies==null && Vehicle==null){ 
			// Example: after wave 5 clears, UpdateWave raises waveNumber to 6 with no coroutine,
			// so on the next frame this test fails and the else branch runs.
			if(waveNumber < 6)
			{		enemyCounter=0;
			
				}
			else
			{
				//全waveが終わったらGameOverシーンへ
				enemyCounter=1;
				// Setting the counter to 1 first stops the wave check later in this frame's Update
				// from calling UpdateWave again.
				Application.LoadLevel("GameOver");
			}
		}
	}
	
	/// <summary>
	/// Draws the current waveNumber in red near the top-left of the screen on each GUI pass. The
	/// color set here also applies to any later GUI calls in this OnGUI.
	/// </summary>
	void OnGUI()
	{
		//waveNumber確認用
		GUI.color=Color.red;
		GUI.Label(new Rect(10, 30, 200, 100), "WaveNumber : "+waveNumber);
	}
}
