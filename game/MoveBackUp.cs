/*
 * Moves a support unit toward negative local z at speed units per second and halts it once its z
 * reaches 30. It is removed when either side's health reaches zero or z reaches -10; the Destroy
 * coroutine, started every Update, after seven seconds nudges it by speed_2 and removes it at z 10
 * or below.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MoveBackUp: MonoBehaviour
{

	public int speed;
	public int speed_2;
	
	public MoveBackUp()
    {
        speed = 80;
		speed_2 = 80;
    }
	  public virtual void Update()
    {
		
		 float amountToMove = speed * Time.deltaTime;
      	  transform.Translate(Vector3.back * amountToMove);
		 
		
		 if (transform.position.z <= 30)
        {
            speed = 0;
			
        }
		
		
		StartCoroutine(Destroy());
		
		if (PlayerSwipeAnimation.playerHealth<=0 || EnemyHealth.barDisplay<=0 || transform.position.z <= -10)
		{
			Destroy(this.gameObject);
		}
			
	}
	
	 
        public virtual System.Collections.IEnumerator Destroy ()
    {
       yield return new WaitForSeconds(7);
	   float amtToMove = speed_2* Time.deltaTime;
       transform.Translate(Vector3.back * amtToMove);
		
		if (transform.position.z <= 10)
        {
            Destroy(this.gameObject);
        }
		
        }
}
