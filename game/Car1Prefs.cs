/*
 * Copies five saved purchase states for the first car's colours into CarSelection's car1…Purcahsed
 * booleans. Main reads each state from PlayerPrefs into a static int. Update then maps 0 to false
 * and 1 to true on every frame. Any other stored value leaves the CarSelection flag as it was.
 */
using UnityEngine;

[System.Serializable]
public class Car1Prefs : MonoBehaviour
{
	/// <summary>
	/// Static, so MainMenu and other scripts read the same value through Car1Prefs without needing
	/// a reference to this component.
	/// </summary>
	[System.NonSerialized]
	public static int colourRedPurchased;
	[System.NonSerialized]
	public static int colourBluePurchased;
	[System.NonSerialized]
	public static int colourYellowPurchased;
	[System.NonSerialized]
	public static int colourBlackPurchased;
	[System.NonSerialized]
	public static int colourPurplePurchased;

	public virtual void Update()
	{
		if(colourRedPurchased == 0)
			CarSelection.car1RedPurcahsed=false;
		else if(colourRedPurchased == 1)
			CarSelection.car1RedPurcahsed=true;

		if(colourBluePurchased == 0)
			CarSelection.car1BluePurcahsed=false;
		else if(colourBluePurchased == 1)
			CarSelection.car1BluePurcahsed=true;

		if(colourYellowPurchased == 0)
			CarSelection.car1YellowPurcahsed=false;
		else if(colourYellowPurchased == 1)
			CarSelection.car1YellowPurcahsed=true;

		if(colourBlackPurchased == 0)
			CarSelection.car1BlackPurcahsed=false;
		else if(colourBlackPurchased == 1)
			CarSelection.car1BlackPurcahsed=true;

		if(colourPurplePurchased == 0)
			CarSelection.car1PurplePurcahsed=false;
		else if(colourPurplePurchased == 1)
			CarSelection.car1PurplePurcahsed=true;

	}

	public virtual void Main()
	{
		// A key that was never saved reads as 0, so an unsaved colour counts as not purchased once
		// Update runs.
		colourRedPurchased = PlayerPrefs.GetInt("carRedPurchased");
		colourBluePurchased = PlayerPrefs.GetInt("carBluePurchased");
		colourYellowPurchased = PlayerPrefs.GetInt("carYellowPurchased");
		colourBlackPurchased = PlayerPrefs.GetInt("carBlackPurchased");
		colourPurplePurchased = PlayerPrefs.GetInt("carPurplePurchased");
	}
}
