/*
 * An extra-gun bullet that flies along world forward at bulletSpeed, pinned at y -0.5, and is
 * removed at z 100 or once the enemy bar is empty. An enemy hit takes 0.08 off
 * EnemyHealth.barDisplay, or 0.16 when doubleDamage is 1, then plays shoot, drops money, and adds
 * baddyDeath if the bar is gone. A traffic hit lowers the shared trafficHealth and spawns
 * carTraffic at exactly zero.
 */
using UnityEngine;

//bullet script for extra gun

public class bulletScript_3 : MonoBehaviour 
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
			
			if(CoinDamageDoubler.doubleDamage == 0)
			{
			EnemyHealth.barDisplay = EnemyHealth.barDisplay - 0.08f;
			}
			else if(CoinDamageDoubler.doubleDamage == 1)
			{
			// Doubled from a full bar of 1, six hits leave 0.04 and the seventh takes it to -0.12.
			EnemyHealth.barDisplay = EnemyHealth.barDisplay - 0.16f;	
				
			} 
			
			otherObject.gameObject.animation.Play("shoot");           
            
			Instantiate(money, transform.position, transform.rotation);			
            	AudioSource.PlayClipAtPoint(explosionEnemy, transform.position);
			// Removal is deferred to frame end, so the bar check below still runs.
			Destroy(gameObject);	
	
			if(EnemyHealth.barDisplay <= 0)
			{
			Instantiate(baddyDeath, transform.position, transform.rotation);			
			}
        }		
			
		if(otherObject.gameObject.tag == "traffic")
		{			
			Car_Traffic.trafficHealth--;
			if(Car_Traffic.trafficHealth == 0)
			{
			Instantiate(carTraffic, transform.position, transform.rotation);
			}
			AudioSource.PlayClipAtPoint(explosionTraffic, transform.position);
			Destroy(gameObject);	
		}
    }	

			
}
