using UnityEngine;
using System.Collections;

[System.Serializable]
public class CarSelection : MonoBehaviour {

public bool showColourTex = true;
//sound for when a car or colour is pressed
public AudioClip buttonPressed;

//used to allow the vehicle to be positioned
public static bool positionCar;

//introduce the position (x,y) instance for both cars and for the different colours
public Location position = new Location();
public Location position_2 = new Location();
public Location position_3 = new Location();
//used for the entire scaling of the car buttons
public Size button = new Size();
//used for the entire scaling of the colour buttons
public Size buttonColour = new Size();

//install the first cars small red car image
public Texture2D car1;
//install the second race car image
public Texture2D car2;
//third truck image
public Texture2D car3;
//second car image that shows it is locked
public Texture2D car2Locked;
//third car locked image showing it is locked
public Texture2D car3Locked;

//the next section will include the textures that show the car colours

/*CAR 1*/
//Red colour button for car1
public Texture2D colourRed;
//Blue colour button for car1
public Texture2D colourBlue;
//Orange/Yellow colour button for car1
public Texture2D colourOrange;
//Black colour button for car1
public Texture2D colourBlack;
//Purple colour button for car1
public Texture2D colourPurple;

public Texture2D colourRedLock;
public Texture2D colourBlueLock;
public Texture2D colourOrangeLock;
public Texture2D colourBlackLock;
public Texture2D colourPurpleLock;

//This will pop up after pressing a car colour that has not yet been bought
//pressing it buys the colour if the player has enough coins
//CAR1
public Texture2D getColour;

//CAR2
public Texture2D getColour2;

//CAR3
public Texture2D getColour3;

//true or false value for when the first car has been selected
public static bool carColour_1 = false;
//shows that the red car is selected for the first car
public static bool car_1_RedColour = false;
//shows that the blue car is selected for the first car
public static bool car_1_BlueColour = false;
//shows that the yellow/orange car colour is selected for the first car
public static bool car_1_YellowColour = false;
//shows that the black car colour is selected for the first car
public static bool car_1_BlackColour = false;
//shows that the purple car colour is selected for the first car
public static bool car_1_PurpleColour = false;

public static bool car_1_RedColour_1 = false;

public static bool car1RedPurcahsed = false;
public static bool car1BluePurcahsed = false;
public static bool car1YellowPurcahsed = false;
public static bool car1BlackPurcahsed = false;
public static bool car1PurplePurcahsed = false;

//true or false value for when the second car is chosen
public static bool carColour_2 = false;
//shows that the red car is selected for the car2
public static bool car_2_RedColour = false;
//shows that the blue car is selected for the car2
public static bool car_2_BlueColour = false;
//shows that the yellow car is selected for car2
public static bool car_2_YellowColour = false;
//shows that the black car is selected for car2
public static bool car_2_BlackColour = false;
//shows that the purple car is selected for car2
public static bool car_2_PurpleColour = false;

public static bool car_2_RedColour_1 = false;

public static bool car2RedPurcahsed = false;
public static bool car2BluePurcahsed = false;
public static bool car2YellowPurcahsed = false;
public static bool car2BlackPurcahsed = false;
public static bool car2PurplePurcahsed = false;

//true or false value for when car3 is chosen
public static bool carColour_3 = false;
public static bool car_3_RedColour = false;
public static bool car_3_BlueColour = false;
public static bool car_3_YellowColour = false;
public static bool car_3_BlackColour = false;
public static bool car_3_PurpleColour = false;

public static bool car_3_RedColour_1 = false;

public static bool car3RedPurcahsed = false;
public static bool car3BluePurcahsed = false;
public static bool car3YellowPurcahsed = false;
public static bool car3BlackPurcahsed = false;
public static bool car3PurplePurcahsed = false;

public void Start () {
// PlayerPrefs.GetInt returns 0 when the key has never been written, so a first run starts with no
// coins. Every purchase below saves back to this same key.
SaveScore.levelPlayerScore = PlayerPrefs.GetInt ("all player imaan");

// Sizes and positions are computed here, before the first OnGUI call reads their offSet values.
button.updateSize();
buttonColour.updateSize();
position.updateLoaction();
position_2.updateLoaction();
position_3.updateLoaction();
}

/// <summary>
/// Copies NotEnoughCoins.areYouSure into showColourTex every frame. The buy cards are drawn only
/// while no "not enough coins" prompt is up, so the player cannot keep pressing buy behind it.
/// </summary>
public void Update () {
bool areYouSure_A = NotEnoughCoins.areYouSure;
if(areYouSure_A == true)
{
showColourTex = false;
}
else
{
showColourTex = true;
}
}
public void OnGUI()
{
// Always true. Every "== AYS" test below is simply a test for true.
bool AYS = true;
//background clearing
GUI.backgroundColor = new Color (0,0,0,0);

//CAR 1 SELECTION

//select the car 1 button with the car 1 texture (Red)
if(GUI.Button(new Rect(position.offSet.x-button.offSet.y,position.offSet.y + button.offSet.y,button.offSet.y,button.offSet.y),car1))
     {
     //show that car one is being used
     StartCoroutine(PlayAudioCar1());
     }
//CAR 2 SELECTION

//if the red car is unlocked/purchased show the unlocked car, show locked car if not purchased 
 if(Car2Prefs.colourRedPurchased_2 ==0)
 {
//show locked car 2, red
if(GUI.Button(new Rect(position.offSet.x-button.offSet.y,position.offSet.y + button.offSet.y*2,button.offSet.y,button.offSet.y),car2Locked))
     {
	StartCoroutine(PlayAudioCar2());
     }
}
else if(Car2Prefs.colourRedPurchased_2 ==1)
{
//show unlocked car
if(GUI.Button(new Rect(position.offSet.x-button.offSet.y,position.offSet.y + button.offSet.y*2,button.offSet.y,button.offSet.y),car2))
     {
      StartCoroutine(PlayAudioCar2());
    }
}

//CAR 3 SELECTION

//if the red car is unlocked/purchased show the unlocked car, show locked car if not purchased 
if(Car3Prefs.colourRedPurchased_3 ==0)
{
//show car3 Locked
if(GUI.Button(new Rect(position.offSet.x-button.offSet.y,position.offSet.y + button.offSet.y*3,button.offSet.y,button.offSet.y),car3Locked))
    	{
    	StartCoroutine(PlayAudioCar3());
 } 
}
else if(Car3Prefs.colourRedPurchased_3 ==1)
{
//show unlocked car
if(GUI.Button(new Rect(position.offSet.x-button.offSet.y,position.offSet.y + button.offSet.y*3,button.offSet.y,button.offSet.y),car3))
    	{
    	StartCoroutine(PlayAudioCar3());
     }
}


//car colours for car one

///show red
if(carColour_1 == AYS)
//conditional for red colour "clickability"
{
// Colour buttons sit in one row, one colour-button height above position_2.y, counting leftward
// from position_2.x: red at 5 widths, blue 4, yellow 3, black 2, purple 1. For example, with width
// 40 and position_2.x 300, red starts at x 100 and purple at x 260.
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*5,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourRed))
     {
     StartCoroutine(PlayAudioCar1R());
    }
}
if(carColour_1 == AYS)
{
//the getColour texture will show up if the player has selected a car colour for the first car(CAR1) that they have not purchased
//it will check the colour value, then check if the colour has not been purchased
//if the prefs is "0" then the getColour texture will show (0=false, 1=true)
//if a car colour the player has selected has not been purchased
if(car_1_BlueColour == AYS && Car1Prefs.colourBluePurchased ==0 && showColourTex == AYS)
{
// The car 1 buy card costs 1000 coins; car 2 costs 20000 and car 3 costs 50000.
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 1000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 1000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour blue
PlayerPrefs.SetInt("carBluePurchased", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 1000)
	{
	// Raising this flag makes Update clear showColourTex on the next frame. That hides every buy
	// card until NotEnoughCoins clears it again.
	NotEnoughCoins.areYouSure = true;
	}
}
}

