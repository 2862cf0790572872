/*
 * Moves a projectile toward negative z each physics step and, on hitting an enemy-tagged collider,
 * lowers the shared enemy health bar, spawns money, and spawns a death effect once the bar is
 * emptied.
 */
using UnityEngine;
[System.Serializable]
public class bulletBackUpScript : MonoBehaviour {
	public int bulletSpeed;
	public Transform money;
	public Transform baddyDeath;
	public AudioClip explosionSound;
	public bulletBackUpScript()
	{
		bulletSpeed = 80;
	}

	public virtual void FixedUpdate()
	{
		// Speed is scaled by the step time, so at 80 units per second a 0.02 s step moves 1.6
		// units.
		float distance = bulletSpeed * Time.deltaTime;
		gameObject.transform.Translate(Vector3.back * distance, Space.World);
		if (PlayerSwipeAnimation.playerHealth > 0)
		{
			if (!(gameObject.transform.position.z <= -50))
			{
				if (EnemyHealth.barDisplay > 0)
				{
					return;
				}
			}
		}
		// Reached when the player is dead, the bullet is at or past z = -50, or the enemy bar is
		// already empty.
		UnityEngine.Object.Destroy(gameObject);
	}

	public virtual void OnTriggerEnter(Collider otherObject)
	{
		if (otherObject.gameObject.tag == "enemy")
		{
			// Deals 0.2 normally and 0.4 when doubleDamage is 1; any other value deals no damage.
			if (CoinDamageDoubler.doubleDamage == 0)
			{
				EnemyHealth.barDisplay -= 0.2f;
			}
			else
			{
				if (CoinDamageDoubler.doubleDamage == 1)
				{
					EnemyHealth.barDisplay -= 0.4f;
				}
			}
			otherObject.gameObject.animation.Play("shoot");
			UnityEngine.Object.Instantiate(money, gameObject.transform.position, gameObject.transform.rotation);
			AudioSource.PlayClipAtPoint(explosionSound, gameObject.transform.position);
			if (!(EnemyHealth.barDisplay > 0))
			{
				UnityEngine.Object.Instantiate(baddyDeath, gameObject.transform.position, gameObject.transform.rotation);
			}
			UnityEngine.Object.Destroy(gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
