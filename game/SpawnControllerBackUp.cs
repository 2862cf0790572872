/*
 * Spawns objectToSpawn here when BackUpActive raises the static spawningSupport flag; while test
 * is true the flag is cleared in the same Update, so each request spawns once.
 */
using UnityEngine;

[System.Serializable]
public class SpawnControllerBackUp: MonoBehaviour
{
   

    public static bool spawningSupport=false;
    public bool test=true;
	public Transform objectToSpawn;

    public virtual void Update()
    {
       if (spawningSupport == true)
            spawnSupport();
        if (test==true)
            spawningSupport = false;

    }

    public virtual void spawnSupport()
    {
            Instantiate(objectToSpawn, transform.position, transform.rotation);
      
    }
}
