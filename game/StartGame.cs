/*
 * Lets a run start only when the selected car and character are owned, then resets shared game
 * state and loads the play scene. Each frame, Update derives startActiveCar and
 * startActiveCharacter from the static selection flags and the purchase values in the per-car and
 * per-character prefs classes. OnGUI reads those two flags to decide whether the start button is
 * drawn. A click starts PlayAudio, which plays a sound, waits, loads scene 3 and writes the static
 * fields other classes read when play begins.
 */
using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Start game.
/// </summary>

[Serializable]
public class StartGame : MonoBehaviour
{
	public AudioClip startGame;
	/// <summary>
	/// Screen origin of the start button; offSet.x and offSet.y become the rect's left and top in
	/// OnGUI.
	/// </summary>
	public Location position = new Location ();
	/// <summary>
	/// Only offSet.y is used, as both width and height, so the start button is square.
	/// </summary>
	public Size button = new Size ();
	
	public Texture2D start;
	/// <summary>
	/// Nothing resets this between frames, so on a frame where no set selection flag matches a
	/// purchase value of 0 or 1, it keeps its last value.
	/// </summary>
	public bool startActiveCar;
	public bool startActiveCharacter;


	
	/// <summary>
	/// Runs the first time start is called.
	/// </summary>
	public virtual void Start ()
	{
		// Size and position are computed once here, unlike UpgradeMagnet, which refreshes them
		// every frame.
		button.updateSize ();
		position.updateLoaction ();
	}

	/// <summary>
	/// Unity's Update. Everyframe checks if the player has bought the car that has been currently
	/// selected to use. Gets the players prefers saved in the PlayerPrefs class.
	/// True is starAtiveCar is true.
	/// </summary>
	public virtual void Update ()
	{
		// boolean only holds true, so each comparison tests the flag itself. For each set flag, a
		// purchase value of 0 clears startActiveCar and 1 sets it. Checks run in order and later
		// matches overwrite earlier ones. For example, car_1_BlueColour with blue purchased 1,
		// then car_3_PurpleColour with purple purchased 0, leaves it false.
		bool boolean = true;
		if (CarSelection.car_1_RedColour_1 == boolean && Car1Prefs.colourRedPurchased == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_1_RedColour_1 == boolean && Car1Prefs.colourRedPurchased == 1) {
			startActiveCar = true;
		}
		// car_1_RedColour_1 and car_1_RedColour both read colourRedPurchased, so either flag
		// resolves to the same owned state; cars 2 and 3 repeat this pairing.
		if (CarSelection.car_1_RedColour == boolean && Car1Prefs.colourRedPurchased == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_1_RedColour == boolean && Car1Prefs.colourRedPurchased == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_1_BlueColour == boolean && Car1Prefs.colourBluePurchased == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_1_BlueColour == boolean && Car1Prefs.colourBluePurchased == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_1_YellowColour == boolean && Car1Prefs.colourYellowPurchased == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_1_YellowColour == boolean && Car1Prefs.colourYellowPurchased == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_1_BlackColour == boolean && Car1Prefs.colourBlackPurchased == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_1_BlackColour == boolean && Car1Prefs.colourBlackPurchased == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_1_PurpleColour == boolean && Car1Prefs.colourPurplePurchased == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_1_PurpleColour == boolean && Car1Prefs.colourPurplePurchased == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_2_RedColour_1 == boolean && Car2Prefs.colourRedPurchased_2 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_2_RedColour_1 == boolean && Car2Prefs.colourRedPurchased_2 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_2_RedColour == boolean && Car2Prefs.colourRedPurchased_2 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_2_RedColour == boolean && Car2Prefs.colourRedPurchased_2 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_2_BlueColour == boolean && Car2Prefs.colourBluePurchased_2 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_2_BlueColour == boolean && Car2Prefs.colourBluePurchased_2 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_2_YellowColour == boolean && Car2Prefs.colourYellowPurchased_2 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_2_YellowColour == boolean && Car2Prefs.colourYellowPurchased_2 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_2_BlackColour == boolean && Car2Prefs.colourBlackPurchased_2 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_2_BlackColour == boolean && Car2Prefs.colourBlackPurchased_2 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_2_PurpleColour == boolean && Car2Prefs.colourPurplePurchased_2 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_2_PurpleColour == boolean && Car2Prefs.colourPurplePurchased_2 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_3_RedColour_1 == boolean && Car3Prefs.colourRedPurchased_3 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_3_RedColour_1 == boolean && Car3Prefs.colourRedPurchased_3 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_3_RedColour == boolean && Car3Prefs.colourRedPurchased_3 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_3_RedColour == boolean && Car3Prefs.colourRedPurchased_3 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_3_BlueColour == boolean && Car3Prefs.colourBluePurchased_3 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_3_BlueColour == boolean && Car3Prefs.colourBluePurchased_3 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_3_YellowColour == boolean && Car3Prefs.colourYellowPurchased_3 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_3_YellowColour == boolean && Car3Prefs.colourYellowPurchased_3 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_3_BlackColour == boolean && Car3Prefs.colourBlackPurchased_3 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_3_BlackColour == boolean && Car3Prefs.colourBlackPurchased_3 == 1) {
			startActiveCar = true;
		}
		if (CarSelection.car_3_PurpleColour == boolean && Car3Prefs.colourPurplePurchased_3 == 0) {
			startActiveCar = false;
		}
		else if (CarSelection.car_3_PurpleColour == boolean && Car3Prefs.colourPurplePurchased_3 == 1) {
			startActiveCar = true;
		}
		// Characters follow the same rule as cars: each set costume flag copies its purchase value
		// 0 or 1 into startActiveCharacter, and the last match wins.
		if (CharacterSelection.character_1_NormalCostume == boolean && Character1Prefs.character1NormalPurchased == 0) {
			startActiveCharacter = false;
		}
		else if (CharacterSelection.character_1_NormalCostume == boolean && Character1Prefs.character1NormalPurchased == 1) {
			startActiveCharacter = true;
		}
		if (CharacterSelection.character_1_SpecialCostume == boolean && Character1Prefs.character1SpecialPurchased == 0) {
			startActiveCharacter = false;
		}
		else if (CharacterSelection.character_1_SpecialCostume == boolean && Character1Prefs.character1SpecialPurchased == 1) {
			startActiveCharacter = true;
		}
		if (CharacterSelection.character_2_NormalCostume == boolean && Character2Prefs.character2NormalPurchased == 0) {
			startActiveCharacter = false;
		}
		else if (CharacterSelection.character_2_NormalCostume == boolean && Character2Prefs.character2NormalPurchased == 1) {
			startActiveCharacter = true;
		}
		if (CharacterSelection.character_2_SpecialCostume == boolean && Character2Prefs.character2SpecialPurchased == 0) {
			startActiveCharacter = false;
		}
		else if (CharacterSelection.character_2_SpecialCostume == boolean && Character2Prefs.character2SpecialPurchased == 1) {
			startActiveCharacter = true;
		}
		if (CharacterSelection.character_3_NormalCostume == boolean && Character3Prefs.character3NormalPurchased == 0) {
			startActiveCharacter = false;
		}
		else if (CharacterSelection.character_3_NormalCostume == boolean && Character3Prefs.character3NormalPurchased == 1) {
			startActiveCharacter = true;
		}
		if (CharacterSelection.character_3_SpecialCostume == boolean && Character3Prefs.character3SpecialPurchased == 0) {
			startActiveCharacter = false;
		}
		else if (CharacterSelection.character_3_SpecialCostume == boolean && Character3Prefs.character3SpecialPurchased == 1) {
			startActiveCharacter = true;
		}
		// While both the car and the character are owned, the NotEnoughCoins prompt is cleared
		// every frame.
		if (startActiveCar == boolean && startActiveCharacter == boolean) {
			NotEnoughCoins.areYouSure = false;
		}
	}
	