//show the colour blue option
if(Car1Prefs.colourBluePurchased == 0)
//IF IT has NOT been purchased show the locked colour
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*4,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlueLock))
     {
     StartCoroutine(PlayAudioCar1B());
    }
}
else if(Car1Prefs.colourBluePurchased == 1)
{
//show it has been purchased, colourBlue car
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*4,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlue))
     {
     StartCoroutine(PlayAudioCar1B());
     }
}
}

//yellow
if(carColour_1 == AYS)
{
// Yellow uses the orange textures. The button flags and prefs call it yellow, but the textures are
// colourOrange and colourOrangeLock.
if(car_1_YellowColour == AYS && Car1Prefs.colourYellowPurchased == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 1000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 1000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour yellow
PlayerPrefs.SetInt("carYellowPurchased", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 1000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}

// Values other than 0 or 1 draw neither the locked nor the unlocked button for this colour.
if(Car1Prefs.colourYellowPurchased == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*3,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourOrangeLock))
     {
     StartCoroutine(PlayAudioCar1O());
     }
     }
else if(Car1Prefs.colourYellowPurchased == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*3,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourOrange))
     {
     StartCoroutine(PlayAudioCar1O());
     }
}
}

//black
if(carColour_1 == AYS)
{
if(car_1_BlackColour == AYS && Car1Prefs.colourBlackPurchased == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour))
{
 //play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 1000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 1000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour black
PlayerPrefs.SetInt("carBlackPurchased", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 1000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}

if(Car1Prefs.colourBlackPurchased == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*2,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlackLock))
     {
     StartCoroutine(PlayAudioCar1Bk());
     }
     }
