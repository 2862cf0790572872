/*
 * Mirrors two saved purchase values for character3's costumes into CharacterSelection flags. Main
 * loads them from PlayerPrefs, and Update copies them over on each frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Character3Prefs : MonoBehaviour
{
	[NonSerialized]
	public static int character3NormalPurchased;

	[NonSerialized]
	public static int character3SpecialPurchased;

	static Character3Prefs()
	{
	}

	public virtual void Update()
	{
		// Only 0 and 1 are mapped. PlayerPrefs.GetInt gives 0 for a missing key, and any other
		// stored value leaves the flag unchanged.
		if (Character3Prefs.character3NormalPurchased == 0)
		{
			CharacterSelection.character3NormalCostumePurchased = false;
		}
		else if (Character3Prefs.character3NormalPurchased == 1)
		{
			CharacterSelection.character3NormalCostumePurchased = true;
		}
		if (Character3Prefs.character3SpecialPurchased == 0)
		{
			CharacterSelection.character3SpecialCostumePurchased = false;
		}
		else if (Character3Prefs.character3SpecialPurchased == 1)
		{
			CharacterSelection.character3SpecialCostumePurchased = true;
		}
	}

	public virtual void Main()
	{
		Character3Prefs.character3NormalPurchased = PlayerPrefs.GetInt("character3NormalPurchased");
		Character3Prefs.character3SpecialPurchased = PlayerPrefs.GetInt("character3SpecialPurchased");
	}
}
