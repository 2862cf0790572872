/*
 * Slides the object along x by the device's tilt, Input.acceleration.x times moveSpeedDevice per
 * second. Speeds are zeroed while player health is 0, either button flag is set or enemy health is
 * at zero, and restored otherwise. For example, a 0.2 tilt over a 0.02 s step at 150 moves it 0.6
 * units.
 */
using UnityEngine;

public class ObjectTiltScript: MonoBehaviour
{

	public float moveSpeed;
    public float moveSpeedDevice;
	
	 public ObjectTiltScript()
    {
        moveSpeed = 15;
        moveSpeedDevice = 150;

    }
	
	  public virtual void FixedUpdate ()
    {
		 if(PlayerSwipeAnimation.playerHealth==0 || InstructionScript.buttonPressed==true || GetMoreCoins.buttonPressed_1==true||EnemyHealth.barDisplay<=0)

        {
         	moveSpeed = 0;
       		moveSpeedDevice = 0;
         
        }

        else if (PlayerSwipeAnimation.playerHealth==1|| (!InstructionScript.buttonPressed)||(!GetMoreCoins.buttonPressed_1))
        {
         	moveSpeed = 15;
       		moveSpeedDevice = 150;
     
        }
		
		  float amountToMoveDevice = moveSpeedDevice * Time.deltaTime;
        Vector3 p = transform.position;
        p.x = transform.position.x + Input.acceleration.x * amountToMoveDevice;
        transform.position = p;

		
	
	}
}
