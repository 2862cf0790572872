/*
 * Moves a traffic car toward negative z at 30 units per second, and stops it while the player is
 * dead, a menu button is down or the enemy bar is empty.
 */
using UnityEngine;

[System.Serializable]
public class Car_Traffic : MonoBehaviour {
	
	public int speed = 30;
    [System.NonSerialized]
	public static int trafficHealth = 1;

	void FixedUpdate () {
		if(PlayerSwipeAnimation.playerHealth <= 0 || InstructionScript.buttonPressed == true  || GetMoreCoins.buttonPressed_1 == true || !(EnemyHealth.barDisplay > 0)){		
			speed = 0;
		}else if(PlayerSwipeAnimation.playerHealth == 1 || InstructionScript.buttonPressed == false  || GetMoreCoins.buttonPressed_1 == false){
			speed = 30;
			var x = speed * Time.deltaTime;
			transform.Translate(Vector3.back * x);
			if(transform.position.z < -10 || !(transform.position.y > -10)){
				Destroy(gameObject);
			}
			// The counter is static and shared, so reaching zero destroys this car and resets the
			// count to 1 for later cars.
			if(trafficHealth <= 0){
				Destroy(gameObject);
                trafficHealth = 1;
			}
	}
}
}
