/*
 * Copies five saved purchase states for the third car's colours into CarSelection's car3…Purcahsed
 * booleans. Main loads the PlayerPrefs keys ending in _3 into static ints. Update then maps 0 to
 * false and 1 to true each frame. Values other than 0 or 1 leave the CarSelection flag untouched.
 */
using UnityEngine;

[System.Serializable]
public class Car3Prefs : MonoBehaviour
{
	/// <summary>
	/// Static, so every reader, MainMenu among them, sees one shared value per colour through
	/// Car3Prefs.
	/// </summary>
	[System.NonSerialized]
	public static int colourRedPurchased_3;
	[System.NonSerialized]
	public static int colourBluePurchased_3;
	[System.NonSerialized]
	public static int colourYellowPurchased_3;
	[System.NonSerialized]
	public static int colourBlackPurchased_3;
	[System.NonSerialized]
	public static int colourPurplePurchased_3;

	public virtual void Update()
	{
		if(colourRedPurchased_3 == 0)
			CarSelection.car3RedPurcahsed=false;
		else if(colourRedPurchased_3 == 1)
			CarSelection.car3RedPurcahsed=true;
		
		if(colourBluePurchased_3 == 0)
			CarSelection.car3BluePurcahsed=false;
		else if(colourBluePurchased_3 == 1)
			CarSelection.car3BluePurcahsed=true;
		
		if(colourYellowPurchased_3 == 0)
			CarSelection.car3YellowPurcahsed=false;
		else if(colourYellowPurchased_3 == 1)
			CarSelection.car3YellowPurcahsed=true;
		
		if(colourBlackPurchased_3 == 0)
			CarSelection.car3BlackPurcahsed=false;
		else if(colourBlackPurchased_3 == 1)
			CarSelection.car3BlackPurcahsed=true;
		
		if(colourPurplePurchased_3 == 0)
			CarSelection.car3PurplePurcahsed=false;
		else if(colourPurplePurchased_3 == 1)
			CarSelection.car3PurplePurcahsed=true;

	}

	public virtual void Main()
	{
		// An absent key reads back as 0, so a colour with nothing saved under its _3 key shows as
		// not purchased.
		colourRedPurchased_3 = PlayerPrefs.GetInt("carRedPurchased_3");
		colourBluePurchased_3 = PlayerPrefs.GetInt("carBluePurchased_3");
		colourYellowPurchased_3 = PlayerPrefs.GetInt("carYellowPurchased_3");
		colourBlackPurchased_3 = PlayerPrefs.GetInt("carBlackPurchased_3");
		colourPurplePurchased_3 = PlayerPrefs.GetInt("carPurplePurchased_3");

	}
}
