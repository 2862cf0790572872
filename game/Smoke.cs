/*
 * Emits smoke for a frame whenever any of the four swipe smoke flags is raised, then clears all
 * four so each swipe gives one burst.
 */
using UnityEngine;

public class Smoke: MonoBehaviour
{
   public ParticleEmitter smoke;

	public virtual void Update ()
	{


        if(SwipeLCS.RightSmoke==true || SwipeRCS.LeftSmoke==true || SwipeTCS.LeftSmoke==true || SwipeTCS.RightSmoke==true)
        {
            smoke.emit=true;
			SwipeLCS.RightSmoke=false;
			
			SwipeRCS.LeftSmoke=false;
			
			SwipeTCS.LeftSmoke=false;
			
			SwipeTCS.RightSmoke=false;
        }

           else
        { 
            smoke.emit=false;
        }
		
		
		

	}
}
