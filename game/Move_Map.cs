using UnityEngine;

public class Move_Map : MonoBehaviour 
{
	//movement speed of map 1
	public int speed;	
	public bool mapSpawned = true;
			
	void LateUpdate ()
	{	
		//Set movement distance of map
		float distance = speed * Time.deltaTime; 
        transform.Translate (Vector3.back * distance, Space.World);
			
		//Destroys map when it reaches this point
		if(transform.position.z < -250)
		{
			Destroy (this.gameObject);			
		}
		
		//if player presses button or watches ad, or the enemy is defeated, all the map stops moving
		if(InstructionScript.buttonPressed == true || GetMoreCoins.buttonPressed_1 == true || EnemyHealth.barDisplay <= 0)
		{
			speed = 0;
			
		}
		else if(InstructionScript.buttonPressed == false || GetMoreCoins.buttonPressed_1 == false)
		{		
			if(PlayerSwipeAnimation.playerHealth <= 0)
			{
			//speed is set to 0 when player dies
			speed = 0;
			
			//Stopst level timer when player dies
			LevelTimerScript.time =-5;
	
			}
			else if(LevelTimerScript.time >= 0)
			{
				//main scene starts the game here
				speed = 70;
			}			

			//Spawns maps when specified distance is reached by current map (smoother transition from map to map)
			if(transform.position.z <= 101.443f)
			{
			SpawnControllerMap.spawningMap = true;
			}			
			else if (mapSpawned == true)
			{
			SpawnControllerMap.spawningMap = false;
			}			
			
			//increases speed of map every 30 seconds
			if(LevelTimerScript.time >= 30)
			{
			speed = 80;
			}
			
			if(LevelTimerScript.time >= 60)
			{
			speed = 90;
			}
		
			if(LevelTimerScript.time >= 90)
			{
			speed = 100;
			}
		
			if(LevelTimerScript.time >= 120)
			{
			speed = 110;
			}
		
			if(LevelTimerScript.time >= 150)
			{
			speed = 120;
			}
			
			if(LevelTimerScript.time >= 180)
			{
			speed = 130;
			}		
		}
	}	
}