else if(Car1Prefs.colourBlackPurchased == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*2,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlack))
     {
     StartCoroutine(PlayAudioCar1Bk());
     }
}
}

//purple
if(carColour_1 == AYS)
{
if(car_1_PurpleColour == AYS && Car1Prefs.colourPurplePurchased == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 1000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 1000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour purple
PlayerPrefs.SetInt("carPurplePurchased", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 1000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}

if(Car1Prefs.colourPurplePurchased == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourPurpleLock))
     {
     StartCoroutine(PlayAudioCar1P());
     }
     }
else if(Car1Prefs.colourPurplePurchased == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourPurple))
     {
     StartCoroutine(PlayAudioCar1P());
     }
}
}

//COLOURS FOR CAR 2
//red

if(carColour_2 == AYS)
{
//show the getColour texture if the player has selected a car colour that they have not purchased
//and the prefs key is still "0" then show getColour
//(0=false, 1=true)
if(car_2_RedColour_1 == AYS || car_2_RedColour == AYS)
if(Car2Prefs.colourRedPurchased_2 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour2))
{
 //play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 20000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 20000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour red
PlayerPrefs.SetInt("carRedPurchased_2", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 20000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car2Prefs.colourRedPurchased_2 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*5,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourRedLock))
     {
     StartCoroutine(PlayAudioCar2R());
     }
     }
else if(Car2Prefs.colourRedPurchased_2 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*5,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourRed))
     {
     StartCoroutine(PlayAudioCar2R());
     }
}
}

//blue
if(carColour_2 == AYS)
{
if(car_2_BlueColour == AYS && Car2Prefs.colourBluePurchased_2 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour2))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 20000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 20000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour blue
PlayerPrefs.SetInt("carBluePurchased_2", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 20000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car2Prefs.colourBluePurchased_2 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*4,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlueLock))
     {
     StartCoroutine(PlayAudioCar2B());
     }
     }
else if(Car2Prefs.colourBluePurchased_2 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*4,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlue))
     {
     StartCoroutine(PlayAudioCar2B());
     }
}
}

//yellow
if(carColour_2 == AYS)
{
if(car_2_YellowColour == AYS && Car2Prefs.colourYellowPurchased_2 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour2))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 20000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 20000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour yellow
PlayerPrefs.SetInt("carYellowPurchased_2", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 20000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car2Prefs.colourYellowPurchased_2 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*3,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourOrangeLock))
     {
     StartCoroutine(PlayAudioCar2O());
     }
     }
else if(Car2Prefs.colourYellowPurchased_2 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*3,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourOrange))
     {
     StartCoroutine(PlayAudioCar2O());
     }
}
}

//black
if(carColour_2 == AYS)
{
if(car_2_BlackColour == AYS && Car2Prefs.colourBlackPurchased_2 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour2))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 20000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 20000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour black
PlayerPrefs.SetInt("carBlackPurchased_2", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 20000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car2Prefs.colourBlackPurchased_2 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*2,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlackLock))
     {
     StartCoroutine(PlayAudioCar2Bk());
     }
     }
else if(Car2Prefs.colourBlackPurchased_2 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*2,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlack))
     {
     StartCoroutine(PlayAudioCar2Bk());
     }
}
}

