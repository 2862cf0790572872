/*
 * Drives the player car. Start places the car according to the selected car mode. Each physics
 * step plays the drive animation, or a left or right lane change with a skid sound when a flag
 * from SwipeLCS, SwipeRCS or SwipeTCS is set. Each flag is cleared once it is used, so one swipe
 * triggers one move. Score and health are static so other scripts can read them, and leaving the
 * road triggers a restart.
 */
using UnityEngine;

[System.Serializable]
public class PlayerSwipeAnimation : MonoBehaviour {
    [System.NonSerialized]
	public static int playerScore;
	[System.NonSerialized]
	public static int mostPlayerScore;
    [System.NonSerialized]
	public static int playerHealth = 1;
	public AudioClip skidSound;
	public bool audioPlay;

	void Start(){
		// Putting the left and right clips on layer 1 gives them priority over drive, which stays
		// on the default layer 0.
		animation["left"].layer = 1;
		animation["right"].layer = 1;
		if(CarSelection.positionCar == true){
			transform.position = new Vector3(-12, -14, 51);
		}else if (CarSelection.positionCar == false){
			transform.position = new Vector3(1.6f, -2.186843f, 4.6f);
		}
	}
	void FixedUpdate(){
		if(playerHealth <= 0 || InstructionScript.buttonPressed == true || GetMoreCoins.buttonPressed_1 == true){
			animation.Stop();
			audio.enabled = false;
		}else if(playerHealth == 1 || InstructionScript.buttonPressed == false || GetMoreCoins.buttonPressed_1 == false){
			animation.Play("drive");
			audio.enabled = true;
			if(SwipeLCS.Right == true){
				animation.Play("left");
				AudioSource.PlayClipAtPoint(skidSound, transform.position);
				SwipeLCS.Right = false;
			}
			if(SwipeRCS.Left == true){
				animation.Play("right");
				AudioSource.PlayClipAtPoint(skidSound, transform.position);
				SwipeRCS.Left = false;
			}
			if(SwipeTCS.Left == true){
				animation.Play("right");
				AudioSource.PlayClipAtPoint(skidSound, transform.position);
				SwipeTCS.Left = false;
			}
			if(SwipeTCS.Right == true){
				animation.Play("left");
				AudioSource.PlayClipAtPoint(skidSound, transform.position);
				SwipeTCS.Right = false;
			}
		}
	
	// Past x 45 or x -40 the car counts as off the road.
	if( transform.position.x >= 45 || transform.position.x <= -40)
		RestartCrash();
	
	}

	/// <summary>
	/// Loads scene 3 and resets the static pause, camera, score, timer and enemy-bar values,
	/// because static fields keep their values across scene loads.
	/// </summary>
	public void RestartCrash(){
		Application.LoadLevel(3);
			PauseScript.isPaused = false;

			Time.timeScale = 1;
			PauseScript.pauseActive = true;
			
			CinematicCamera.cinematicCameraActive = true;
			
			BackUpActive.backUpActive = true;
			
			PlayerScore.pointsActive = true;
			EnemyHealth.healthActive = true;
		
	PlayerScore.time = 0;
		PlayerScore.levelTimer = 0;
		EnemyHealth.barDisplay = 1;
		
	}
	
}
