/*
 * Draws a texture pause button that toggles a shared paused flag and sets the time scale to 0 or 1
 * to match. Pressing it also clears several other scripts' static display flags. The button is
 * hidden for the first 5.5 seconds and whenever player health is zero or below.
 */
using UnityEngine;
using System.Collections;



[System.Serializable]
public class PauseScript : MonoBehaviour
{
    
    public AudioClip buttonPressed;
    public Location position = new Location();
    public Size button = new Size();
    public Texture2D pause;
       
    [System.NonSerialized]
    public static System.Boolean pauseActive;
    [System.NonSerialized]
    public static System.Boolean isPaused;


    public IEnumerator Start()
    {
        pauseActive = false;
        
        // The button stays hidden during this delay, and its size and position are only updated
        // after the delay.
        yield return new WaitForSeconds(5.5f);

       
        pauseActive = true;

        button.updateSize();
        position.updateLoaction();
    }

    public void Update()
    {

        if (PlayerSwipeAnimation.playerHealth <= 0)
        {
            pauseActive = false;
        }
    }

    public void OnGUI()
    {
        // A fully transparent background means only the pause texture is visible.
        GUI.backgroundColor = new Color(0, 0, 0, 0);
        // The rectangle uses button.offSet.y for both width and height, so the button is square.
        if (pauseActive == true && GUI.Button(new Rect(position.offSet.x, position.offSet.y, button.offSet.y, button.offSet.y), pause))
        {
            audio.PlayOneShot(buttonPressed, 1F);
            // Pressing also hides the button, because pauseActive gates its drawing.
            pauseActive = false;
            CinematicCamera.cinematicCameraActive = false;
            BackUpActive.backUpActive = false;
            ShieldActive.shieldActive = false;
            PlayerScore.pointsActive = false;
            EnemyHealth.healthActive = false;

            if (isPaused == true)
            {
                isPaused = false; 
                    
            }
            else
            {
                isPaused = true;
            }

            if(isPaused == true)
            {
                // With a time scale of 0, FixedUpdate stops running and Time.deltaTime-based
                // motion halts.
                Time.timeScale = 0f;
            }
            else
            {
                Time.timeScale = 1f;
            }


        }
        
    }

}
