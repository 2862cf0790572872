/*
 * Watches the shared EnemyTimerScript.timeLeft; when it reaches zero, it sets both spawn flags and
 * resets the timer to 25, so the next frame spawns one enemy and plays the spawn clip before the
 * flags are cleared again.
 */
using UnityEngine;

[System.Serializable]
public class SpawnControllerEnemy : MonoBehaviour
{
    public bool spawningEnemy;
    [System.NonSerialized] public static bool spawningEnemySpark;
    public GameObject[] objectsToSpawn;
    public AudioClip enemySpawned;

    // Update is called once per frame
    void Update()
    {

        if (spawningEnemy == true)
        {
            spawnEnemy();
            AudioSource.PlayClipAtPoint(enemySpawned, transform.position, 1.0F);   
        }

        if (EnemyTimerScript.timeLeft <= 0)
        {
            spawningEnemy = true;
            spawningEnemySpark = true;
            EnemyTimerScript.timeLeft = 25; //The counter now reappears at 25 when it reaches 0

        }

        else if (EnemyTimerScript.timeLeft <= 25)
        {
            spawningEnemy = false;
            spawningEnemySpark = false;
        }

        // The spawner removes itself once the shared enemy health bar is empty.
        if (EnemyHealth.barDisplay <= 0)
            Destroy(gameObject);

    }

    public void spawnEnemy()
    {


        if ((PlayerSwipeAnimation.playerHealth <= 0) || (InstructionScript.buttonPressed == true) || (GetMoreCoins.buttonPressed_1 == true))
        {

            spawningEnemy = false;
        }
        else if ((PlayerSwipeAnimation.playerHealth == 1) || (InstructionScript.buttonPressed == true) || (GetMoreCoins.buttonPressed_1 == true))
        {

            // Random.Range with integer bounds excludes its upper bound, so any prefab index from
            // 0 to Length minus 1 can be picked.
            GameObject enemy = (GameObject)Instantiate(objectsToSpawn[Random.Range(0, objectsToSpawn.Length)], transform.position, transform.rotation);

            enemy.transform.parent = GameObject.Find("Baddy").transform;
        }
    }
}
