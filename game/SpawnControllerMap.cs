/*
 * While the static spawningMap flag stays set, instantiates one randomly chosen prefab every frame
 * at this object's position.
 */
using UnityEngine;

public class SpawnControllerMap : MonoBehaviour 
{
	public static bool spawningMap = false;
	public GameObject[] objectsToSpawn;
	
	void Update ()
	{
		if(spawningMap == true)
		{
			spawnMap();
		}
	}
	
	public void spawnMap()
	{
		int num = Random.Range(0,objectsToSpawn.Length);
		Instantiate(objectsToSpawn[num], transform.position, transform.rotation);
	}
}