	/// <summary>
	/// Unity OnGUI controls the GUI dplayed in game. Displays a Invisible button accross to whole screen
	/// if the Player has purchased the selected car. If pressed calls to play the loading sound and loads the 
	/// scene.
	/// </summary>
	public virtual void OnGUI ()
	{
		bool boolean = true;
		// Alpha 0 hides the default button background for the controls drawn after this, so only
		// the start texture shows.
		GUI.backgroundColor = new Color (0, 0, 0, 0);
		// Because of the && order, GUI.Button is only called, and the button only drawn, when both
		// flags are true, so an unowned selection leaves no clickable area.
		if (startActiveCar == boolean && startActiveCharacter == boolean && GUI.Button (new Rect (position.offSet.x, position.offSet.y, button.offSet.y, button.offSet.y), start)) {
			StartCoroutine (PlayAudio ());
		}
	}

	/// <summary>
	/// Coroutine is called fromt the button being clicked. Plays the Play sound, waits for 1.2 seconds and
	/// then sets player prefes that are needed to load the game level. Sets the specific values and loads the 
	/// level.
	/// </summary>
	/// <returns>The audio.</returns>
	public virtual IEnumerator PlayAudio()
	{
		// The 1.2 second wait lets the sound play before the scene changes. WaitForSeconds counts
		// scaled time, so it only ends while Time.timeScale is above zero.
		this.audio.PlayOneShot (startGame, 1F);
		yield return new WaitForSeconds (1.2F);
		// The assignments below still run in this coroutine step after the load call. They are
		// static fields, so the loaded scene's scripts see these values.
		Application.LoadLevel (3);
		// Resets health, score, timers, death count and the enemy bar to their start values and
		// turns the in-play systems on, so a new run does not carry over the last one's state.
		PlayerSwipeAnimation.playerHealth = 1;
		CarSelection.positionCar = false;
		DontDestroyOnLoadScript.audioStop = true;
		LevelTimerScript.time = 0;
		PauseScript.pauseActive = true;
		CinematicCamera.cinematicCameraActive = true;
		BackUpActive.backUpActive = true;
		PlayerScore.pointsActive = true;
		EnemyHealth.healthActive = true;
		SpawnControllerShield.spawningShield = false;
		PlayerSwipeAnimation.playerScore = 0;
		PlayerScore.time = 0;
		PlayerScore.levelTimer = 0;
		EnemyHealth.barDisplay = 1.0F;
		Revive.deaths = 0;
		GetMoreCoins.areYouSure = false;
		NotEnoughCoinsUpgrade.areYouSure = false;
		// Sets normal speed so the loaded scene does not begin with a scale left from before.
		Time.timeScale = 1F;
	}
	
	/// <summary>
	/// Sets the anyCarSelected and anyCharacterSelected variable to the corresponding Player Pref.
	/// </summary>
	public virtual void Main ()
	{
		// PlayerPrefs.GetInt returns 0 for a key never saved, so on first run both values read as
		// 0.
		MainMenu.anyCarSelected = PlayerPrefs.GetInt ("anyCarSelected");
		MainMenu.anyCharacterSelected = PlayerPrefs.GetInt ("anyCharacterSelected");
	}
}
