/*
 * Mirrors two saved purchase values for character1's costumes into CharacterSelection flags. Main
 * loads them from PlayerPrefs, and Update copies them over on each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Character1Prefs : MonoBehaviour
{
	[NonSerialized]
	public static int character1NormalPurchased;

	[NonSerialized]
	public static int character1SpecialPurchased;

	static Character1Prefs()
	{
	}

	public virtual void Update()
	{
		// Only 0 and 1 are mapped. PlayerPrefs.GetInt gives 0 for a missing key, and any other
		// stored value leaves the flag unchanged.
		if (Character1Prefs.character1NormalPurchased == 0)
		{
			CharacterSelection.character1NormalCostumePurchased = false;
		}
		else if (Character1Prefs.character1NormalPurchased == 1)
		{
			CharacterSelection.character1NormalCostumePurchased = true;
		}
		if (Character1Prefs.character1SpecialPurchased == 0)
		{
			CharacterSelection.character1SpecialCostumePurchased = false;
		}
		else if (Character1Prefs.character1SpecialPurchased == 1)
		{
			CharacterSelection.character1SpecialCostumePurchased = true;
		}
	}

	public virtual void Main()
	{
		Character1Prefs.character1NormalPurchased = PlayerPrefs.GetInt("character1NormalPurchased");
		Character1Prefs.character1SpecialPurchased = PlayerPrefs.GetInt("character1SpecialPurchased");
	}
}
