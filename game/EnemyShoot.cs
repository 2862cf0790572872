/*
 * Fires a bullet clone from this object about every 1.5 seconds while
 * InstructionScript.buttonPressed is false, and holds fire while it is true.
 */
using UnityEngine;

[System.Serializable]
public class EnemyShoot : MonoBehaviour {
	
	public Rigidbody bullet;
	public float reloadTime;
	public static bool canShoot;
	
	
	public virtual	void FixedUpdate() {
		if(InstructionScript.buttonPressed == true)
		{
					canShoot = false;
		}
		else
		{
			if (canShoot == true)
			{
					Shoot (); 
			}
			reloadTime	+= Time.deltaTime;
				
			// At 1.5 s the timer resets and arms the next shot.
			if (reloadTime >= 1.5)
			{
					canShoot = true;
					reloadTime	= 0f;
			} 
		}
	}
	
	
	public virtual void Shoot() {
			Instantiate(bullet, transform.position, transform.rotation);
			animation.Play("shoot");
			canShoot =	false;
	  	}
	
	
	public virtual void Main () {}
}
