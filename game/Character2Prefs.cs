/*
 * Mirrors two saved purchase values for character2's costumes into CharacterSelection flags. Main
 * loads them from PlayerPrefs, and Update copies them over on each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Character2Prefs : MonoBehaviour
{
	[NonSerialized]
	public static int character2NormalPurchased;

	[NonSerialized]
	public static int character2SpecialPurchased;

	static Character2Prefs()
	{
	}

	public virtual void Update()
	{
		// Only 0 and 1 are mapped. PlayerPrefs.GetInt gives 0 for a missing key, and any other
		// stored value leaves the flag unchanged.
		if (Character2Prefs.character2NormalPurchased == 0)
		{
			CharacterSelection.character2NormalCostumePurchased = false;
		}
		else if (Character2Prefs.character2NormalPurchased == 1)
		{
			CharacterSelection.character2NormalCostumePurchased = true;
		}
		if (Character2Prefs.character2SpecialPurchased == 0)
		{
			CharacterSelection.character2SpecialCostumePurchased = false;
		}
		else if (Character2Prefs.character2SpecialPurchased == 1)
		{
			CharacterSelection.character2SpecialCostumePurchased = true;
		}
	}

	public virtual void Main()
	{
		Character2Prefs.character2NormalPurchased = PlayerPrefs.GetInt("character2NormalPurchased");
		Character2Prefs.character2SpecialPurchased = PlayerPrefs.GetInt("character2SpecialPurchased");
	}
}
