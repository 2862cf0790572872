/*
 * Spawns random traffic cars while sweeping left along x. Start holds off spawning for 10 seconds.
 * After that, the delay timer grows between spawns, and at 0.7 seconds a coroutine places one car
 * and resets the timer. While the game is halted, the coroutine only sets spawningCar, which
 * freezes the timer.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SpawnController_Traffic : MonoBehaviour {

	public float spawnDelay;
	public bool spawningCar;
	
	public GameObject[] objectsToSpawn;
	
	// Use this for initialization
	IEnumerator Start () {
		spawningCar = true;
		yield return new WaitForSeconds(10);
		spawningCar = false;
	}
	
	void FixedUpdate () {
		moveSpawner();
		
		if(spawningCar == false){
			spawnDelay += Time.deltaTime;
		}
		
		if(spawnDelay >= 0.7f){
			StartCoroutine(spawnCar());
		}
	}
		
	IEnumerator spawnCar(){
	if(PlayerSwipeAnimation.playerHealth <= 0 || InstructionScript.buttonPressed == true  || GetMoreCoins.buttonPressed_1 == true || !(EnemyHealth.barDisplay > 0)){
			spawningCar = true;
		}
		else if(PlayerSwipeAnimation.playerHealth == 1 || InstructionScript.buttonPressed == false || GetMoreCoins.buttonPressed_1 == false){	
		spawningCar = true;
		spawnDelay = 0;
		var random = Random.Range(0, objectsToSpawn.Length);
		Instantiate(objectsToSpawn[random], transform.position, transform.rotation); 
		// During this 4.5 second wait spawningCar stays true, so the timer holds at 0 between
		// cars.
		yield return new WaitForSeconds(4.5f);
		spawningCar = false;
		}
		}
	
	public void moveSpawner (){
		var distance = 10 * Time.deltaTime;
		transform.Translate(Vector3.left * distance);  
		// Example: on reaching x 5, the spawner jumps to a random integer x from 3 to 22, because
		// the integer Random.Range excludes its maximum.
		if(transform.position.x <= 5){
			var randomizer = Random.Range(3, 23);
			var x_axis = transform.position;
			x_axis.x = randomizer;
			transform.position = x_axis;
		}
	}
}
