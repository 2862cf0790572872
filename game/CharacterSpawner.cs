/*
 * Sets up a spawn point for the chosen character. At start it switches six sets of character
 * components into a display state, then clones the prefab for each CharacterSelection costume flag
 * that is true, at this object's position and rotation. The static flags carry the pick from the
 * selection coroutines across the level load.
 */
using UnityEngine;

[System.Serializable]
public class CharacterSpawner : MonoBehaviour {
	
	public Transform character_1_Normal;
	public Transform character_1_Special;
	
	public Transform character_2_Normal;
	public Transform character_2_Special;
	
	public Transform character_3_Normal;
	public Transform character_3_Special;
	
	/// <summary>
	/// Holds one ObjectTiltScript, Character_1 and Rotation reference per costume; all six sets use
	/// the Character_1 type, including characters 2 and 3.
	/// </summary>
	public ObjectTiltScript ObjectTiltScriptcharacter_1_normal;
	public Character_1 Character_1character_1_normal;
	public Rotation Rotationcharacter_1_normal;
	
	public ObjectTiltScript ObjectTiltScriptcharacter_1_special;
	public Character_1 Character_1character_1_special;
	public Rotation Rotationcharacter_1_special;
	
	public ObjectTiltScript ObjectTiltScriptcharacter_2_normal;
	public Character_1 Character_1character_2_normal;
	public Rotation Rotationcharacter_2_normal;
	
	public ObjectTiltScript ObjectTiltScriptcharacter_2_special;
	public Character_1 Character_1character_2_special;
	public Rotation Rotationcharacter_2_special;
	
	public ObjectTiltScript ObjectTiltScriptcharacter_3_normal;
	public Character_1 Character_1character_3_normal;
	public Rotation Rotationcharacter_3_normal;
	
	public ObjectTiltScript ObjectTiltScriptcharacter_3_special;
	public Character_1 Character_1character_3_special;
	public Rotation Rotationcharacter_3_special;
	
	
	/// <summary>
	/// Each set has tilt and Character_1 switched off and Rotation switched on; an unassigned
	/// reference throws on its line and stops the spawns below.
	/// </summary>
	public void Start()
	{
		ObjectTiltScriptcharacter_1_normal.enabled = false;
		Character_1character_1_normal.enabled = false;
		Rotationcharacter_1_normal.enabled = true;
		
		ObjectTiltScriptcharacter_1_special.enabled = false;
		Character_1character_1_special.enabled = false;
		Rotationcharacter_1_special.enabled = true;
		
		ObjectTiltScriptcharacter_2_normal.enabled = false;
		Character_1character_2_normal.enabled = false;
		Rotationcharacter_2_normal.enabled = true;
		
		ObjectTiltScriptcharacter_2_special.enabled = false;
		Character_1character_2_special.enabled = false;
		Rotationcharacter_2_special.enabled = true;
		
		ObjectTiltScriptcharacter_3_normal.enabled = false;
		Character_1character_3_normal.enabled = false;
		Rotationcharacter_3_normal.enabled = true;
		
		ObjectTiltScriptcharacter_3_special.enabled = false;
		Character_1character_3_special.enabled = false;
		Rotationcharacter_3_special.enabled = true;
		
		// Each flag is tested on its own, so no set flag means no spawn; after a selection
		// coroutine exactly one is true. Example: after PlayAudioChar2S only character_2_Special
		// is cloned.
		if (CharacterSelection.character_1_NormalCostume == true) 
		{
			Instantiate(this.character_1_Normal, transform.position, transform.rotation);
		}
		
		if (CharacterSelection.character_1_SpecialCostume == true) 
		{
			Instantiate(this.character_1_Special, transform.position, transform.rotation);
		}
		
		if (CharacterSelection.character_2_NormalCostume == true) 
		{
			Instantiate(this.character_2_Normal, transform.position, transform.rotation);
		}
		
		if(CharacterSelection.character_2_SpecialCostume == true)
		{
			Instantiate(this.character_2_Special, transform.position, transform.rotation);
		}
		
		if (CharacterSelection.character_3_NormalCostume == true) 
		{
			Instantiate(this.character_3_Normal, transform.position, transform.rotation);
		}
		
		if (CharacterSelection.character_3_SpecialCostume == true) 
		{
			Instantiate(this.character_3_Special, transform.position, transform.rotation);
		}
	}
	
	public void Main () {
	}
	
	
}
