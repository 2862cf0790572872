/*
 * Plays the enemy gun clip on every fixed step in which the shared EnemyShoot.canShoot flag is
 * set.
 */
using UnityEngine;

[System.Serializable]
public class SoundPlayEnemyGun : MonoBehaviour
{
    public AudioClip gunSound;
    public float reloadTime = 1.0f;

    void FixedUpdate()
    {

        if (EnemyShoot.canShoot == true)
        {
            Shoot();
        }
    }


    public void Shoot()
    {   
        audio.PlayOneShot(gunSound, 1F);


    }


}
