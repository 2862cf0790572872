/*
 * Steers a rigidbody toward a waypoint and picks a random next one when within 1 unit. It stands
 * still for 5.5 seconds, then cruises at 20, dropping to 0 while the player is dead, a pause or ad
 * button is pressed, or the enemy bar is empty.
 */
using UnityEngine;
using System.Collections;

public class WayPoint : MonoBehaviour
{

	public Transform[] waypoint;
	public float speed;
	int currentWaypoint = 0;
	bool cruising;
	

	IEnumerator Start()
	{
		speed=0;
		yield return new WaitForSeconds(5.5f);
		speed=20;
		cruising=true;
	}
 
	 void FixedUpdate ()
	 {	
	 	if(PlayerSwipeAnimation.playerHealth <= 0 || InstructionScript.buttonPressed == true || GetMoreCoins.buttonPressed_1 == true || EnemyHealth.barDisplay <= 0)
		{
			speed = 0;
		}
		else if(cruising && (PlayerSwipeAnimation.playerHealth == 1 || InstructionScript.buttonPressed == false || GetMoreCoins.buttonPressed_1 == false))
		{
			speed =20;
		}
		if (currentWaypoint < waypoint.Length)
		{
			Vector3 target = waypoint[currentWaypoint].position;
			Vector3 moveDirection = target - transform.position;
			Vector3 velocity = rigidbody.velocity;

			// On arrival the velocity is left as it is for this step, and the random pick may
			// repeat the current waypoint.
			if (moveDirection.magnitude < 1)
            {
                currentWaypoint = Random.Range(0, waypoint.Length);
            }
			else 
			{
				velocity = moveDirection.normalized * speed;
			}

			rigidbody.velocity = velocity;
		}
	}
}
