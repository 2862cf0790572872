/*
 * Sets player health to zero on touching the player, unless the shield flag is set, which turns
 * its collider off so no trigger can fire.
 */
using UnityEngine;

public class GameoverCollision : MonoBehaviour 
{

	public AudioClip explosionSound;		

	void Update ()
	{
		if (SpawnControllerShield.spawningShield == true)
		{
			collider.enabled = false;
		}
		else if (SpawnControllerShield.spawningShield == false)
		{
			collider.enabled = true;
		}
	}
		
	void OnTriggerEnter (Collider otherObject) 
	{	
		if (otherObject.gameObject.tag == "Player")
		{
			// Zero health is the value the movement and shooting scripts test to stop play.
			PlayerSwipeAnimation.playerHealth = 0;
			AudioSource.PlayClipAtPoint(explosionSound, transform.position);
			Destroy(this.gameObject);
		}
	}		
}
