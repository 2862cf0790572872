/*
 * Counts the static timeLeft down from five seconds only while player health is zero or below;
 * Revive ends the game when it runs out and refills it after a revive.
 */
using UnityEngine;

[System.Serializable]
public class TimerReviveScript: MonoBehaviour
{
    public TimerReviveScript()
    {
    }

    public static float timeLeft=5; 
    public static float totalTime=5;
	
	
    public virtual void Start()
    {
        timeLeft = totalTime;
    }


    public virtual void FixedUpdate()
    {
		if(PlayerSwipeAnimation.playerHealth<=0)
		{
			if (timeLeft >0)
			{
				timeLeft -= Time.deltaTime;
			}
		}
		
    }
}
