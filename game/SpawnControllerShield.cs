/*
 * Spawns a random shield prefab at this spawner's pose whenever shieldActive is set, and parents
 * it to the Player-tagged object. With test true, Update clears shieldActive right after the
 * spawn, so one press spawns one shield.
 */
using UnityEngine;

[System.Serializable]
public class SpawnControllerShield : MonoBehaviour {

    [System.NonSerialized]
    public static bool spawningShield;
    [System.NonSerialized]
    public static bool shieldActive;
    public bool test= true;
	public GameObject[] shield; 
	
	// Update is called once per frame
	void Update () {
		if(shieldActive == true){
			spawnShield();
		}
		if(test == true){
           shieldActive = false;
        }
	}
	
	public void spawnShield (){  
		var shieldGlow = (GameObject)Instantiate(shield[Random.Range(0, shield.Length)], transform.position, transform.rotation); 
        shieldGlow.transform.parent = GameObject.FindGameObjectWithTag("Player").transform;
	}
}
