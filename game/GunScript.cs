using UnityEngine;

public class GunScript : MonoBehaviour 
{
	
	public Rigidbody bullet;
	public float reloadTime = 0.5f;
	public bool canShoot = false;
	bool clicked;
	
	// A click counts for its own frame alone, which may hold no fixed step or several, so it is
	// kept here until the next fixed step takes it.
	void Update ()
	{
		if (Input.GetMouseButtonDown(0))
		{
			clicked = true;
		}
	}
	
	void FixedUpdate ()
	{
		if(PlayerSwipeAnimation.playerHealth <= 0 || InstructionScript.buttonPressed == true || GetMoreCoins.buttonPressed_1 == true || EnemyHealth.barDisplay <= 0)
		{
			canShoot = false;
		}
		else if(PlayerSwipeAnimation.playerHealth == 1 || InstructionScript.buttonPressed == false || GetMoreCoins.buttonPressed_1 == false)
		{
			// A click fires only when the reload timer has allowed it, so one click gives one
			// bullet.
			if (clicked && canShoot == true)
			{
				Shoot();
				canShoot = false;
			}
		
			// Counts down per physics step; a shot becomes available once the timer reaches zero.
			reloadTime -= Time.deltaTime;
		
			if(reloadTime <= 0)
			{
				canShoot = true;
				// Resets to 0.5 whatever reloadTime was set to in the Inspector.
				reloadTime = 0.5f;
			}
		}
		clicked = false;
	}

	void Shoot ()
	{
		Instantiate(bullet, transform.position, transform.rotation);
	}
	
}
