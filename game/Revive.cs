/*
 * Runs the revive screen shown while player health is zero or below. Pressing revive with at least
 * 3000 saved coins spends them, saves the new total, sets health to 1 and re-enables other
 * scripts' static flags; with fewer it opens the GetMoreCoins dialog. Once TimerReviveScript's
 * countdown runs out without a press, or when skip is pressed, GameOver loads scene 4. A fill bar
 * over the button follows barDisplay, which rises at speed per second while the player is down.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Revive: MonoBehaviour
{
	
	public AudioClip buttonPressed;
    public Location position;
    public Size button;
	public Texture2D  reviveEmpty;
	public Texture2D reviveFull;
	public float speed;
	public float barDisplay;
    
    public static int deaths;
	
	public static bool reviveActive;
	
	public Texture2D  skip;
	
    public Revive()
    {
        position = new Location();
        button = new Size();
        
    }


    public virtual System.Collections.IEnumerator Start()
    {
        reviveActive = true;
        yield return new WaitForSeconds(5.5f);
        reviveActive = false;

        button.updateSize();
        position.updateLoaction();
		
		
    }

    public virtual void Update()
    {
		
	 
    }


    public virtual void FixedUpdate ()
    {
		if(PlayerSwipeAnimation.playerHealth<=0)
		{
			 barDisplay += speed * Time.deltaTime;
			// At 1 the bar is clamped and speed flips sign, so it then runs back down; a speed of
			// 0.5 fills it from zero in two seconds.
			if (barDisplay>=1)
			{
				barDisplay=1;
				speed *=-1;
				
				
			}
			
		}
		
if (PlayerSwipeAnimation.playerHealth==1)

		{
			
		barDisplay=1;
	
		}
		
		if(EnemyHealth.barDisplay<=0)
		{
			
			reviveActive=true;
			
		}
			
	}

    public virtual void OnGUI()
    {
        GUI.backgroundColor = new Color(0, 0, 0, 0);
		
		if (PlayerSwipeAnimation.playerHealth<=0)	
		{
			reviveActive=true;
			
	GUI.BeginGroup(new Rect(position.offSet.x, position.offSet.y-button.offSet.y, button.offSet.x, button.offSet.y));	
        if (GUI.Button(new Rect(0, 0, button.offSet.x, button.offSet.y), reviveEmpty))
        {
			
			 audio.PlayOneShot(buttonPressed, 1);
			
			if (SaveScore.levelPlayerScore >=3000)
			{
				
				deaths++;
				 SaveScore.levelPlayerScore -= 3000;
            PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
			
				PlayerSwipeAnimation.playerHealth=1;
				LevelTimerScript.time=0;
				PauseScript.pauseActive=true;
				CinematicCamera.cinematicCameraActive=true;
				BackUpActive.backUpActive=true;
				PlayerScore.pointsActive=true;
				EnemyHealth.healthActive=true;
				reviveActive=false;
					   
				
			}	

			else if (SaveScore.levelPlayerScore <=3000)
			{
				GetMoreCoins.areYouSure=true;
			}
		}
        else if (TimerReviveScript.timeLeft <=0)
            
		{
            this.GameOver();
        }

 // The inner group clips the full texture to barDisplay of the width, so 0.5 shows its left half.
 GUI.BeginGroup(new Rect(0, 0, (button.offSet.x*barDisplay), button.offSet.y));	
GUI.Box(new Rect(0, 0, button.offSet.x, button.offSet.y), reviveFull);
GUI.EndGroup();
GUI.EndGroup();	

		
		if (GUI.Button(new Rect(position.offSet.x, position.offSet.y-(button.offSet.y*3), button.offSet.x, button.offSet.y), skip))
        {
		audio.PlayOneShot(buttonPressed, 1);
			this.GameOver(); 
		}
		
if (PlayerSwipeAnimation.playerHealth==1)
		{
		// Refills the countdown after a revive so the next death gets the full five seconds again.
		TimerReviveScript.timeLeft=TimerReviveScript.totalTime;
		}	
		}
 }


    public virtual void GameOver ()
    {
        Application.LoadLevel(4);
		reviveActive=false;
    }
}
