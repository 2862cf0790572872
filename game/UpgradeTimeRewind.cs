/*
 * Draws the time-rewind upgrade button and sells its five tiers for coins. Start loads the coin
 * total, Update hides the panel while NotEnoughCoinsUpgrade.areYouSure is set, and OnGUI picks the
 * button for the next unbought tier from UpgradePowerUpsManager's static integers. A click with
 * enough coins starts a coroutine that plays a sound, deducts coins, loads scene 8 and saves the
 * new total and tier flag.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class UpgradeTimeRewind : MonoBehaviour {

	public AudioClip buttonPressed;
	public Location position = new Location();
	public Size button = new Size();
	public Size button_2 = new Size();
	/// <summary>
	/// UpgradePowerUpsManager.Update sets these each frame, but OnGUI here reads the manager's
	/// integers instead of these flags.
	/// </summary>
	static public bool upgrade_1Done,upgrade_2Done,upgrade_3Done,upgrade_4Done,upgrade_5Done;
	public bool showIcon;
	
	public Texture2D noUpgrade;
	public Texture2D oneUpgrade,twoUpgrade,threeUpgrade,fourUpgrade,fiveUpgrade;

	void Start(){
	
		// The coroutines below write the reduced total back under the same key.
		SaveScore.levelPlayerScore = PlayerPrefs.GetInt("all player imaan");
	}
	
	void Update () {
		
		bool yes = true;
		position.updateLoaction();
		button.updateSize();
		button_2.updateSize();


		// OnGUI below also raises this not-enough-coins state, so a failed purchase hides the
		// panel from the next frame until areYouSure is cleared.
		if(NotEnoughCoinsUpgrade.areYouSure == yes){
			
			showIcon= false;	
		}
		else {
			
			showIcon= true;
		}
	}
	
	void OnGUI(){
	
		bool yes = true;

		GUI.backgroundColor = new Color(0,0,0,0);

		if(showIcon == yes){
			
			// This is a square label box, button_2.offSet.y on each side, placed just left of the
			// button.
			GUI.Box(new Rect(position.offSet.x - button_2.offSet.y ,position.offSet.y,button_2.offSet.y,button_2.offSet.y),"TimeRewind");
			
			// Because && short-circuits, each GUI.Button is drawn only when its tier is the next
			// unbought one, so with tiers saved in order, just one button occupies the shared
			// rect.
			if(UpgradePowerUpsManager.upgrade1_timeRewind == 0 && GUI.Button (new Rect (position.offSet.x	, position.offSet.y , button.offSet.x, button.offSet.y), noUpgrade)){
			
				// With 5 or more coins the purchase starts; with fewer, the not-enough-coins state
				// is raised instead.
				if(SaveScore.levelPlayerScore >= 5){
					StartCoroutine(UpgradeOne());
				}
			    else if (SaveScore.levelPlayerScore <= 5) {
	            	NotEnoughCoinsUpgrade.areYouSure = true; 
				}
			}
			
			// For example, with tier 1 saved as 1 and tier 2 as 0, oneUpgrade is shown, and a
			// click with 12 coins starts UpgradeTwo.
			if(UpgradePowerUpsManager.upgrade1_timeRewind == 1 && UpgradePowerUpsManager.upgrade2_timeRewind == 0 && GUI.Button (new Rect (position.offSet.x	, position.offSet.y , button.offSet.x, button.offSet.y), oneUpgrade)){
			
				if(SaveScore.levelPlayerScore >= 10){
					StartCoroutine(UpgradeTwo());
				}
			    else if (SaveScore.levelPlayerScore <= 10) {
	            	NotEnoughCoinsUpgrade.areYouSure = true; 
				}
			}
			
			if(UpgradePowerUpsManager.upgrade2_timeRewind == 1 && UpgradePowerUpsManager.upgrade3_timeRewind == 0 && GUI.Button (new Rect (position.offSet.x	, position.offSet.y , button.offSet.x, button.offSet.y), twoUpgrade)){
			
				if(SaveScore.levelPlayerScore >= 15){
					StartCoroutine(UpgradeThree());
				}
			    else if (SaveScore.levelPlayerScore <= 15) {
	            	NotEnoughCoinsUpgrade.areYouSure = true; 
				}
			}
			
			if(UpgradePowerUpsManager.upgrade3_timeRewind == 1 && UpgradePowerUpsManager.upgrade4_timeRewind == 0 && GUI.Button (new Rect (position.offSet.x	, position.offSet.y , button.offSet.x, button.offSet.y), threeUpgrade)){
			
				if(SaveScore.levelPlayerScore >= 20){
					StartCoroutine(UpgradeFour());
				}
			    else if (SaveScore.levelPlayerScore <= 20) {
	            	NotEnoughCoinsUpgrade.areYouSure = true; 
				}
			}
			
			if(UpgradePowerUpsManager.upgrade4_timeRewind == 1 && UpgradePowerUpsManager.upgrade5_timeRewind == 0 && GUI.Button (new Rect (position.offSet.x	, position.offSet.y , button.offSet.x, button.offSet.y), fourUpgrade)){
			
				if(SaveScore.levelPlayerScore >= 25){
					StartCoroutine(UpgradeFive());
				}
			    else if (SaveScore.levelPlayerScore <= 25) {
	            	NotEnoughCoinsUpgrade.areYouSure = true; 
				}
			}
			
			// Once all five tiers are bought, the fiveUpgrade texture is shown and a click changes
			// nothing.
			if(UpgradePowerUpsManager.upgrade5_timeRewind == 1 && GUI.Button (new Rect (position.offSet.x	, position.offSet.y , button.offSet.x, button.offSet.y), fiveUpgrade)){
			
				
			}			
		}
	}
	
	IEnumerator UpgradeOne(){
	
		audio.PlayOneShot(buttonPressed , 1);
		// The sound gets 0.1 seconds to play before coins are deducted and the scene changes.
		yield return new WaitForSeconds(0.1f);
		
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel(8);

		// Only PlayerPrefs and SaveScore change here, so the manager's integers, and the button
		// shown, follow the new flag only once they are read from PlayerPrefs again.
		PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
		PlayerPrefs.SetInt("upgrade_1Done_timeRewind", 1);
	}
	
	IEnumerator UpgradeTwo(){
	
		audio.PlayOneShot(buttonPressed , 1);
		yield return new WaitForSeconds(0.1f);
		
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel(8);

		PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
		PlayerPrefs.SetInt("upgrade_2Done_timeRewind", 1);
	}
	
	IEnumerator UpgradeThree(){
	
		audio.PlayOneShot(buttonPressed , 1);
		yield return new WaitForSeconds(0.1f);
		
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel(8);

		PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
		PlayerPrefs.SetInt("upgrade_3Done_timeRewind", 1);
	}
	
	IEnumerator UpgradeFour(){
	
		audio.PlayOneShot(buttonPressed , 1);
		yield return new WaitForSeconds(0.1f);
		
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel(8);

		PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
		PlayerPrefs.SetInt("upgrade_4Done_timeRewind", 1);
	}
	
	IEnumerator UpgradeFive(){
	
		audio.PlayOneShot(buttonPressed , 1);
		yield return new WaitForSeconds(0.1f);
		
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel(8);

		PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
		PlayerPrefs.SetInt("upgrade_5Done_timeRewind", 1);
	}
	
	void Main(){
	
	}
}
