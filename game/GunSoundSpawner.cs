/*
 * At scene start, creates one gun-sound prefab for each character whose normal or special costume
 * flag is set, and parents it to the object named PlayerObject. Each flag pair is tested on its
 * own, so several set characters give several sound objects and none set gives none.
 */
using UnityEngine;

public class GunSoundSpawner : MonoBehaviour 
{

	public Transform gunSound1;
	public Transform gunSound2;
	public Transform gunSound3;

	void Start ()
	{
		if (CharacterSelection.character_1_NormalCostume == true || CharacterSelection.character_1_SpecialCostume == true)
		{
		Transform t1 = Instantiate(gunSound1) as Transform;				
		// Find runs on every branch taken, and an absent PlayerObject would make the .transform
		// access throw.
		t1.transform.parent= GameObject.Find("PlayerObject").transform;
		}
		
		if(CharacterSelection.character_2_NormalCostume == true || CharacterSelection.character_2_SpecialCostume == true)
		{
		Transform t2 = Instantiate(gunSound2) as Transform;				
		t2.transform.parent= GameObject.Find("PlayerObject").transform;
		}

		if(CharacterSelection.character_3_NormalCostume == true || CharacterSelection.character_3_SpecialCostume == true)
		{
		Transform t3 = Instantiate(gunSound3) as Transform;				
		t3.transform.parent= GameObject.Find("PlayerObject").transform;
		}
	}
}
