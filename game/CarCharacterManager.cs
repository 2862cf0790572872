/*
 * Loads 21 saved flags and pushes them into the static booleans of CarSelection and
 * CharacterSelection. Fifteen flags cover the colours of three cars and six cover the normal and
 * special costumes of three characters. Main fills the public int fields from PlayerPrefs.
 * FixedUpdate then maps 1 to true and 0 to false for each flag on every physics step, and any
 * other value leaves the matching static untouched. The saved keys here, such as "car1_Red", are
 * separate from the ones the CarNPrefs scripts read.
 */
using UnityEngine;

[System.Serializable]
public class CarCharacterManager : MonoBehaviour
{
	/// <summary>
	/// Public instance fields are serialized, so a value set in the Inspector is what FixedUpdate
	/// pushes until Main overwrites it from PlayerPrefs.
	/// </summary>
	public int car1_Red;
	public int car1_Blue;
	public int car1_Yellow;
	public int car1_Black;
	public int car1_Purple;

	public int car2_Red;
	public int car2_Blue;
	public int car2_Yellow;
	public int car2_Black;
	public int car2_Purple;

	public int car3_Red;
	public int car3_Blue;
	public int car3_Yellow;
	public int car3_Black;
	public int car3_Purple;

	/// <summary>
	/// Costume fields use the same 0/1 convention as the car fields, but they feed
	/// CharacterSelection instead.
	/// </summary>
	public int character1_Normal;
	public int character1_Special;

	public int character2_Normal;
	public int character2_Special;

	public int character3_Normal;
	public int character3_Special;


	/// <summary>
	/// This rewrites the statics on each physics step. A script that sets one of these CarSelection
	/// or CharacterSelection flags directly is therefore overridden on the next step whenever the
	/// matching field holds 0 or 1.
	/// </summary>
	public virtual void FixedUpdate()
	{
		//Car1
		if(car1_Red==1)
		{
			// Example: car1_Red = 1 sets car_1_RedColour to true, while car1_Red = 2 takes neither
			// branch and keeps the previous value.
			CarSelection.car_1_RedColour=true;
		}
		else if(car1_Red==0)
		{
			CarSelection.car_1_RedColour=false;
		}

		if(car1_Blue==1)
		{
			CarSelection.car_1_BlueColour=true;
		}
		else if(car1_Blue==0)
		{
			CarSelection.car_1_BlueColour=false;
		}
		
		if(car1_Yellow==1)
		{
			CarSelection.car_1_YellowColour=true;
		}
		else if(car1_Yellow==0)
		{
			CarSelection.car_1_YellowColour=false;
		}
		
		if(car1_Black==1)
		{
			CarSelection.car_1_BlackColour=true;
		}
		else if(car1_Black==0)
		{
			CarSelection.car_1_BlackColour=false;
		}
		
		if(car1_Purple==1)
		{
			CarSelection.car_1_PurpleColour=true;
		}
		else if(car1_Purple==0)
		{
			CarSelection.car_1_PurpleColour=false;
		}


		//Car2
		if(car2_Red==1)
		{
			CarSelection.car_2_RedColour=true;
		}
		else if(car2_Red==0)
		{
			CarSelection.car_2_RedColour=false;
		}
		
		if(car2_Blue==1)
		{
			CarSelection.car_2_BlueColour=true;
		}
		else if(car2_Blue==0)
		{
			CarSelection.car_2_BlueColour=false;
		}
		
		if(car2_Yellow==1)
		{
			CarSelection.car_2_YellowColour=true;
		}
		else if(car2_Yellow==0)
		{
			CarSelection.car_2_YellowColour=false;
		}
		
		if(car2_Black==1)
		{
			CarSelection.car_2_BlackColour=true;
		}
		else if(car2_Black==0)
		{
			CarSelection.car_2_BlackColour=false;
		}
		
		if(car2_Purple==1)
		{
			CarSelection.car_2_PurpleColour=true;
		}
		else if(car2_Purple==0)
		{
			CarSelection.car_2_PurpleColour=false;
		}


		//Car3
		if(car3_Red==1)
		{
			CarSelection.car_3_RedColour=true;
		}
		else if(car3_Red==0)
		{
			CarSelection.car_3_RedColour=false;
		}
		
		if(car3_Blue==1)
		{
			CarSelection.car_3_BlueColour=true;
		}
		else if(car3_Blue==0)
		{
			CarSelection.car_3_BlueColour=false;
		}
		
		if(car3_Yellow==1)
		{
			CarSelection.car_3_YellowColour=true;
		}
		else if(car3_Yellow==0)
		{
			CarSelection.car_3_YellowColour=false;
		}
		
		if(car3_Black==1)
		{
			CarSelection.car_3_BlackColour=true;
		}
		else if(car3_Black==0)
		{
			CarSelection.car_3_BlackColour=false;
		}
		
		if(car3_Purple==1)
		{
			CarSelection.car_3_PurpleColour=true;
		}
		else if(car3_Purple==0)
		{
			CarSelection.car_3_PurpleColour=false;
		}


		//Character1
		if(character1_Normal==1)
		{
			// Costume flags follow the same mapping, two per character, written to
			// CharacterSelection.
			CharacterSelection.character_1_NormalCostume=true;
		}
		else if(character1_Normal==0)
		{
			CharacterSelection.character_1_NormalCostume=false;
		}

		if(character1_Special==1)
		{
			CharacterSelection.character_1_SpecialCostume=true;
		}
		else if(character1_Special==0)
		{
			CharacterSelection.character_1_SpecialCostume=false;
		}

		//Character2
		if(character2_Normal==1)
		{
			CharacterSelection.character_2_NormalCostume=true;
		}
		else if(character2_Normal==0)
		{
			CharacterSelection.character_2_NormalCostume=false;
		}
		
		if(character2_Special==1)
		{
			CharacterSelection.character_2_SpecialCostume=true;
		}
		else if(character2_Special==0)
		{
			CharacterSelection.character_2_SpecialCostume=false;
		}
		//Character3
		if(character3_Normal==1)
		{
			CharacterSelection.character_3_NormalCostume=true;
		}
		else if(character3_Normal==0)
		{
			CharacterSelection.character_3_NormalCostume=false;
		}
		
		if(character3_Special==1)
		{
			CharacterSelection.character_3_SpecialCostume=true;
		}
		else if(character3_Special==0)
		{
			CharacterSelection.character_3_SpecialCostume=false;
		}
}

