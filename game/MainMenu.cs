/*
 * Runs the main menu: three transparent image buttons start a run, open the selection scene or
 * open the upgrade scene, and Escape quits. Each frame, Update checks whether the selected car
 * colour and character costume are purchased. It pairs the CarSelection and CharacterSelection
 * flags with the purchase states in Car1Prefs to Car3Prefs and Character1Prefs to Character3Prefs.
 * OnGUI uses the two resulting booleans to choose between starting a run and sending the player to
 * selection. Starting a run loads scene 3 and resets a set of static game values held in other
 * scripts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MainMenu : MonoBehaviour
{
	public AudioClip startGame;
	public AudioClip buttonPressed;
	public Location position = new Location();
	public Size button = new Size();
	public Size button_2 = new Size();
	public Texture2D start;
	public Texture2D select;
	public Texture2D upgrade;
	/// <summary>
	/// Both keep their value across frames. Update changes them only when a matching selection flag
	/// is true, so otherwise they hold the last result.
	/// </summary>
	public bool startActiveCar=false;
	public bool startActiveCharacter=false;
	[System.NonSerialized]
	public static int anyCarSelected;
	[System.NonSerialized]
	public static int anyCharacterSelected;



	public virtual void Start()
	{
		
		// The saved value under "all player imaan" seeds SaveScore.levelPlayerScore each time the
		// menu starts, and a missing key gives 0.
		SaveScore.levelPlayerScore = PlayerPrefs.GetInt("all player imaan");
		// Cleared here and set true again in PlayAudio when a run starts.
		DontDestroyOnLoadScript.audioStop = false;
		button.updateSize();
		button_2.updateSize();
		position.updateLoaction();
	}
	public virtual void Update()
	{
		// x is always true, so each ==x test below just checks that the flag is set.
		bool x=true;
		if (Input.GetKey(KeyCode.Escape))
		{

			Application.Quit();
	
		}

		// Each pair writes only when its selection flag is true, and later pairs overwrite earlier
		// ones, so if several flags are true the last in this order decides. Example:
		// car_1_RedColour true with red unpurchased sets false, then car_2_BlueColour true with
		// colourBluePurchased_2 = 1 sets true, so startActiveCar ends true.
		if(CarSelection.car_1_RedColour_1==x && Car1Prefs.colourRedPurchased==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_1_RedColour_1==x && Car1Prefs.colourRedPurchased==1)
		{
			startActiveCar=true;	
		}
		// car_1_RedColour_1 and car_1_RedColour are both checked against the same red purchase
		// state, and the same holds for the other two cars.
		if(CarSelection.car_1_RedColour==x && Car1Prefs.colourRedPurchased==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_1_RedColour==x && Car1Prefs.colourRedPurchased==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_1_BlueColour==x && Car1Prefs.colourBluePurchased==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_1_BlueColour==x && Car1Prefs.colourBluePurchased==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_1_YellowColour==x && Car1Prefs.colourYellowPurchased==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_1_YellowColour==x && Car1Prefs.colourYellowPurchased==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_1_BlackColour==x && Car1Prefs.colourBlackPurchased==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_1_BlackColour==x && Car1Prefs.colourBlackPurchased==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_1_PurpleColour==x && Car1Prefs.colourPurplePurchased==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_1_PurpleColour==x && Car1Prefs.colourPurplePurchased==1)
		{
			startActiveCar=true;	
		}

		if(CarSelection.car_2_RedColour_1==x && Car2Prefs.colourRedPurchased_2==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_2_RedColour_1==x && Car2Prefs.colourRedPurchased_2==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_2_RedColour==x && Car2Prefs.colourRedPurchased_2==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_2_RedColour==x && Car2Prefs.colourRedPurchased_2==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_2_BlueColour==x && Car2Prefs.colourBluePurchased_2==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_2_BlueColour==x && Car2Prefs.colourBluePurchased_2==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_2_YellowColour==x && Car2Prefs.colourYellowPurchased_2==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_2_YellowColour==x && Car2Prefs.colourYellowPurchased_2==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_2_BlackColour==x && Car2Prefs.colourBlackPurchased_2==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_2_BlackColour==x && Car2Prefs.colourBlackPurchased_2==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_2_PurpleColour==x && Car2Prefs.colourPurplePurchased_2==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_2_PurpleColour==x && Car2Prefs.colourPurplePurchased_2==1)
		{
			startActiveCar=true;	
		}

		if(CarSelection.car_3_RedColour_1==x && Car3Prefs.colourRedPurchased_3==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_3_RedColour_1==x && Car3Prefs.colourRedPurchased_3==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_3_RedColour==x && Car3Prefs.colourRedPurchased_3==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_3_RedColour==x && Car3Prefs.colourRedPurchased_3==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_3_BlueColour==x && Car3Prefs.colourBluePurchased_3==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_3_BlueColour==x && Car3Prefs.colourBluePurchased_3==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_3_YellowColour==x && Car3Prefs.colourYellowPurchased_3==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_3_YellowColour==x && Car3Prefs.colourYellowPurchased_3==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_3_BlackColour==x && Car3Prefs.colourBlackPurchased_3==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_3_BlackColour==x && Car3Prefs.colourBlackPurchased_3==1)
		{
			startActiveCar=true;	
		}
		if(CarSelection.car_3_PurpleColour==x && Car3Prefs.colourPurplePurchased_3==0)
		{
			startActiveCar=false;	
		}
		else if(CarSelection.car_3_PurpleColour==x && Car3Prefs.colourPurplePurchased_3==1)
		{
			startActiveCar=true;	
		}

		// Costumes are resolved the same way into startActiveCharacter, against the
		// CharacterNPrefs purchase states.
		if(CharacterSelection.character_1_NormalCostume==x && Character1Prefs.character1NormalPurchased==0)
		{
			startActiveCharacter=false;	
		}
		else if(CharacterSelection.character_1_NormalCostume==x && Character1Prefs.character1NormalPurchased==1)
		{
			startActiveCharacter=true;	
		}
		if(CharacterSelection.character_1_SpecialCostume==x && Character1Prefs.character1SpecialPurchased==0)
		{
			startActiveCharacter=false;	
		}
		else if(CharacterSelection.character_1_SpecialCostume==x && Character1Prefs.character1SpecialPurchased==1)
		{
			startActiveCharacter=true;	
		}
	
		if(CharacterSelection.character_2_NormalCostume==x && Character2Prefs.character2NormalPurchased==0)
		{
			startActiveCharacter=false;	
		}
		else if(CharacterSelection.character_2_NormalCostume==x && Character2Prefs.character2NormalPurchased==1)
		{
			startActiveCharacter=true;	
		}
		if(CharacterSelection.character_2_SpecialCostume==x && Character2Prefs.character2SpecialPurchased==0)
		{
			startActiveCharacter=false;	
		}
		else if(CharacterSelection.character_2_SpecialCostume==x && Character2Prefs.character2SpecialPurchased==1)
		{
			startActiveCharacter=true;	
		}
		if(CharacterSelection.character_3_NormalCostume==x && Character3Prefs.character3NormalPurchased==0)
		{
			startActiveCharacter=false;	
		}
		else if(CharacterSelection.character_3_NormalCostume==x && Character3Prefs.character3NormalPurchased==1)
		{
			startActiveCharacter=true;	
		}
		if(CharacterSelection.character_3_SpecialCostume==x && Character3Prefs.character3SpecialPurchased==0)
		{
			startActiveCharacter=false;	
		}
		else if(CharacterSelection.character_3_SpecialCostume==x && Character3Prefs.character3SpecialPurchased==1)
		{
			startActiveCharacter=true;	
		}
	}

	public virtual void OnGUI()
	{
		bool x=true;
		// A fully transparent background colour hides the button background so only the textures
		// show.
		GUI.backgroundColor = new Color(0,0,0,0);
		// Layout example: take position.offSet = (100, 50), button_2.offSet.y = 80 and
		// button.offSet.y = 60. Start then covers x 100 to 180, select covers 40 to 100 and
		// upgrade covers 180 to 240, all with their top edge at 50.
		if(GUI.Button(new Rect(position.offSet.x,position.offSet.y,button_2.offSet.y,button_2.offSet.y),start))
		{
			if (startActiveCar==x && startActiveCharacter==x)
			{
				StartCoroutine(PlayAudio());	
			}
			else if(startActiveCar==false || startActiveCharacter==false)
			{
				// Reached whenever the first test fails, so an unpurchased car or costume sends
				// the player to the selection scene through PlayAudioButton.
				StartCoroutine(PlayAudioButton());	
			}

		}
		// The select button is drawn only when both choices are purchased; otherwise the start
		// button itself leads to selection.
		if(startActiveCar==x && startActiveCharacter==x)
		{
			if(GUI.Button(new Rect(position.offSet.x-button.offSet.y,position.offSet.y,button.offSet.y
			                     ,button.offSet.y),select))
			{
				StartCoroutine(PlayAudioButton());

			}
			
		}
		if(GUI.Button(new Rect(position.offSet.x+button_2.offSet.y,position.offSet.y,button.offSet.y
		                     ,button.offSet.y),upgrade))
		{
			StartCoroutine(PlayAudioUprade());

		}

	}
	public virtual IEnumerator PlayAudio()
	{
		// WaitForSeconds counts scaled time, so this 1.2 second delay lets the start sound play
		// before the scene changes.
		audio.PlayOneShot(startGame,1);
		yield return new WaitForSeconds(1.2f);
		Application.LoadLevel(3);
		// These assignments still run in the same coroutine step after LoadLevel. They reset
		// player health, score, timers, deaths and the pause, camera, backup, points, enemy health
		// and shield spawn flags for the new run, and set timeScale back to 1.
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
		EnemyHealth.barDisplay = 1f;
		Revive.deaths = 0;
		GetMoreCoins.areYouSure = false;
		Time.timeScale = 1;

	}
	public virtual IEnumerator PlayAudioButton()
	{
		audio.PlayOneShot(buttonPressed,1);
		yield return new WaitForSeconds(0.1f);
		// Scene 2 is also where the start button leads when the selection is not fully purchased.
		// positionCar is set true here and false when a run starts.
		Application.LoadLevel(2);
		CarSelection.positionCar = true;

	}
	public virtual IEnumerator PlayAudioUprade()
	{
		audio.PlayOneShot(buttonPressed,1);
		yield return new WaitForSeconds(0.1f);
		// The upgrade button opens scene 5 after the same 0.1 second click delay.
		Application.LoadLevel(5);
	}

	public virtual void Main()
	{
		// Reads the saved anyCarSelected and anyCharacterSelected values into the statics; a key
		// never saved reads as 0.
		anyCarSelected = PlayerPrefs.GetInt("anyCarSelected");
		anyCharacterSelected = PlayerPrefs.GetInt("anyCharacterSelected");
	}

}
