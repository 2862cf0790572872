/*
 * Plays drive while player health is 1, stops animation at death, and removes the enemy when its
 * bar empties.
 */
using UnityEngine;

public class enemyScript : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		// Layer 1 lets shoot play over drive.
		animation["shoot"].layer = 1;
	}
	
	void FixedUpdate () 
	{
		if(PlayerSwipeAnimation.playerHealth <= 0)
		{
			animation.Stop();
		}
		else if(PlayerSwipeAnimation.playerHealth == 1)
		{
			animation.Play("drive");
		}
		
		
		if (EnemyHealth.barDisplay <= 0)
		{
			Destroy(this.gameObject);
			
		}
	}
	

	
	
}
