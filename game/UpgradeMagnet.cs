/*
 * Sells the five magnet upgrade tiers in order against the saved score and draws their row of
 * buttons. Start loads SaveScore.levelPlayerScore from PlayerPrefs. Update refreshes the layout
 * and hides the row while the NotEnoughCoinsUpgrade prompt is up. OnGUI draws the button for the
 * next unbought tier, read from UpgradePowerUpsManager. Clicking it starts a coroutine that
 * deducts score, loads scene 8 and saves the score and that tier's key.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Upgrade magnet.
/// </summary>

[Serializable]
public class UpgradeMagnet : MonoBehaviour
{
	public AudioClip buttonPressed;
	/// <summary>
	/// Anchor of the row: the label box sits to its left, and the upgrade button starts at its x,
	/// both one button height above its y.
	/// </summary>
	public Location position = new Location ();
	public Size button = new Size ();
	/// <summary>
	/// Only offSet.y is used, as the side of the square Magnet label box.
	/// </summary>
	public Size button_2 = new Size ();
	
	public Texture2D noUpgrade;
	public Texture2D oneUpgrade;
	public Texture2D twoUpgrade;
	public Texture2D threeUpgrade;
	public Texture2D fourUpgrade;
	public Texture2D fiveUpgrade;
	
	[NonSerialized]
	public static bool upgrade_1Done = false;
	[NonSerialized]
	public static bool upgrade_2Done = false;
	[NonSerialized]
	public static bool upgrade_3Done = false;
	[NonSerialized]
	public static bool upgrade_4Done = false;
	[NonSerialized]
	public static bool upgrade_5Done = false;
	/// <summary>
	/// Set false while the not-enough-coins prompt is shown, so OnGUI draws none of this row's
	/// buttons under the prompt.
	/// </summary>
	public bool showIcon;
	
	/// <summary>
	/// Gets the level player score.
	/// </summary>
	public virtual void Start ()
	{
		
		// Read once at scene start; a purchase loads scene 8, where a component like this one
		// reads the saved value again in its own Start.
		SaveScore.levelPlayerScore = PlayerPrefs.GetInt ("all player imaan");
	}

	public virtual void Update ()
	{
		bool boolean = true;
		// Layout is recalculated every frame, so the rects in OnGUI follow the latest position and
		// size values.
		position.updateLoaction ();
		button.updateSize ();
		button_2.updateSize ();

		if (NotEnoughCoinsUpgrade.areYouSure == boolean) {
			showIcon = false;
		}
		else {
			showIcon = true;
		}
	}
	/// <summary>
	/// Unity's On GUI.
	/// Every button locates on screen and checks if the current upgrade is correct and if the player has the corresponding
	/// level player score, then allows the player to purchase it.
	/// </summary>
	public  virtual void OnGUI ()
	{
		bool boolean = true;
		GUI.backgroundColor = new Color (0, 0, 0, 0);
		
		if (showIcon == boolean) {
			
			GUI.Box (new Rect (position.offSet.x - button_2.offSet.y, position.offSet.y - button.offSet.y, button_2.offSet.y, button_2.offSet.y), "Magnet");
			// Tier N is offered only when tier N-1 is 1 and tier N is 0; the required score rises
			// 5, 10, 15, 20, 25. The else branch runs only after the >= test fails, so it fires
			// only on a lower score: 5 buys tier one, while 4 raises the prompt, which hides this
			// row from the next Update.
			if (UpgradePowerUpsManager.upgrade1_magnet == 0 && GUI.Button (new Rect (position.offSet.x, position.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), noUpgrade)) {
				if (SaveScore.levelPlayerScore >= 5) {
					StartCoroutine (UpgradeOne ());
				}
				else if (SaveScore.levelPlayerScore <= 5) {
					NotEnoughCoinsUpgrade.areYouSure = true;
				}
			}
			if (UpgradePowerUpsManager.upgrade1_magnet == 1 && UpgradePowerUpsManager.upgrade2_magnet == 0 && GUI.Button (new Rect (position.offSet.x, position.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), oneUpgrade)) {
				if (SaveScore.levelPlayerScore >= 10) {
					StartCoroutine (UpgradeTwo ());
				}
				else if (SaveScore.levelPlayerScore <= 10) {
					NotEnoughCoinsUpgrade.areYouSure = true;
				}
			}
			if (UpgradePowerUpsManager.upgrade2_magnet == 1 && UpgradePowerUpsManager.upgrade3_magnet == 0 && GUI.Button (new Rect (position.offSet.x, position.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), twoUpgrade)) {
				if (SaveScore.levelPlayerScore >= 15) {
					StartCoroutine (UpgradeThree ());
				}
				else if (SaveScore.levelPlayerScore <= 15) {
					NotEnoughCoinsUpgrade.areYouSure = true;
				}
			}
			if (UpgradePowerUpsManager.upgrade3_magnet == 1 && UpgradePowerUpsManager.upgrade4_magnet == 0 && GUI.Button (new Rect (position.offSet.x, position.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), threeUpgrade)) {
				if (SaveScore.levelPlayerScore >= 20) {
					StartCoroutine (UpgradeFour ());
				}
				else if (SaveScore.levelPlayerScore <= 20) {
					NotEnoughCoinsUpgrade.areYouSure = true;
				}
			}
			if (UpgradePowerUpsManager.upgrade4_magnet == 1 && UpgradePowerUpsManager.upgrade5_magnet == 0 && GUI.Button (new Rect (position.offSet.x, position.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), fourUpgrade)) {
				if (SaveScore.levelPlayerScore >= 25) {
					StartCoroutine (UpgradeFive ());
				}
				else if (SaveScore.levelPlayerScore <= 25) {
					NotEnoughCoinsUpgrade.areYouSure = true;
				}
			}
			// With all five tiers owned, the fiveUpgrade texture is drawn as a button whose click
			// does nothing.
			if (UpgradePowerUpsManager.upgrade5_magnet == 1 && GUI.Button (new Rect (position.offSet.x, position.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), fiveUpgrade)) {}
		}
	}

	/// <summary>
	/// Coroutine called from button pressed. The coroutine checks the player score and takes away the
	/// corresponding amount to purchase the upgrade. Then the upgrade is saved using the Player Prefs class.
	/// The scene is then reloaded.
	/// </summary>
	public virtual IEnumerator UpgradeOne ()
	{
		// Every tier's coroutine deducts 5, whatever score OnGUI required, then loads scene 8. The
		// PlayerPrefs writes after LoadLevel still run in this same coroutine step.
		this.audio.PlayOneShot (buttonPressed, 1F);
		yield return new WaitForSeconds (0.1F);
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel (8);
		PlayerPrefs.SetInt ("all player imaan", SaveScore.levelPlayerScore);
		// Marks tier one bought; the other coroutines write the same key pattern with their own
		// tier number.
		PlayerPrefs.SetInt ("upgrade_1Done_magnet", 1);
	}

	public virtual IEnumerator UpgradeTwo ()
	{
		this.audio.PlayOneShot (buttonPressed, 1F);
		yield return new WaitForSeconds (0.1F);
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel (8);
		PlayerPrefs.SetInt ("all player imaan", SaveScore.levelPlayerScore);
		PlayerPrefs.SetInt ("upgrade_2Done_magnet", 1);
	}

	public virtual IEnumerator UpgradeThree ()
	{
		this.audio.PlayOneShot (buttonPressed, 1F);
		yield return new WaitForSeconds (0.1F);
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel (8);
		PlayerPrefs.SetInt ("all player imaan", SaveScore.levelPlayerScore);
		PlayerPrefs.SetInt ("upgrade_3Done_magnet", 1);
	}

	public virtual IEnumerator UpgradeFour ()
	{
		this.audio.PlayOneShot (buttonPressed, 1F);
		yield return new WaitForSeconds (0.1F);
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel (8);
		PlayerPrefs.SetInt ("all player imaan", SaveScore.levelPlayerScore);
		PlayerPrefs.SetInt ("upgrade_4Done_magnet", 1);
	}

	public virtual IEnumerator UpgradeFive ()
	{
		this.audio.PlayOneShot (buttonPressed, 1F);
		yield return new WaitForSeconds (0.1F);
		SaveScore.levelPlayerScore -= 5;
		Application.LoadLevel (8);
		PlayerPrefs.SetInt ("all player imaan", SaveScore.levelPlayerScore);
		PlayerPrefs.SetInt ("upgrade_5Done_magnet", 1);
	}

	public virtual void Main ()
	{
	}
}
