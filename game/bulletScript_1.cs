/*
 * A normal-gun bullet that flies along world forward at bulletSpeed, pinned at y -0.5, and is
 * removed at z 100 or once the enemy bar is empty. An enemy hit takes 0.02 off
 * EnemyHealth.barDisplay, or 0.04 when doubleDamage is 1, plays the shoot animation, drops money,
 * and adds baddyDeath if the bar ends at or below zero. A traffic hit lowers the shared
 * Car_Traffic.trafficHealth.
 */
using UnityEngine;

//bulllet script for normal gun

public class bulletScript_1 : MonoBehaviour 
{
	public int bulletSpeed;
	public Transform money;
	public Transform carTraffic;
	public Transform baddyDeath;
	public AudioClip explosionEnemy;	
	public AudioClip explosionTraffic;		

	void FixedUpdate () 
	{
		if(transform.position.z >= 100)
		{
			Destroy(gameObject);
		}
		
		float speed = bulletSpeed * Time.deltaTime; 
		transform.Translate (Vector3.forward * speed, Space.World);
		
		
		float yAxis = -0.5f;		
		Vector3 tempVector;
        tempVector = transform.position;
        tempVector.y = yAxis;
		transform.position = tempVector;
		
	
		if (EnemyHealth.barDisplay <= 0)
		{
			Destroy(this.gameObject);
		}
	}

	void OnTriggerEnter (Collider otherObject) 
	{		
        if (otherObject.gameObject.tag == "enemy") 
        {		
            // A doubleDamage value other than 0 or 1 takes nothing off the bar.
            if(CoinDamageDoubler.doubleDamage == 0)
			{
			EnemyHealth.barDisplay = EnemyHealth.barDisplay - 0.02f;
            }
			else if(CoinDamageDoubler.doubleDamage == 1)
			{
			EnemyHealth.barDisplay = EnemyHealth.barDisplay - 0.04f;	
				
			}
			
            otherObject.gameObject.animation.Play("shoot");           
            
			Instantiate(money, transform.position, transform.rotation);			
            AudioSource.PlayClipAtPoint(explosionEnemy, transform.position);
			// Destroy takes effect at frame end, so the bar check below still runs for this
			// bullet.
			Destroy(gameObject);	
	
			if(EnemyHealth.barDisplay <= 0)
			{
			Instantiate(baddyDeath, transform.position, transform.rotation);	
			}		
        }		
			
		if(otherObject.gameObject.tag == "traffic")
		{					
			Car_Traffic.trafficHealth--;
			// Only the hit that lands exactly on zero spawns carTraffic; later hits push it
			// negative without spawning.
			if(Car_Traffic.trafficHealth == 0)
			{
			Instantiate(carTraffic, transform.position, transform.rotation);
			
			}	
			
				AudioSource.PlayClipAtPoint(explosionTraffic, transform.position);
				Destroy(gameObject);	
		}
    }	

			
}
