/*
 * Spawns objectToSpawn here when BackUpActive raises the static spawningSupportBullet flag; while
 * test is true the flag is cleared in the same Update, so each request spawns once.
 */
using UnityEngine;

public class SpawnControllerBackUpBullet: MonoBehaviour
{
   

    public static bool spawningSupportBullet=false;
    public bool test=true;
	public Transform objectToSpawn;

    public virtual void Update()
    {
       if (spawningSupportBullet == true)
            spawnSupportBullet();
        if (test==true)
            spawningSupportBullet = false;

    }

    public virtual void spawnSupportBullet()
    {
            Instantiate(objectToSpawn, transform.position, transform.rotation);
      
    }
}
