/*
 * Keeps a flame emitter parented to the object tagged Player at height y = -1, emitting only while
 * player health is zero or below; the parent is looked up again every frame.
 */
using UnityEngine;

public class PlayFlame: MonoBehaviour
{

  public ParticleEmitter explosion;
 

   public virtual void Start ()
   {		
			explosion.emit=false;
	}
	
	public virtual void Update ()
	{		
		if (PlayerSwipeAnimation.playerHealth <= 0)
        {
           		explosion.emit=true;
		   
        } 
        else 
       		{
           	explosion.emit=false;
			}
			
			  transform.parent = GameObject.FindGameObjectWithTag("Player").transform;       	   
				   
	              Vector3 w = transform.position;
        w.y = -1;
        transform.position = w;
	}
}
