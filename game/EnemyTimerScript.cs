/*
 * Counts a shared static timer down from totalTime each physics step, and sets it to 25 while
 * player health is zero or below.
 */
using UnityEngine;

[System.Serializable]
public class EnemyTimerScript : MonoBehaviour {
	
	public static	float	timeLeft = 15;
	public static	float	totalTime =	15;
	
	public virtual void Start() {
		timeLeft = totalTime;
	}
	
	public virtual void	FixedUpdate	() {
		if (timeLeft > 0)
		{
					timeLeft -=	Time.deltaTime;
		}
				
		if(PlayerSwipeAnimation.playerHealth <= 0)
		{
			timeLeft 	= 25;
		}
	}
	
	public virtual void Main () {}
}