//purple
if(carColour_2 == AYS)
{
if(car_2_PurpleColour == AYS && Car2Prefs.colourPurplePurchased_2 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour2))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 20000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 20000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour purple
PlayerPrefs.SetInt("carPurplePurchased_2", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 20000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car2Prefs.colourPurplePurchased_2 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourPurpleLock))
     {
     StartCoroutine(PlayAudioCar2P());
     }
     }
else if(Car2Prefs.colourPurplePurchased_2 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourPurple))
     {
     StartCoroutine(PlayAudioCar2P());
     }
}
}


//COLOURS FOR CAR 3
//red

if(carColour_3 == AYS)
{
// Same as car 2 red: selecting car 3 or pressing its red button both open the buy card.
if(car_3_RedColour_1 == AYS || car_3_RedColour == AYS)
if(Car3Prefs.colourRedPurchased_3 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour3))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 50000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 50000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour red
PlayerPrefs.SetInt("carRedPurchased_3", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 50000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car3Prefs.colourRedPurchased_3 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*5,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourRedLock))
     {
     StartCoroutine(PlayAudioCar3R());
     }
}
else if(Car3Prefs.colourRedPurchased_3 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*5,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourRed))
     {
     StartCoroutine(PlayAudioCar3R());
     }
}
}

//blue
if(carColour_3 == AYS)
{
if(car_3_BlueColour == AYS && Car3Prefs.colourBluePurchased_3 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour3))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 50000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 50000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour blue
PlayerPrefs.SetInt("carBluePurchased_3", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 50000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car3Prefs.colourBluePurchased_3 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*4,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlueLock))
     {
     StartCoroutine(PlayAudioCar3B());
     }
     }
else if(Car3Prefs.colourBluePurchased_3 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*4,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlue))
     {
     StartCoroutine(PlayAudioCar3B());
     }
}
}

//yellow
if(carColour_3 == AYS)
{
if(car_3_YellowColour == AYS && Car3Prefs.colourYellowPurchased_3 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour3))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 50000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 50000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour yellow
PlayerPrefs.SetInt("carYellowPurchased_3", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 50000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car3Prefs.colourYellowPurchased_3 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*3,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourOrangeLock))
     {
     StartCoroutine(PlayAudioCar3O());
     }
     }
else if(Car3Prefs.colourYellowPurchased_3 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*3,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourOrange))
     {
     StartCoroutine(PlayAudioCar3O());
     }
}
}

//black
if(carColour_3 == AYS)
{
if(car_3_BlackColour == AYS && Car3Prefs.colourBlackPurchased_3 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour3))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 50000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 50000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour black
PlayerPrefs.SetInt("carBlackPurchased_3", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 50000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car3Prefs.colourBlackPurchased_3 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*2,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlackLock))
     {
     StartCoroutine(PlayAudioCar3Bk());
     }
     }
else if(Car3Prefs.colourBlackPurchased_3 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y*2,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourBlack))
     {
     StartCoroutine(PlayAudioCar3Bk());
     }
}
}

//purple
if(carColour_3 == AYS)
{
if(car_3_PurpleColour == AYS && Car3Prefs.colourPurplePurchased_3 == 0 && showColourTex == AYS)
{
if(GUI.Button(new Rect(position_3.offSet.x,position_3.offSet.y,button.offSet.y,button.offSet.y),getColour3))
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//check how much the player has
	if(SaveScore.levelPlayerScore >= 50000)
	{
	//reduce their score
	SaveScore.levelPlayerScore = SaveScore.levelPlayerScore - 50000;

//allow them to "get" the colour, show the right card

 Application.LoadLevel (2);

//save their new score
PlayerPrefs.SetInt("all player imaan", SaveScore.levelPlayerScore);
//indeed they have purchased the colour purple
PlayerPrefs.SetInt("carPurplePurchased_3", 1);
}
//not enough coins for a car that is stupidly expensive like this one
else if(SaveScore.levelPlayerScore <= 50000)
	{
	NotEnoughCoins.areYouSure = true;
	}
}
}


if(Car3Prefs.colourPurplePurchased_3 == 0)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourPurpleLock))
     {
     StartCoroutine(PlayAudioCar3P());
     }
     }
else if(Car3Prefs.colourPurplePurchased_3 == 1)
{
if(GUI.Button(new Rect(position_2.offSet.x-buttonColour.offSet.y,position_2.offSet.y -buttonColour.offSet.y,buttonColour.offSet.y,buttonColour.offSet.y),colourPurple))
     {
     StartCoroutine(PlayAudioCar3P());
     }
}
}
}

