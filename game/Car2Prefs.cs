/*
 * Copies five saved purchase states for the second car's colours into CarSelection's
 * car2…Purcahsed booleans. Main reads the PlayerPrefs keys ending in _2 into static ints. Update
 * then turns 0 into false and 1 into true each frame, and leaves the flag unchanged for any other
 * value.
 */
using UnityEngine;

[System.Serializable]
public class Car2Prefs : MonoBehaviour
{
	/// <summary>
	/// Static and shared, so MainMenu can check the purchase state directly as
	/// Car2Prefs.colourRedPurchased_2 and its siblings.
	/// </summary>
	[System.NonSerialized]
	public static int colourRedPurchased_2;
	[System.NonSerialized]
	public static int colourBluePurchased_2;
	[System.NonSerialized]
	public static int colourYellowPurchased_2;
	[System.NonSerialized]
	public static int colourBlackPurchased_2;
	[System.NonSerialized]
	public static int colourPurplePurchased_2;
	
	public virtual void Update()
	{
		if(colourRedPurchased_2 == 0)
			CarSelection.car2RedPurcahsed=false;
		else if(colourRedPurchased_2 == 1)
			CarSelection.car2RedPurcahsed=true;
		
		if(colourBluePurchased_2 == 0)
			CarSelection.car2BluePurcahsed=false;
		else if(colourBluePurchased_2 == 1)
			CarSelection.car2BluePurcahsed=true;
		
		if(colourYellowPurchased_2 == 0)
			CarSelection.car2YellowPurcahsed=false;
		else if(colourYellowPurchased_2 == 1)
			CarSelection.car2YellowPurcahsed=true;
		
		if(colourBlackPurchased_2 == 0)
			CarSelection.car2BlackPurcahsed=false;
		else if(colourBlackPurchased_2 == 1)
			CarSelection.car2BlackPurcahsed=true;
		
		if(colourPurplePurchased_2 == 0)
			CarSelection.car2PurplePurcahsed=false;
		else if(colourPurplePurchased_2 == 1)
			CarSelection.car2PurplePurcahsed=true;
	}

	public virtual void Main()
	{
		// PlayerPrefs gives 0 for a missing key, so any colour never saved under its _2 key is
		// treated as not purchased.
		colourRedPurchased_2 = PlayerPrefs.GetInt("carRedPurchased_2");
		colourBluePurchased_2 = PlayerPrefs.GetInt("carBluePurchased_2");
		colourYellowPurchased_2 = PlayerPrefs.GetInt("carYellowPurchased_2");
		colourBlackPurchased_2 = PlayerPrefs.GetInt("carBlackPurchased_2");
		colourPurplePurchased_2 = PlayerPrefs.GetInt("carPurplePurchased_2");
	}
}
