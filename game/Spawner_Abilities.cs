using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Spawner_ power ups.
/// </summary>

[Serializable]
public class Spawner_Abilities : MonoBehaviour
{
	public float spawnDelay;
	public bool spawningObject;
	public GameObject[] objectsToSpawn;

	/// <summary>
	/// Init this instance.
	/// Sets the spawning object flag, waits for 10-14 seconds and then clears it.
	/// </summary>
	public virtual IEnumerator Start ()
	{
		// Blocks spawning for the first 10 to 14 seconds. The int overload of Random.Range
		// excludes its maximum, so the wait is always a whole number of seconds.
		spawningObject = true;
		yield return new WaitForSeconds (UnityEngine.Random.Range (10, 15));
		spawningObject = false;
	}
	
	/// <summary>
	/// Iterator Spawn Object.
	/// If the player is alive, the spawn controller has no controlled the spawning. And the spawn
	/// delay is counting up. When the delay reaches 1 second it will start the iterator SpawnObject.
	/// </summary>
	public virtual void Update ()
	{
		moveSpawner ();
		if (!spawningObject) {
			// The delay only builds up while no spawn is pending, and a spawn starts once the
			// delay reaches one second.
			spawnDelay += Time.deltaTime;
		}
		if (spawnDelay >= 1) {
			StartCoroutine (spawnObject ());
		}
	}
	
	/// <summary>
	/// Iterator Spawn Object.
	/// Sets the spawning object to true. Resets the spawn delay back to zero.
	/// Gets a random value tot he length of the spawn game objects array. Spawns the game objects
	/// that is in that new value index of the array.
	/// Waits for 10-14 seconds before resuming the code.
	/// Sets the spawning object bacl to false.
	/// </summary>
	public virtual IEnumerator spawnObject ()
	{
		// While the player is dead, either button flag is set or the enemy bar is empty, spawning
		// stays blocked and the flag is not cleared here.
		if (PlayerSwipeAnimation.playerHealth <= 0 || InstructionScript.buttonPressed == true || GetMoreCoins.buttonPressed_1 == true || EnemyHealth.barDisplay <= 0) {
			spawningObject = true;
		}
		else {
			if (PlayerSwipeAnimation.playerHealth == 1 && InstructionScript.buttonPressed == true && GetMoreCoins.buttonPressed_1 == true) {}
			else {
				spawningObject = true;
				// Resetting the delay before the yield stops Update from starting another
				// coroutine on the next frame.
				spawnDelay = 0;
				// The int Range excludes the array length, so the index is always in bounds. An
				// empty array yields 0 and the indexing throws.
				int randomNumber = UnityEngine.Random.Range (0, objectsToSpawn.Length);
				UnityEngine.Object.Instantiate (objectsToSpawn [randomNumber], this.transform.position, this.transform.rotation);
				yield return new WaitForSeconds (UnityEngine.Random.Range (10, 15));
			}	
			spawningObject = false;
		}
	}

	public virtual void moveSpawner ()
	{
		int speed = 25;
		float distanceTravelled = speed * Time.deltaTime;
		
		this.transform.Translate (Vector3.left * distanceTravelled);
		
		if (this.transform.position.x <= -20) {
			// The spawner slides left at 25 units per second. After passing -20 it jumps back to a
			// whole x from 0 to 19.
			int randomNumber = UnityEngine.Random.Range (0, 20);
			Vector3 temp = this.transform.position;
			temp.x = randomNumber;
			this.transform.position = temp;
		}
	}

	public virtual void Main ()
	{
	}
}