/// <summary>
/// Selects car 1 with its default red colour. The sound starts first. The 0.1 second wait lets the
/// clip begin before any state changes and before the scene is loaded.
/// </summary>
public IEnumerator PlayAudioCar1()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	//delay for sound
 yield return new WaitForSeconds (0.1f);

     //other cars are set to false
     carColour_1 = true;
     carColour_2 = false;
     carColour_3 = false;
     // The _1 flag marks "car chosen, colour not yet picked". The colour coroutines clear it
     // again.
     car_1_RedColour_1 = true;
     car_1_RedColour = false;
     car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;

     //set the pref for that vehicle to true
     PlayerPrefs.SetInt("anyCarSelected", 1);
     // Opening car 1 always marks its red colour as owned.
     PlayerPrefs.SetInt("carRedPurchased", 1);
     //set the main pref for each car to true or false according to the car that is chosen
     //Car 1
     PlayerPrefs.SetInt("car1_Red", 1);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);
	 Application.LoadLevel (2);
}

/// <summary>
/// Selects car 2 with red as its default colour. This never writes any purchase pref, so a locked
/// car stays locked and shows its buy card instead.
/// </summary>
public IEnumerator PlayAudioCar2()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

     //delay for sound
 yield return new WaitForSeconds (0.1f);
     //set car 2 as the chosen car, other cars are false
     carColour_2 = true;
     carColour_1 = false;
     carColour_3 = false;
     car_2_RedColour_1 = true;
     car_2_RedColour = false;
     car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;

	 car_1_RedColour_1 = false;
	car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;

	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;
     //set the pref for the selected vehicle to true 
     PlayerPrefs.SetInt("anyCarSelected", 1);
     //put other truck prefs to false
     //set the main pref for each car to true or false according to the car that is chosen
     //Car 1
     PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 1);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);
	 Application.LoadLevel (2);
}

/// <summary>
/// Selects car 3 the same way as car 2. Red is the default colour, and no purchase pref is written.
/// </summary>
public IEnumerator PlayAudioCar3()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

     //delay for sound
 yield return new WaitForSeconds (0.1f);
     //set the car to that one
     //other cars are false

     carColour_3 = true;
     carColour_1 = false;
     carColour_2 = false;
     car_3_RedColour_1 = true;
     car_3_RedColour = false;
     car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;
	 //set other trucks to false for the different colours
	 car_1_RedColour_1 = false;
	car_1_RedColour_1 = false;
	car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
     //set the pref for the selected truck to true 
     PlayerPrefs.SetInt("anyCarSelected", 1);
     //set the main pref for each car to true or false according to the car that is chosen
     //Car 1
	PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 1);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);
     Application.LoadLevel (2);
}


/////COLOURS FOR CAR 1


public IEnumerator PlayAudioCar1R()
{
 //play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);

     //car 1 red colour is true
     car_1_RedColour = true;
     //while all others are not
	 car_1_RedColour_1 = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;

	 //set prefs for colours

	 //Car 1
     PlayerPrefs.SetInt("car1_Red", 1);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 // The scene loads even when the colour is still locked. The saved pref then names an unbought
	 // colour until the buy card is used.
	 Application.LoadLevel (2);
}

//blue
public IEnumerator PlayAudioCar1B()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_1_BlueColour = true;
     car_1_RedColour_1 = false;
     car_1_RedColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;
	 //set pref to blue
	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 1);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);
	 Application.LoadLevel (2);
}

//yellow
public IEnumerator PlayAudioCar1O()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_1_YellowColour = true;
     car_1_RedColour_1 = false;
     car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;

	//set the right pref for the chosen colour
	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 1);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);
	 Application.LoadLevel (2);
}

//black
public IEnumerator PlayAudioCar1Bk()
{
  //play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_1_BlackColour = true;
     car_1_RedColour_1 = false;
     car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;
	 //set the pref for the right vehicle colour to true
	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 1);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);
	 Application.LoadLevel (2);
}

//purple
public IEnumerator PlayAudioCar1P()
{
   //play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_1_PurpleColour = true;
     car_1_RedColour_1 = false;
     car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;

	 //set the corret prefs for the cars
	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 1);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);
	 Application.LoadLevel (2);
}

//CAR2 colours

