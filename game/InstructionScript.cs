/*
 * Runs the pause menu. Escape, polled in fixed steps, sets isPaused, clears the gameplay flags and
 * freezes time. While paused, OnGUI draws resume, restart and quit buttons. Resume unfreezes time
 * at once but sets buttonPressed, which the shooting and movement scripts read to hold still, and
 * only restores the flags and clears it 3.5 seconds later. Restart and quit only raise the sure
 * flags of AreYouSureRestart and AreYouSure.
 */
using UnityEngine;
using System.Collections;

public class InstructionScript : MonoBehaviour
{
	
	public AudioClip buttonPressedAudio;	
	public Location position = new Location();
	public Size button = new Size();
	public Texture2D resume;
	public Texture2D restart;
	public Texture2D quit;
	public static bool buttonPressed = false;
		
	void Start() 
	{
		// The countdown that clears it ends with the level that started it, so a new level starts
		// with it clear.
		buttonPressed = false;
		button.updateSize();
		position.updateLoaction();
	}
	
	void FixedUpdate ()
	{
		// No pause can start while a revive is in progress.
		if (Revive.reviveActive == false)
		{	
			if (PauseScript.isPaused == false)
			{
				if (Input.GetKey(KeyCode.Escape))
				{
					PauseScript.isPaused = true;			
					PauseScript.pauseActive = false;
					CinematicCamera.cinematicCameraActive = false;
					BackUpActive.backUpActive = false;
					ShieldActive.shieldActive = false;
					PlayerScore.pointsActive = false;
					EnemyHealth.healthActive = false;
					Time.timeScale = 0;
				}
			}
	 	}
	}
	
	void Update ()
	{

	}
	
	void OnGUI ()
	{
		GUI.backgroundColor = new Color (0,0,0,0); //makes background of button blank
		
		if(PauseScript.isPaused == true)
		{		
			// The three buttons are squares of side button.offSet.y in one row, their top one side
			// above position.offSet.y; with x 400 and side 100, resume sits at x 600, restart at
			// 400 and quit at 200.
			if(GUI.Button(new Rect(position.offSet.x + (button.offSet.y *2), position.offSet.y - button.offSet.y,
				button.offSet.y, button.offSet.y), resume))
			{
				audio.PlayOneShot(buttonPressedAudio);
				buttonPressed = true;
				// The coroutine lets play resume visibly while the other systems stay held during
				// the delay.
				StartCoroutine (Wait ());
			}				
	
			if(GUI.Button(new Rect(position.offSet.x, position.offSet.y - button.offSet.y,
				button.offSet.y, button.offSet.y), restart))
			{
				audio.PlayOneShot(buttonPressedAudio);
				AreYouSureRestart.sure = true;				
			}	
	
			if(GUI.Button(new Rect(position.offSet.x - (button.offSet.y *2), position.offSet.y - button.offSet.y,
				button.offSet.y, button.offSet.y), quit))
			{				
				audio.PlayOneShot(buttonPressedAudio);	
				AreYouSure.sure = true;						
			}	
		}
	}

	IEnumerator Wait ()
	{
		if(buttonPressed == true)
		{
			PauseScript.isPaused = false;
			Time.timeScale = 1f;
			// WaitForSeconds runs on scaled time, so timeScale must be back to 1 first or this
			// wait would never end.
			yield return new WaitForSeconds(3.5f);			
			PauseScript.pauseActive = true;
			CinematicCamera.cinematicCameraActive = true;
			BackUpActive.backUpActive = true;
			ShieldActive.shieldActive = true;
			PlayerScore.pointsActive = true;
			EnemyHealth.healthActive = true;	
			buttonPressed = false;
		}
	}
}
