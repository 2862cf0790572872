/*
 * Draws a button that spends one stored back-up charge to call in support. The static backUpActive
 * flag gates it: Start holds it off for 5.5 seconds, Update clears it once either side's health
 * reaches zero, and each press clears it for ten seconds through WaitTenSeconds. A press
 * decrements PurchaseManager.numOfBackUp, saves the count under "BackUp", and raises the static
 * flags that SpawnControllerBackUp and SpawnControllerBackUpBullet act on in their next Update.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class BackUpActive: MonoBehaviour
{
	public AudioClip buttonPressed;
    public Location position;
    public Size button;
	
	public Texture2D backUp;
	public Texture2D backUpNotActive;
	
	/// <summary>
	/// Static so other scripts can set it; Revive sets it back to true after a paid revive.
	/// </summary>
	public static bool backUpActive;
	
	
	  public BackUpActive()
    {
        position = new Location();
        button = new Size();

    }
	
	
	   public virtual System.Collections.IEnumerator Start()
    {
		PlayerPrefs.GetInt("BackUp");
		
		if (PurchaseManager.numOfBackUp >=1)
		{
        backUpActive = false;
        yield return new WaitForSeconds(5.5f);
        backUpActive = true;
		
		
		}
		
		else if (PurchaseManager.numOfBackUp ==0)
		{ 
        backUpActive = false;
		}
		
		
        button.updateSize();
        position.updateLoaction();
		
		
    }
	
	public virtual void Update()
    
	{
	
		if (PlayerSwipeAnimation.playerHealth<=0 || EnemyHealth.barDisplay<=0)

        {
       	 	backUpActive = false;
		} 
	}
	
	 public virtual void OnGUI()
    {
		bool whyIsThisLineNotWorking=true; 	
        GUI.backgroundColor = new Color(0, 0, 0, 0);
		
		if (backUpActive==false || PurchaseManager.numOfBackUp==0 )
		{
		// Drawn in the same square as the live button, so the slot stays filled while the button
		// is unavailable.
		GUI.Box(new Rect(position.offSet.x, position.offSet.y-button.offSet.y, button.offSet.y, button.offSet.y), backUpNotActive);
		}
        if (backUpActive==whyIsThisLineNotWorking &&  PurchaseManager.numOfBackUp >=1 && GUI.Button(new Rect(position.offSet.x, position.offSet.y-button.offSet.y, button.offSet.y,
            button.offSet.y), backUp))
        {
			audio.PlayOneShot(buttonPressed, 1);
			
			PurchaseManager.numOfBackUp--;
			PlayerPrefs.SetInt("BackUp", PurchaseManager.numOfBackUp);
			
            SpawnControllerBackUp.spawningSupport = true;
            SpawnControllerBackUpBullet.spawningSupportBullet = true;
            StartCoroutine(WaitTenSeconds());
        }
    }

    public virtual System.Collections.IEnumerator WaitTenSeconds ()
    {
		backUpActive = false;
		
		yield return new WaitForSeconds(10);
		backUpActive = true;
			
    }
}
