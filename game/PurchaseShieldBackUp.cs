/*
 * Draws a shop with two buttons, each buying one shield or one back-up for 1000 coins. The coin
 * balance is read from PlayerPrefs at start and kept in SaveScore.levelPlayerScore. Each purchase
 * raises the matching PurchaseManager count and writes both the count and the new balance back to
 * PlayerPrefs. A short balance raises NotEnoughCoinsUpgrade.areYouSure, and the next Update then
 * hides these buttons until that flag is cleared.
 */
using UnityEngine;

[System.Serializable]
public class PurchaseShieldBackUp : MonoBehaviour {

	public GUISkin customSkin;
	public AudioClip buttonPressed;
	public Location position;
	public Size button;
	
	public Texture2D shield;
    public Texture2D backUp;

	public bool purchaseIconActive;

	void Start () {
		SaveScore.levelPlayerScore = PlayerPrefs.GetInt("all player imaan");
		button.updateSize ();
		position.updateLoaction ();
	}

	void Update () {
		if(NotEnoughCoinsUpgrade.areYouSure == true){
			purchaseIconActive = false;
		}else 
			purchaseIconActive = true;
	}

	void OnGUI(){
		// A fully transparent background leaves only the button textures visible.
		GUI.backgroundColor = new Color (0, 0, 0, 0);
		GUI.skin = customSkin;

		if(purchaseIconActive == true){
			// Shield button
			if (GUI.Button (new Rect ( position.offSet.x - button.offSet.x/3.5f , position.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), shield)) 
			{
				audio.PlayOneShot(buttonPressed,1);
				// Example: a balance of 1500 drops to 500 after one purchase, and a second press
				// then raises the not-enough flag.
				if(SaveScore.levelPlayerScore >= 1000)
				{
					PurchaseManager.numOfShield += 1;
                    PlayerPrefs.SetInt("Shield", PurchaseManager.numOfShield);
                    SaveScore.levelPlayerScore -= 1000;
                    PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
				}
				else if(SaveScore.levelPlayerScore <= 1000)
				{
					NotEnoughCoinsUpgrade.areYouSure = true;
				}

			}
		   //backUp buton
		   if (GUI.Button (new Rect ( position.offSet.x - button.offSet.x/3.5f , position.offSet.y , button.offSet.x, button.offSet.y), backUp)) 
		   {
				audio.PlayOneShot(buttonPressed,1);
				if(SaveScore.levelPlayerScore >= 1000)
				{
					PurchaseManager.numOfBackUp += 1;
                    PlayerPrefs.SetInt("BackUp", PurchaseManager.numOfBackUp);
                    SaveScore.levelPlayerScore -= 1000;
                    PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
				}
				else if(SaveScore.levelPlayerScore <= 1000)
				{
					NotEnoughCoinsUpgrade.areYouSure = true;
				}
			}
			// displays shied number
			GUI.color = Color.yellow;
			// Each count is drawn to the right of its button, at the same height.
			GUI.Label(new Rect ( position.offSet.x + button.offSet.x/1.4f , position.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), PurchaseManager.numOfShield.ToString());
			GUI.Label(new Rect ( position.offSet.x + button.offSet.x/1.4f , position.offSet.y, button.offSet.x, button.offSet.y), PurchaseManager.numOfBackUp.ToString());
        }
	}
}
