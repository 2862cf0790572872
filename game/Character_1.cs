/*
 * Drives the player character's animations. A click plays the shoot animation at most once per
 * reload interval, and swipe flags raised by SwipeLCS, SwipeRCS and SwipeTCS play the right or
 * left clip, each flag being cleared here so one swipe plays once. All animation stops while
 * player or enemy health is at zero or either button flag is set.
 */
using UnityEngine;

public class Character_1: MonoBehaviour
{
	public float reloadTime;
    public bool canShoot;
    bool clicked;
   
    public Character_1()
    {
        reloadTime = 0.5f;
    }
	
    public virtual void Start ()
    {
        // On layer 1 these clips are not stopped when idle, on layer 0, is played again every
        // fixed step.
        animation["shoot"].layer=1;
        animation["right"].layer=1;
        animation["left"].layer=1;
        transform.position = new Vector3(1.4f, -1, 4.8f);
        
    }
	
	// A click counts for its own frame alone, which may hold no fixed step or several, so it is
	// kept here until the next fixed step takes it.
	public virtual void Update ()
	{
		if (Input.GetMouseButtonDown(0))
		{
			clicked = true;
		}
	}
	
	  public virtual void FixedUpdate ()
    {
	       if(PlayerSwipeAnimation.playerHealth<=0 ||InstructionScript.buttonPressed==true || GetMoreCoins.buttonPressed_1==true||EnemyHealth.barDisplay<=0)

		{
        animation.Stop();
		}
		
		 else if (PlayerSwipeAnimation.playerHealth==1 ||(!InstructionScript.buttonPressed)||(!GetMoreCoins.buttonPressed_1))
		{
        animation.Play("idle");

        if(clicked && canShoot==true)
        {
          
            Shoot();
            canShoot=false;
        }

        // The timer runs whether or not a shot was taken and refills canShoot every 0.5 s; with a
        // 0.02 s step that is about 25 steps.
        reloadTime -= Time.deltaTime;
        if(reloadTime<=0)
        {
            canShoot=true;
            reloadTime = 0.5f;
        }

         if (SwipeLCS.RightPlayer==true)
        {
            animation.Play("right");          
			SwipeLCS.RightPlayer=false;
        }

        if (SwipeRCS.LeftPlayer==true)
        {
            animation.Play("left");
         	SwipeRCS.LeftPlayer=false;
        }

  		if(SwipeTCS.LeftPlayer==true)
        {
            animation.Play("left");
          	SwipeTCS.LeftPlayer=false;
        }

        if (SwipeTCS.RightPlayer==true)
        {
            animation.Play("right");
        	SwipeTCS.RightPlayer=false;
        }
		
		}
		clicked = false;
		
    }

    public virtual void Shoot()
    {
        animation.Play("shoot");
    }
}