//red
public IEnumerator PlayAudioCar2R()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 // The same pattern as the car 1 colours, for car 2 red: sound, a short delay, one-hot flags,
	 // all fifteen prefs, then the scene load.
	 yield return new WaitForSeconds (0.1f);
     car_2_RedColour = true;
     car_2_RedColour_1 = false;
     car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 1);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 Application.LoadLevel (2);
}

//blue
public IEnumerator PlayAudioCar2B()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_2_BlueColour = true;
     car_2_RedColour_1 = false;
     car_2_RedColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 1);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 Application.LoadLevel (2);
}

//yellow
public IEnumerator PlayAudioCar2O()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_2_YellowColour = true;
     car_2_RedColour_1 = false;
     car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 1);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 Application.LoadLevel (2);
}

//black
public IEnumerator PlayAudioCar2Bk()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_2_BlackColour = true;
     car_2_RedColour_1 = false;
     car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_PurpleColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 1);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 Application.LoadLevel (2);
}

//purple
public IEnumerator PlayAudioCar2P()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_2_PurpleColour = true;
     car_2_RedColour_1 = false;
     car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_BlackColour = false;
	 car_2_YellowColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_3_RedColour_1 = false;
	 car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 1);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 Application.LoadLevel (2);
}

//CAR3 colours

//red
public IEnumerator PlayAudioCar3R()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 // The same pattern for car 3 red. Car 3's other colours follow the same steps with their own
	 // flag and pref set to 1.
	 yield return new WaitForSeconds (0.1f);
     car_3_RedColour = true;
     car_3_RedColour_1 = false;
     car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 1);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 Application.LoadLevel (2);
}

//blue
public IEnumerator PlayAudioCar3B()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_3_BlueColour = true;
     car_3_RedColour_1 = false;
     car_3_RedColour = false;
	 car_3_YellowColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 1);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 Application.LoadLevel (2);
}

//yellow
public IEnumerator PlayAudioCar3O()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_3_YellowColour = true;
     car_3_RedColour_1 = false;
     car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_BlackColour = false;
	 car_3_PurpleColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 1);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 Application.LoadLevel (2);
}

//black
public IEnumerator PlayAudioCar3Bk()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_3_BlackColour = true;
     car_3_RedColour_1 = false;
     car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_YellowColour = false;
	 car_3_PurpleColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 1);
	PlayerPrefs.SetInt("car3_Purple", 0);

	 Application.LoadLevel (2);
}

//purple
public IEnumerator PlayAudioCar3P()
{
//play sound
 audio.PlayOneShot(buttonPressed, 1);

	 yield return new WaitForSeconds (0.1f);
     car_3_PurpleColour = true;
     car_3_RedColour_1 = false;
     car_3_RedColour = false;
	 car_3_BlueColour = false;
	 car_3_BlackColour = false;
	 car_3_YellowColour = false;
	 car_1_RedColour_1 = false;
	 car_1_RedColour = false;
	 car_1_BlueColour = false;
	 car_1_YellowColour = false;
	 car_1_BlackColour = false;
	 car_1_PurpleColour = false;
	 car_2_RedColour_1 = false;
	 car_2_RedColour = false;
	 car_2_BlueColour = false;
	 car_2_YellowColour = false;
	 car_2_BlackColour = false;
	 car_2_PurpleColour = false;

	 PlayerPrefs.SetInt("car1_Red", 0);
	PlayerPrefs.SetInt("car1_Blue", 0);
	PlayerPrefs.SetInt("car1_Yellow", 0);
	PlayerPrefs.SetInt("car1_Black", 0);
	PlayerPrefs.SetInt("car1_Purple", 0);
	 //Car 2
     PlayerPrefs.SetInt("car2_Red", 0);
	PlayerPrefs.SetInt("car2_Blue", 0);
	PlayerPrefs.SetInt("car2_Yellow", 0);
	PlayerPrefs.SetInt("car2_Black", 0);
	PlayerPrefs.SetInt("car2_Purple", 0);
	 //Car 3
     PlayerPrefs.SetInt("car3_Red", 0);
	PlayerPrefs.SetInt("car3_Blue", 0);
	PlayerPrefs.SetInt("car3_Yellow", 0);
	PlayerPrefs.SetInt("car3_Black", 0);
	PlayerPrefs.SetInt("car3_Purple", 1);

	 Application.LoadLevel (2);
}
}
