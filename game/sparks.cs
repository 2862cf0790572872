using UnityEngine;

public class sparks: MonoBehaviour
{
	public float reloadTime;
    public bool canShoot;
    bool clicked;
    
	
    public sparks()
    {
        reloadTime = 0.5f;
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
	
	  /// <summary>
	  /// Applies the same shooting gate and 0.5-second reload as Character_1, but emits one spark
	  /// burst per shot.
	  /// </summary>
	  public virtual void FixedUpdate ()
    {
		if(PlayerSwipeAnimation.playerHealth <=0||InstructionScript.buttonPressed==true || GetMoreCoins.buttonPressed_1==true||EnemyHealth.barDisplay<=0)
		{
			// While paused or dead, shooting is disabled and the reload countdown is not advanced.
			canShoot=false;
		}
		
		 else if (PlayerSwipeAnimation.playerHealth==1|| (!InstructionScript.buttonPressed)||(!GetMoreCoins.buttonPressed_1))
        {
            // The y position is pinned to 0 every step.
        	Vector3 v = transform.position;
        	v.y = 0;
        	transform.position = v;
	
        if(clicked && canShoot==true)
        {
         	 particleEmitter.Emit();

            canShoot=false;
        }

        reloadTime -= Time.deltaTime;
        if(reloadTime<=0)
        {
            canShoot=true;
            reloadTime = 0.5f;
        }

   
  		
		
		}
		clicked = false;
		
    }
}
