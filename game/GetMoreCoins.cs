/*
 * Shows a confirmation dialog while the static areYouSure flag is set, which Revive does when the
 * player cannot pay for a revive. Yes adds this run's playerScore to the saved coin total under
 * "all player imaan" and loads scene 6; No only closes the dialog. Start reads the saved total
 * first so the sum builds on the stored value.
 */
using UnityEngine;

[System.Serializable]
public class GetMoreCoins: MonoBehaviour
{  
	public AudioClip buttonPressed;
    public Location position;
    public Size button;
	public Size button_2;
	
	public Texture2D getMoreCoins;
	public Texture2D yesButton;
	public Texture2D noButton;
	
	public static bool areYouSure;
	
	public static bool buttonPressed_1;

    public GetMoreCoins()
    {
        position = new Location();
        button = new Size();
		button_2= new Size();

  }


    public virtual void Start()
    {
		button_2.updateSize();
        button.updateSize();
        position.updateLoaction();
		
		SaveScore.levelPlayerScore = PlayerPrefs.GetInt("all player imaan");
		
        
    }

    public virtual void Update()
    {
        
	 
    }

    public virtual void OnGUI()
    {
        GUI.backgroundColor = new Color(0, 0, 0, 0);
		
		if (areYouSure==true)
		{
			
		GUI.Box(new Rect(position.offSet.x, position.offSet.y, button.offSet.y, button.offSet.y), getMoreCoins);
		
		if (GUI.Button(new Rect(position.offSet.x, position.offSet.y+button.offSet.y, button_2.offSet.y, button_2.offSet.y), yesButton))
		{
			audio.PlayOneShot(buttonPressed, 1);
			
					SaveScore.levelPlayerScore += PlayerSwipeAnimation.playerScore;

           PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
			
				   Application.LoadLevel(6);
// The flag is static and survives the scene load, so it is cleared here or the dialog would show
// again.
areYouSure=false;

		}
		
		if (GUI.Button(new Rect(position.offSet.x+button_2.offSet.y, position.offSet.y+button.offSet.y, button_2.offSet.y, button_2.offSet.y), noButton))
		{
			audio.PlayOneShot(buttonPressed, 1);
			areYouSure=false;
		}
		}
		
	}
}
