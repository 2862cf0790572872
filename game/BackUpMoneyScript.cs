/*
 * A coin pickup that moves toward negative world z at speed units per second while spinning, and
 * is destroyed once it reaches z = -10. When an object tagged Player touches it, it scores 100
 * points, or 200 with doublePointsPurchased set, and an explosion prefab replaces it.
 */
using UnityEngine;

public class BackUpMoneyScript: MonoBehaviour
{
    public int speed;
    public AudioClip MoneySound;
    public Transform explosion;
   

    public virtual void FixedUpdate()
    {

        float amountToMove = speed * Time.deltaTime;
        transform.Translate(Vector3.back * amountToMove, Space.World);

        transform.Rotate(Vector3.right * Time.deltaTime * 200);

        if (transform.position.z <= -10)
        {
            Destroy(this.gameObject);
        }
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