	/// <summary>
	/// Reads all 21 flags. PlayerPrefs returns 0 for a key that was never saved, so with nothing
	/// saved every mapped static becomes false on the next FixedUpdate.
	/// </summary>
	public virtual void Main()
	{
		car1_Red = PlayerPrefs.GetInt("car1_Red");
		car1_Blue = PlayerPrefs.GetInt("car1_Blue");
		car1_Yellow = PlayerPrefs.GetInt("car1_Yellow");
		car1_Black = PlayerPrefs.GetInt("car1_Black");
		car1_Purple = PlayerPrefs.GetInt("car1_Purple");

		car2_Red = PlayerPrefs.GetInt("car2_Red");
		car2_Blue = PlayerPrefs.GetInt("car2_Blue");
		car2_Yellow = PlayerPrefs.GetInt("car2_Yellow");
		car2_Black = PlayerPrefs.GetInt("car2_Black");
		car2_Purple = PlayerPrefs.GetInt("car2_Purple");

		car3_Red = PlayerPrefs.GetInt("car3_Red");
		car3_Blue = PlayerPrefs.GetInt("car3_Blue");
		car3_Yellow = PlayerPrefs.GetInt("car3_Yellow");
		car3_Black = PlayerPrefs.GetInt("car3_Black");
		car3_Purple = PlayerPrefs.GetInt("car3_Purple");

		// Character keys follow the pattern characterN_Normal and characterN_Special, matching the
		// field names.
		character1_Normal = PlayerPrefs.GetInt("character1_Normal");
		character1_Special = PlayerPrefs.GetInt("character1_Special");

		character2_Normal = PlayerPrefs.GetInt("character2_Normal");
		character2_Special = PlayerPrefs.GetInt("character2_Special");

		character3_Normal = PlayerPrefs.GetInt("character3_Normal");
		character3_Special = PlayerPrefs.GetInt("character3_Special");
	}
}
