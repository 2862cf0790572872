/*
 * A spinning coin pickup that, when an object tagged Player touches it, plays its sound, adds 100
 * to the shared score or 200 while CoinDamageDoubler.doublePointsPurchased is set, then spawns the
 * explosion prefab and destroys itself.
 */
using UnityEngine;

public class BackUpMoneyMap : MonoBehaviour
{
    public AudioClip MoneySound;
    public Transform explosion;

    public virtual void FixedUpdate()
    {
      
        transform.Rotate(Vector3.right * Time.deltaTime * 200);
    }

    public virtual void OnTriggerEnter(Collider otherObject)
    {
		bool bonusPoints=true;
      if (otherObject.gameObject.tag == "Player")
      {
            AudioSource.PlayClipAtPoint(MoneySound, transform.position);
			
			if (CoinDamageDoubler.doublePointsPurchased==false)
			{
				PlayerSwipeAnimation.playerScore+=100; 
				
				
			}
			else if (CoinDamageDoubler.doublePointsPurchased==bonusPoints)
			{
				PlayerSwipeAnimation.playerScore+=200;  
        	}
		
			
            Instantiate(explosion, transform.position, transform.rotation);
            Destroy(transform.gameObject);
      }
      
    }
}
