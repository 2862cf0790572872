/*
 * Runs a character and costume picker drawn with immediate-mode GUI. OnGUI lays out six costume
 * buttons in a touch-scrolled view, picking a locked or unlocked texture from each costume's saved
 * purchase flag. A tap starts a coroutine that plays a click, records that one costume in six
 * static flags and in PlayerPrefs, then loads level 2. While the picked costume is still
 * unpurchased, a separate purchase button either spends score from SaveScore and saves the new
 * total and purchase flag, or raises NotEnoughCoins.areYouSure, which Update turns into hiding the
 * purchase buttons.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class CharacterSelection : MonoBehaviour {
	
	/// <summary>
	/// Scroll offset for the GUILayout scroll view; OnGUI writes it back from BeginScrollView and
	/// Update adds touch drag to its y.
	/// </summary>
	public Vector2 scrollPosition = new Vector2(0,0);
	/// <summary>
	/// Gate for the purchase buttons; Update recomputes it every frame as the inverse of
	/// NotEnoughCoins.areYouSure.
	/// </summary>
	public bool showColourTex = true;
	public AudioClip buttonPressed;
	public Location position = new Location();

	/// <summary>
	/// Anchor for the purchase button: its left edge sits at position_3.offSet.x and its bottom
	/// edge at position_3.offSet.y.
	/// </summary>
	public Location position_3 = new Location();
	/// <summary>
	/// button.offSet.y is the side of each square costume button and the height of the purchase
	/// button; button.offSet.x is the purchase button's width.
	/// </summary>
	public Size button = new Size();
	public Size button_2 = new Size();

	public Texture2D character1Normal;
	public Texture2D character1Special;
	public Texture2D character2Normal;
	public Texture2D character2Special;
	public Texture2D character3Normal;
	public Texture2D character3Special;

	/// <summary>
	/// Lock textures replace the unlocked ones while the matching purchase flag reads 0; character
	/// 1's normal costume has no lock texture and is always drawn unlocked.
	/// </summary>
	public Texture2D character1SpecialLock;

	public Texture2D character2NormalLock;
	public Texture2D character2SpecialLock;

	public Texture2D character3NormalLock;
	public Texture2D character3SpecialLock;

	/// <summary>
	/// Labels for the purchase button of each buyable costume, in the order 1 special, 2 normal, 2
	/// special, 3 normal, 3 special.
	/// </summary>
	public Texture2D getCharacter;
	public Texture2D getCharacter2;
	public Texture2D getCharacter2S;
	public Texture2D getCharacter3;
	public Texture2D getCharacter3S;
	
	/// <summary>
	/// The six *Costume flags hold the current pick; each selection coroutine sets one and clears
	/// the other five. Being static they outlive a level load, which lets CharacterSpawner read
	/// them afterwards.
	/// </summary>
	[System.NonSerialized]
	public static bool character_1_NormalCostume;
	
	[System.NonSerialized]
	public static bool character_1_SpecialCostume;
	
	[System.NonSerialized]
	public static bool character1NormalCostumePurchased;
	
	[System.NonSerialized]
	public static bool character1SpecialCostumePurchased;

	
	[System.NonSerialized]
	public static bool character_2_NormalCostume;
	
	[System.NonSerialized]
	public static bool character_2_SpecialCostume;
	
	[System.NonSerialized]
	public static bool character2NormalCostumePurchased;
	
	[System.NonSerialized]
	public static bool character2SpecialCostumePurchased;

	
	[System.NonSerialized]
	public static bool character_3_NormalCostume;
	
	[System.NonSerialized]
	public static bool character_3_SpecialCostume;
	
	[System.NonSerialized]
	public static bool character3NormalCostumePurchased;
	
	[System.NonSerialized]
	public static bool character3SpecialCostumePurchased;
	
	/// <summary>
	/// Updates the helpers once at start, before OnGUI reads their offSet values.
	/// </summary>
	public void Start () {
		button.updateSize();
		button_2.updateSize();
		position.updateLoaction ();
		position_3.updateLoaction ();
	}
	
	public void Update () {
		// While the not-enough-coins flag is set, purchase buttons stay hidden; they come back on
		// the first frame after it clears.
		bool go = true;
		if (NotEnoughCoins.areYouSure == go)
			showColourTex = false;
		else
			showColourTex = true;
		
		// Each moving touch adds its vertical delta, so two fingers dragging together scroll twice
		// as far; the next BeginScrollView call picks up the new value.
		foreach (Touch touch in Input.touches) {
			if (touch.phase == TouchPhase.Moved)
				scrollPosition.y = scrollPosition.y + touch.deltaPosition.y;
		}  
	}

	
	public void OnGUI () {
		
		// A fully transparent background leaves only each button's texture visible.
		GUI.backgroundColor = new Color (0,0,0,0);

		// Nothing is drawn unless MainMenu.anyCarSelected is 1.
		if(MainMenu.anyCarSelected == 1) 
		{
			// The scroll view spans the whole screen, and the buttons inside stack vertically,
			// each a square of side button.offSet.y.
			scrollPosition = GUILayout.BeginScrollView (scrollPosition, GUILayout.Width(Screen.width), GUILayout.Height(Screen.height));
			
			// Character 1's normal costume has no purchase check and always shows as unlocked.
			if (GUILayout.Button (character1Normal, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
				StartCoroutine(PlayAudioChar1());
			
			
			// Flag 0 draws the lock texture and 1 the unlocked one; any other value draws no
			// button for this costume. Either texture starts the same coroutine, so a locked
			// costume is still selected and then becomes the target of the purchase button below.
			if (Character1Prefs.character1SpecialPurchased == 0) 
			{
				if (GUILayout.Button (character1SpecialLock, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar1S());
			}
			else if (Character1Prefs.character1SpecialPurchased == 1)
			{
				if (GUILayout.Button (character1Special, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar1S());
			}
				
			if (Character2Prefs.character2NormalPurchased == 0) 
			{
				if (GUILayout.Button (character2NormalLock, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar2());
			}
			else if (Character2Prefs.character2NormalPurchased == 1)
			{
				if (GUILayout.Button (character2Normal, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar2());
			}
				
			

			if (Character2Prefs.character2SpecialPurchased == 0)
			{
				if (GUILayout.Button (character2SpecialLock, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar2S());
			}
			else if (Character2Prefs.character2SpecialPurchased == 1)
			{
				if (GUILayout.Button (character2Special, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar2S());
			}
				
			
			
			if (Character3Prefs.character3NormalPurchased == 0)
			{
				if (GUILayout.Button (character3NormalLock, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar3());
			}
			else if (Character3Prefs.character3NormalPurchased == 1)
			{
				if (GUILayout.Button (character3Normal, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar3());
			}
				
			
			
			if (Character3Prefs.character3SpecialPurchased == 0)
			{
				if (GUILayout.Button (character3SpecialLock, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar3S());
			}
			else if (Character3Prefs.character3SpecialPurchased == 1)
			{
				if (GUILayout.Button (character3Special, GUILayout.Width(button.offSet.y), GUILayout.Height(button.offSet.y)))
					StartCoroutine(PlayAudioChar3S());
			}
			
			
			GUILayout.EndScrollView ();
			
			// Shown only while character 1's special costume is the current pick, still
			// unpurchased, and the not-enough-coins flag is clear. Example: a score of 12000 meets
			// the 10000 price, so 2000 remains and is saved with the purchase flag; a score of
			// 9000 fails and sets NotEnoughCoins.areYouSure, hiding this button from the next
			// Update on.
			if (character_1_SpecialCostume == true && Character1Prefs.character1SpecialPurchased == 0 && showColourTex == true)
			{
				// All five purchase buttons share this rect: width button.offSet.x, height
				// button.offSet.y, bottom edge at position_3.offSet.y.
				if (GUI.Button (new Rect(position_3.offSet.x, position_3.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), getCharacter))
				{
					audio.PlayOneShot(buttonPressed);
					
					if (SaveScore.levelPlayerScore >= 10000)
					{
						SaveScore.levelPlayerScore -= 10000;
						Application.LoadLevel(2);
						// Persists the reduced score and the purchase flag in PlayerPrefs.
						PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
						PlayerPrefs.SetInt("character1SpecialPurchased", 1);
					}
					else if (SaveScore.levelPlayerScore <= 10000)
						NotEnoughCoins.areYouSure = true;
				}
			}
			
			
			
			// Same flow at a price of 50000: a score of 60000 leaves 10000.
			if (character_2_NormalCostume == true && Character2Prefs.character2NormalPurchased == 0 && showColourTex == true)
			{
				if (GUI.Button (new Rect(position_3.offSet.x, position_3.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), getCharacter2))
				{
					audio.PlayOneShot(buttonPressed);
					
					if (SaveScore.levelPlayerScore >= 50000)
					{
						SaveScore.levelPlayerScore -= 50000;
						Application.LoadLevel(2);
						PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
						PlayerPrefs.SetInt("character2NormalPurchased", 1);
					}
					else if (SaveScore.levelPlayerScore <= 50000)
						NotEnoughCoins.areYouSure = true;
				}
			}
			
			
			
			// Same flow at a price of 100000.
			if (character_2_SpecialCostume == true && Character2Prefs.character2SpecialPurchased == 0 && showColourTex == true)
			{
				if (GUI.Button (new Rect(position_3.offSet.x, position_3.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), getCharacter2S))
				{
					audio.PlayOneShot(buttonPressed);
					
					if (SaveScore.levelPlayerScore >= 100000)
					{
						SaveScore.levelPlayerScore -= 100000;
						Application.LoadLevel(2);
						PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
						PlayerPrefs.SetInt("character2SpecialPurchased", 1);
					}
					else if (SaveScore.levelPlayerScore <= 100000)
						NotEnoughCoins.areYouSure = true;
				}
			}
			
			
			
			// Same flow at a price of 150000.
			if (character_3_NormalCostume == true && Character3Prefs.character3NormalPurchased == 0 && showColourTex == true)
			{
				if (GUI.Button (new Rect(position_3.offSet.x, position_3.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), getCharacter3))
				{
					audio.PlayOneShot(buttonPressed);
					
					if (SaveScore.levelPlayerScore >= 150000)
					{
						SaveScore.levelPlayerScore -= 150000;
						Application.LoadLevel(2);
						PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
						PlayerPrefs.SetInt("character3NormalPurchased", 1);
					}
					else if (SaveScore.levelPlayerScore <= 150000)
						NotEnoughCoins.areYouSure = true;
				}
			}
			
			
			
			// Same flow at a price of 200000; a score of exactly 200000 takes the first branch and
			// leaves 0.
			if (character_3_SpecialCostume == true && Character3Prefs.character3SpecialPurchased == 0 && showColourTex == true)
			{
				if (GUI.Button (new Rect(position_3.offSet.x, position_3.offSet.y - button.offSet.y, button.offSet.x, button.offSet.y), getCharacter3S))
				{
					audio.PlayOneShot(buttonPressed);
					
					if (SaveScore.levelPlayerScore >= 200000)
					{
						SaveScore.levelPlayerScore -= 200000;
						Application.LoadLevel(2);
						PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
						PlayerPrefs.SetInt("character3SpecialPurchased", 1);
					}
					else if (SaveScore.levelPlayerScore <= 200000)
						NotEnoughCoins.areYouSure = true;
				}
			}
		}
	}
	
	/// <summary>
	/// Plays the click and gives it 0.1 s before the level changes, then marks character 1 normal
	/// as the only pick in the statics and in PlayerPrefs and loads level 2. This is the only
	/// coroutine that also writes a purchased key, character1NormalPurchased.
	/// </summary>
	public IEnumerator PlayAudioChar1() {
		bool go = true;
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		
		character_1_NormalCostume = go;
		character_1_SpecialCostume = false;
		character_2_NormalCostume = false;
		character_2_SpecialCostume = false;
		character_3_NormalCostume = false;
		character_3_SpecialCostume = false;
		
		PlayerPrefs.SetInt("character1NormalPurchased", 1);
		// anyCharacterSelected plus six characterN_ keys mirror the static flags, with exactly one
		// of the six set to 1.
		PlayerPrefs.SetInt("anyCharacterSelected", 1);
		PlayerPrefs.SetInt("character1_Normal", 1);
		PlayerPrefs.SetInt("character1_Special", 0);
		PlayerPrefs.SetInt("character2_Normal", 0);
		PlayerPrefs.SetInt("character2_Special", 0);
		PlayerPrefs.SetInt("character3_Normal", 0);
		PlayerPrefs.SetInt("character3_Special", 0);
		
		Application.LoadLevel (2);
		
	}
	
	/// <summary>
	/// Same steps for character 1 special; the pick is made whether or not the costume is
	/// purchased.
	/// </summary>
	public IEnumerator PlayAudioChar1S() {
		bool go = true;
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		
		character_1_SpecialCostume = go;
		character_1_NormalCostume = false;
		character_2_NormalCostume = false;
		character_2_SpecialCostume = false;
		character_3_NormalCostume = false;
		character_3_SpecialCostume = false;
		
		PlayerPrefs.SetInt("anyCharacterSelected", 1);
		PlayerPrefs.SetInt("character1_Normal", 0);
		PlayerPrefs.SetInt("character1_Special", 1);
		PlayerPrefs.SetInt("character2_Normal", 0);
		PlayerPrefs.SetInt("character2_Special", 0);
		PlayerPrefs.SetInt("character3_Normal", 0);
		PlayerPrefs.SetInt("character3_Special", 0);
		
		Application.LoadLevel (2);
		
	}
	
	/// <summary>
	/// Same steps, picking character 2 normal.
	/// </summary>
	public IEnumerator PlayAudioChar2() {
		bool go = true;
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		
		character_2_NormalCostume = go;
		character_2_SpecialCostume = false;
		character_1_SpecialCostume = false;
		character_1_NormalCostume = false;
		character_3_NormalCostume = false;
		character_3_SpecialCostume = false;
		
		PlayerPrefs.SetInt("anyCharacterSelected", 1);
		PlayerPrefs.SetInt("character1_Normal", 0);
		PlayerPrefs.SetInt("character1_Special", 0);
		PlayerPrefs.SetInt("character2_Normal", 1);
		PlayerPrefs.SetInt("character2_Special", 0);
		PlayerPrefs.SetInt("character3_Normal", 0);
		PlayerPrefs.SetInt("character3_Special", 0);
		
		Application.LoadLevel (2);
		
	}
	
	/// <summary>
	/// Same steps, picking character 2 special.
	/// </summary>
	public IEnumerator PlayAudioChar2S() {
		bool go = true;
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		
		character_2_SpecialCostume = go;
		character_2_NormalCostume = false;
		character_1_SpecialCostume = false;
		character_1_NormalCostume = false;
		character_3_NormalCostume = false;
		character_3_SpecialCostume = false;
		
		PlayerPrefs.SetInt("anyCharacterSelected", 1);
		PlayerPrefs.SetInt("character1_Normal", 0);
		PlayerPrefs.SetInt("character1_Special", 0);
		PlayerPrefs.SetInt("character2_Normal", 0);
		PlayerPrefs.SetInt("character2_Special", 1);
		PlayerPrefs.SetInt("character3_Normal", 0);
		PlayerPrefs.SetInt("character3_Special", 0);
		
		Application.LoadLevel (2);
		
	}
	
	/// <summary>
	/// Same steps, picking character 3 normal.
	/// </summary>
	public IEnumerator PlayAudioChar3() {
		bool go = true;
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		
		character_3_NormalCostume = go;
		character_3_SpecialCostume = false;
		character_2_SpecialCostume = false;
		character_2_NormalCostume = false;
		character_1_SpecialCostume = false;
		character_1_NormalCostume = false;
		
		PlayerPrefs.SetInt("anyCharacterSelected", 1);
		PlayerPrefs.SetInt("character1_Normal", 0);
		PlayerPrefs.SetInt("character1_Special", 0);
		PlayerPrefs.SetInt("character2_Normal", 0);
		PlayerPrefs.SetInt("character2_Special", 0);
		PlayerPrefs.SetInt("character3_Normal", 1);
		PlayerPrefs.SetInt("character3_Special", 0);
		
		Application.LoadLevel (2);
		
	}
	
	/// <summary>
	/// Same steps, picking character 3 special.
	/// </summary>
	public IEnumerator PlayAudioChar3S() {
		bool go = true;
		audio.PlayOneShot(buttonPressed);
		yield return new WaitForSeconds(0.1f);
		
		character_3_SpecialCostume = go;
		character_3_NormalCostume = false;
		character_2_SpecialCostume = false;
		character_2_NormalCostume = false;
		character_1_SpecialCostume = false;
		character_1_NormalCostume = false;
		
		PlayerPrefs.SetInt("anyCharacterSelected", 1);
		PlayerPrefs.SetInt("character1_Normal", 0);
		PlayerPrefs.SetInt("character1_Special", 0);
		PlayerPrefs.SetInt("character2_Normal", 0);
		PlayerPrefs.SetInt("character2_Special", 0);
		PlayerPrefs.SetInt("character3_Normal", 0);
		PlayerPrefs.SetInt("character3_Special", 1);
		
		Application.LoadLevel (2);
		
	}
	
	/// <summary>
	/// Copies the saved anyCarSelected into MainMenu; a missing key reads as 0, which keeps OnGUI
	/// from drawing anything.
	/// </summary>
	public void Main () {
		MainMenu.anyCarSelected = PlayerPrefs.GetInt ("anyCarSelected");
	}
	
	
}
