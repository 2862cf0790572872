/*
 * Moves an enemy bullet backward each physics step at a fixed height. It is removed when it passes
 * z -30, when buttonPressed is set, when either health value runs out, or when it hits the Player,
 * which costs one health.
 */
using UnityEngine;

[System.Serializable]
public class EnemyBulletScript : MonoBehaviour {
	
	public int bulletSpeed;	
	public Transform explosion;
	public AudioClip explosionPlayer;
	
	public virtual void FixedUpdate ()
	{
		if (transform.position.z <= -30)
		{
			Destroy(gameObject);
		}
		
		if (InstructionScript.buttonPressed == true)
		{
			Destroy(gameObject);
		}
		
		float amtToMove = bulletSpeed * Time.deltaTime;
		transform.Translate(Vector3.back * amtToMove, Space.Self);
		
		// Pins y to -0.5 after each move, so the bullet travels flat whatever its rotation.
		float pos = -0.5f; 
		Vector3 temp = transform.position;
		temp.y = pos;
		transform.position = temp;
		

		if(PlayerSwipeAnimation.playerHealth <= 0)
		{
			Destroy(gameObject);
		}
		
		// The collider is off while a shield is spawning, so hits cannot register during that
		// time.
		if(SpawnControllerShield.spawningShield == true)
		{
			collider.enabled = false;
		}
		
		else if(SpawnControllerShield.spawningShield == false)
		{
			collider.enabled = true;
		}
		
		if(!(EnemyHealth.barDisplay > 0))
		{
			Destroy(gameObject);
		}
		
	}
	
	public virtual void OnTriggerEnter (Collider otherObject)
	{
		if(otherObject.gameObject.tag == "Player") 
		{
			PlayerSwipeAnimation.playerHealth--;			
			Instantiate(explosion, transform.position, transform.rotation);
			Destroy(gameObject);
			AudioSource.PlayClipAtPoint(explosionPlayer, transform.position);
		}  
	}
	
	public virtual void Main () {}
}	
