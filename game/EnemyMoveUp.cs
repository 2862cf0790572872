using UnityEngine;
using System.Collections;

[System.Serializable]
public class EnemyMoveUp : MonoBehaviour {
	
	public int speed;
	public int speed_2;
	
	public EnemyMoveUp()
	{
		speed	= 5;
		speed_2	= 5;
	}
	
	public virtual void Update ()
	{
		// Rises at speed units per second until y reaches 1, then speed is set to 0 and it stays
		// there.
		float amtToMove = speed * Time.deltaTime;
		transform.Translate(Vector3.up * amtToMove, Space.Self);
		
		if(transform.position.y >= 1)
		{	
			speed	= 0;
		}
		
		// A new Destroy coroutine starts every frame; each one moves the ship down once after ten
		// seconds, so the descent begins about ten seconds after the first frame and keeps going.
		StartCoroutine (Destroy ());
		
		
		//if the car has crashed before the enemy ship has destroyed him, destroy the enemy also
		if(PlayerSwipeAnimation.playerHealth <= 0)
		{
			Destroy (gameObject);
			// Setting the timer to 25 matches what EnemyTimerScript does when player health runs
			// out.
			EnemyTimerScript.timeLeft 	= 25;
		}
		
		if(!(EnemyHealth.barDisplay > 0))
		{
			Destroy(gameObject);
		}
	}
	
	public virtual IEnumerator Destroy()
	{
		yield return new WaitForSeconds(10);
		float amtToMove = speed_2 * Time.deltaTime;
		transform.Translate(Vector3.down * amtToMove, Space.Self);
		
		
		//destroy after he has destroyed him
		if(transform.position.y <= -3)
		{	
			Destroy (gameObject);
			// Shooting stops once the ship has dropped to y = -3 or below and is gone.
			EnemyShoot.canShoot = false;
		}
	}
	
	public virtual void Main () {}
}
