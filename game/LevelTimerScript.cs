using UnityEngine;

public class LevelTimerScript : MonoBehaviour 
{
	//timer for each map
	public static float time;
	
	void FixedUpdate ()
	{
		time = time + Time.deltaTime;
		
		// Triggers at 0.25 of the bar, not zero. 180 is also Move_Map's top speed step.
		if(EnemyHealth.barDisplay <= 0.25f)
		{
			//stops the timer and ends the level if the player wins
			time =180;
		}
	}
}
