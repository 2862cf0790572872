/*
 * Slides the object along world back at speed per second, removing it once z passes -250.
 */
using UnityEngine;

public class Move_Instruction : MonoBehaviour
{
	
	public int speed;
	
	void LateUpdate ()
	{
		float distance = speed * Time.deltaTime; 
        transform.Translate (Vector3.back * distance, Space.World);
			
		if(transform.position.z < -250)
		{
			Destroy (this.gameObject);			
		}		
	}	
}
