using UnityEngine;

[System.Serializable]
public class SoundPlay : MonoBehaviour
{
    public AudioClip gunSound;
    public float reloadTime = 0.5f;
    public bool canShoot;
    bool clicked;

    // A click counts for its own frame alone, which may hold no fixed step or several, so it is
    // kept here until the next fixed step takes it.
    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            clicked = true;
        }
    }

    void FixedUpdate()
    {
        // Game over, a menu button or a beaten enemy blocks shooting.
        if ((PlayerSwipeAnimation.playerHealth <= 0) || (InstructionScript.buttonPressed == true) || (GetMoreCoins.buttonPressed_1 == true) || EnemyHealth.barDisplay <= 0)
        {
            canShoot = false;
        
        }
    else if ((PlayerSwipeAnimation.playerHealth == 1) || (InstructionScript.buttonPressed == true) || (GetMoreCoins.buttonPressed_1 == true))
        {
        // Reached only when playerHealth is exactly 1.
        if (clicked && (canShoot == true))
        {
            Shoot();
            canShoot = false;

        }


        // Counts down whether or not the player fired, so canShoot comes back every 0.5 seconds
        // regardless of the last shot.
        reloadTime -= Time.deltaTime;


            if (reloadTime <= 0)
            {
                canShoot = true;
                reloadTime = 0.5f;

            }
        
        }
        clicked = false;

    }


    public void Shoot()
    {
   
        audio.PlayOneShot(gunSound, 1F);

    }

}
