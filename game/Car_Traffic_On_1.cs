/*
 * Same traffic behaviour as Car_Traffic but at 60 units per second, and its health property
 * forwards to Car_Traffic.trafficHealth, so both car types share one count.
 */
using UnityEngine;

[System.Serializable]
public class Car_Traffic_On_1 : MonoBehaviour {

	public int speed = 60;
	// The bullets count hits on Car_Traffic's counter, so this traffic reads that one too.
	public static int trafficHealth { get { return Car_Traffic.trafficHealth; } set { Car_Traffic.trafficHealth = value; } }

	void FixedUpdate () {
		if(PlayerSwipeAnimation.playerHealth <= 0 || InstructionScript.buttonPressed == true  || GetMoreCoins.buttonPressed_1 == true || !(EnemyHealth.barDisplay > 0)){		
			speed = 0;
		}
		else if(PlayerSwipeAnimation.playerHealth == 1 || InstructionScript.buttonPressed == false  || GetMoreCoins.buttonPressed_1 == false)
		{
			speed = 60;
			var x = speed * Time.deltaTime;
			transform.Translate(Vector3.back * x);
			if(transform.position.z < -10 || !(transform.position.y > -10)){
				Destroy(gameObject);
			}
			// Resetting to 1 here also resets Car_Traffic's counter, because both names refer to
			// the same field.
			if(trafficHealth <= 0){
				Destroy(gameObject);
                trafficHealth = 1;
			}
		}
	}
}
