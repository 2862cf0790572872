/*
 * Draws the coin and time readout and keeps the level timers in static fields other scripts can
 * read. Start loads the saved coin total, then after 5.5 seconds shows the panel and starts
 * counting; the panel hides when player health reaches zero, and counting stops when enemy health
 * does.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class PlayerScore: MonoBehaviour
{
    public GUISkin customSkin;
    public static float time;
    public static float fastestTime;
    public static float fastestMins;
    public static float fastestSecs;
    public static float levelTimer;
    public static float mins;
    public static float secs;
   
    public Location position;
    public Size button;
    public static bool pointsActive;

    public bool countDown = false;


    public PlayerScore()
    {
        position = new Location();
        button = new Size();
    }



    public virtual System.Collections.IEnumerator Start()
    {
        SaveScore.levelPlayerScore = PlayerPrefs.GetInt("all player imaan");
        pointsActive = false;
        countDown = false;
        yield return new WaitForSeconds(5.5f);
		pointsActive = true;
        countDown = true;
        // Sizes and positions are only refreshed after the delay, while the panel is still hidden.
        button.updateSize();
        position.updateLoaction();
    }

    public virtual void Update()
    {
        
		if (PlayerSwipeAnimation.playerHealth <=0)

        {
            pointsActive = false;
		}

        if (EnemyHealth.barDisplay<=0)

        {
            countDown = false;
        }

        if (countDown == true)
        {
            time += Time.deltaTime;
            levelTimer += Time.deltaTime;
        }

        // Splits elapsed seconds for display: 125.3 gives mins 2 and secs 5.3, shown as 2:5.3
        // because secs is not zero-padded.
        mins = Mathf.Floor(levelTimer / 60);
        secs = levelTimer % 60;


        fastestMins = Mathf.Floor(time / 60);
        fastestSecs = time % 60;

    }


    public virtual void OnGUI()
    {
        GUI.skin = customSkin;

        if (pointsActive == true)
        {
            GUI.color = Color.yellow;
            // The group's right edge sits at the Location offset and it extends button.offSet.x to
            // the left; the labels inside sit at fractions of its height.
            GUI.BeginGroup(new Rect(position.offSet.x - button.offSet.x, position.offSet.y, button.offSet.x, button.offSet.y));
            GUI.Box(new Rect(0, 0, button.offSet.x, button.offSet.y / 3.5f), string.Empty);
            GUI.Label(new Rect(0, 0, button.offSet.x, button.offSet.y), "Coins: " + PlayerSwipeAnimation.playerScore);
            GUI.Label(new Rect(0, 0 + button.offSet.y / 14, button.offSet.x, button.offSet.y), "Total Coins: " + SaveScore.levelPlayerScore);

            GUI.Label(new Rect(0, 0 + button.offSet.y / 5, button.offSet.x, button.offSet.y), "Time: " + mins + ":" + secs.ToString("F1"));
            GUI.EndGroup();
           
        }   
    }
}
