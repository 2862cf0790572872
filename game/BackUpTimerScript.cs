/*
 * Counts the static timeLeft down from totalTime (60 seconds) once per fixed step, stopping once
 * it is no longer above zero.
 */
using UnityEngine;

[System.Serializable]
public class BackUpTimerScript: MonoBehaviour
{
    public BackUpTimerScript()
    {
    }

    public static float timeLeft = 60; 
    public static float totalTime = 60;
    
	
    public virtual void Start()
    {
        timeLeft = totalTime;
    }


    public virtual void FixedUpdate()
    {
		if (timeLeft >0)
		{
        timeLeft -= Time.deltaTime;
		}
		
    }
}
