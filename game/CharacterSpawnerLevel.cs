/*
 * Spawns the selected character for a level. Start sets enabled flags on three component
 * references for each of six character variants: three characters, each with a normal and a
 * special costume. It then clones every variant whose CharacterSelection costume flag is set,
 * placing the clone under the object named PlayerObject. Flags are tested independently, so if
 * none is set nothing is spawned, and if several are set several characters are spawned.
 */
using UnityEngine;

[System.Serializable]
public class CharacterSpawnerLevel : MonoBehaviour {

	/// <summary>
	/// These are the source objects for three characters in two costumes. Each one must be assigned
	/// wherever its flag can be set, or Instantiate throws and the rest of Start is skipped.
	/// </summary>
	public Transform character_1_Normal;
	public Transform character_1_Special;
		
	public Transform character_2_Normal;
	public Transform character_2_Special;
	
	public Transform character_3_Normal;
	public Transform character_3_Special;

	// character_1
	public ObjectTiltScript ObjectTiltScriptcharacter_1_normal;
	/// <summary>
	/// Every variant, characters 2 and 3 included, holds a Character_1 reference here. All eighteen
	/// references must be assigned, because Start dereferences each one before spawning anything.
	/// </summary>
	public Character_1 Character_1character_1_normal;
	public Rotation Rotationcharacter_1_normal;

	public ObjectTiltScript ObjectTiltScriptcharacter_1_special;
	public Character_1 Character_1character_1_special;
	public Rotation Rotationcharacter_1_special;

	// character_2
	public ObjectTiltScript ObjectTiltScriptcharacter_2_normal;
	public Character_1 Character_1character_2_normal;
	public Rotation Rotationcharacter_2_normal;

	public ObjectTiltScript ObjectTiltScriptcharacter_2_special;
	public Character_1 Character_1character_2_special;
	public Rotation Rotationcharacter_2_special;

	// character_3
	public ObjectTiltScript ObjectTiltScriptcharacter_3_normal;
	public Character_1 Character_1character_3_normal;
	public Rotation Rotationcharacter_3_normal;

	public ObjectTiltScript ObjectTiltScriptcharacter_3_special;
	public Character_1 Character_1character_3_special;
	public Rotation Rotationcharacter_3_special;

	/// <summary>
	/// Enables tilt and Character_1 on every variant and disables rotation, all before any clone is
	/// made.
	/// </summary>
	public virtual void Start()
	{
			ObjectTiltScriptcharacter_1_normal.enabled = true;
			Character_1character_1_normal.enabled = true;
			Rotationcharacter_1_normal.enabled = false;

			ObjectTiltScriptcharacter_1_special.enabled = true;
			Character_1character_1_special.enabled = true;
			Rotationcharacter_1_special.enabled = false;

			ObjectTiltScriptcharacter_2_normal.enabled = true;
			Character_1character_2_normal.enabled = true;
			Rotationcharacter_2_normal.enabled = false;

			ObjectTiltScriptcharacter_2_special.enabled = true;
			Character_1character_2_special.enabled = true;
			Rotationcharacter_2_special.enabled = false;

			ObjectTiltScriptcharacter_3_normal.enabled = true;
			Character_1character_3_normal.enabled = true;
			Rotationcharacter_3_normal.enabled = false;

			ObjectTiltScriptcharacter_3_special.enabled = true;
			Character_1character_3_special.enabled = true;
			Rotationcharacter_3_special.enabled = false;
	
		//character_1
		if(CharacterSelection.character_1_NormalCostume == true)
		{
			// The clone is made at the source's own position and rotation, then re-parented under
			// PlayerObject, which keeps that world pose. If no active PlayerObject exists, Find
			// returns null and the parent assignment throws.
			Transform clone1 = (Transform)Instantiate(character_1_Normal);
			clone1.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CharacterSelection.character_1_SpecialCostume == true)
		{
			Transform clone2 = (Transform)Instantiate(character_1_Special);
			clone2.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		//character_2
		if(CharacterSelection.character_2_NormalCostume == true)
		{
			Transform clone3 = (Transform)Instantiate(character_2_Normal);
			clone3.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CharacterSelection.character_2_SpecialCostume == true)
		{
			Transform clone4 = (Transform)Instantiate(character_2_Special);
			clone4.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		//character_3
		if(CharacterSelection.character_3_NormalCostume == true)
		{
			Transform clone5 = (Transform)Instantiate(character_3_Normal);
			clone5.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
	
		// The normal and special flags are separate checks, so a character with both set is
		// spawned twice, once per costume.
		if(CharacterSelection.character_3_SpecialCostume == true)
		{
			Transform clone6 = (Transform)Instantiate(character_3_Special);
			clone6.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
	}
	
	/// <summary>
	/// Empty, and not called anywhere in this class.
	/// </summary>
	public virtual void Main () {}
}
