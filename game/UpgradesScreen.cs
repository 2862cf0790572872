using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Upgrades screen button displayed in game.
/// </summary>

[Serializable]
public class UpgradesScreen : MonoBehaviour
{
	public AudioClip buttonPressed;
	public Location position = new Location ();
	public Size button = new Size ();

	public Texture2D store;
	/// <summary>
	/// Cleared while the not-enough-coins upgrade prompt is showing, which hides all three buttons.
	/// </summary>
	public bool getMore;
	
	
	/// <summary>
	/// Sets the button's size.
	/// Sets the Button's position.
	/// </summary>
	public virtual void Start ()
	{
		button.updateSize ();
		position.updateLoaction ();
	}

	/// <summary>
	/// If the player has any currency when the button would appear to allow the player to buy more,
	/// the button will not appear on screen. If the button doesn not appear on screen the button is
	/// intorduced.
	/// </summary>
	public virtual void Update ()
	{
		if (NotEnoughCoinsUpgrade.areYouSure == true) {
			getMore = false;
		}
		else {
			getMore = true;
		}
	}
	
	/// <summary>
	/// Displays the button on the GUI to the player.
	/// </summary>
	public virtual void OnGUI ()
	{
		if (getMore == true) {
			// The three buttons stack vertically, one button height apart, and are shifted left by
			// the button width divided by 3.5. A width of 140 moves them 40 to the left. They load
			// scenes 8, 9 and 6 in turn.
			if (GUI.Button (new Rect (position.offSet.x - button.offSet.x / 3.5F , position.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), "PowerUps")) {
				StartCoroutine (PlayAudioButtonPowerUps ());
			}
			if (GUI.Button (new Rect (position.offSet.x - button.offSet.x / 3.5F, position.offSet.y, button.offSet.x, button.offSet.y), "Abilities")) {
				StartCoroutine (PlayAudioButtonMoreAbilities ());
			}
			if (GUI.Button (new Rect (position.offSet.x - button.offSet.x / 3.5F, position.offSet.y + button.offSet.y, button.offSet.x, button.offSet.y), store)) {
				StartCoroutine (PlayAudioButtonMoreCoins ());
			}

		}
	}

	/// <summary>
	/// Coroutine is called from the button being clicked. Plays the button press sound, waits for 0.1
	/// seconds and then loads the upgrades scene.
	/// </summary>
	/// <returns>The audio button more coins.</returns>
	public virtual IEnumerator PlayAudioButtonMoreCoins ()
	{
		this.audio.PlayOneShot (buttonPressed, 1F);
		// The short wait lets the click sound start before the new scene replaces this one.
		yield return new WaitForSeconds (0.1F);
		Application.LoadLevel (6);
	}

	/// <summary>
	/// Same steps as PlayAudioButtonMoreCoins, but loads scene 8.
	/// </summary>
	public virtual IEnumerator PlayAudioButtonPowerUps ()
	{
		this.audio.PlayOneShot (buttonPressed, 1F);
		yield return new WaitForSeconds (0.1F);
		Application.LoadLevel (8);
	}

	/// <summary>
	/// Same steps as PlayAudioButtonMoreCoins, but loads scene 9.
	/// </summary>
	public virtual IEnumerator PlayAudioButtonMoreAbilities ()
	{
		this.audio.PlayOneShot (buttonPressed, 1F);
		yield return new WaitForSeconds (0.1F);
		Application.LoadLevel (9);
	}

	public virtual void Main ()
	{
	}
}
