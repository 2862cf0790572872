/*
 * At scene start, creates one gun prefab for each character whose normal or special costume flag
 * is set and parents it under PlayerObject. The three tests are separate ifs, so more than one gun
 * can appear if more than one character's flags are set.
 */
using UnityEngine;

public class GunSpawnerScript : MonoBehaviour 
{

	public Transform gun1;
	public Transform gun2;
	public Transform gun3;

	void Start ()
	{
		if (CharacterSelection.character_1_NormalCostume == true || CharacterSelection.character_1_SpecialCostume == true)
		{
		Transform t1 = Instantiate(gun1) as Transform;			
		// Parenting makes the gun follow the player object's position and rotation.
		t1.transform.parent= GameObject.Find("PlayerObject").transform;
		}
		
		if(CharacterSelection.character_2_NormalCostume == true || CharacterSelection.character_2_SpecialCostume == true)
		{
		Transform t2 = Instantiate(gun2) as Transform;				
		t2.transform.parent= GameObject.Find("PlayerObject").transform;
		}

		if(CharacterSelection.character_3_NormalCostume == true || CharacterSelection.character_3_SpecialCostume == true)
		{
		Transform t3 = Instantiate(gun3) as Transform;								
		t3.transform.parent= GameObject.Find("PlayerObject").transform;
		}
	}
}
