using UnityEngine;

/// <summary>
/// TimedObjectDestructor Module.
/// </summary>

/// <summary>
/// The <see cref="TimedObjectDestructor"/> class deletes passed objects in a time sense.
/// </summary> 
public class TimedObjectDestructor : MonoBehaviour  {
	
	/// <summary>
	/// Seconds from Awake until DestroyNow runs; the value must be set before Awake, such as in the
	/// Inspector.
	/// </summary>
	public float timeOut = 1.0f;									/* during this time objects don't get destroyed. */
	
	public bool detachChildren = false;								/* If set to true, detach all the boxes before deleting the object. */	
	
	public virtual void  Awake (){
		// Invoke schedules DestroyNow once; changing timeOut later has no effect on this timer.
		Invoke ("DestroyNow", timeOut);								/* Initially call the timer. */
	}
	
	public virtual void  DestroyNow (){
		if (detachChildren){										/* If detach set to 'true', then we can see the box parts flying around */
			// Detached children are left in the scene and are not destroyed with this object.
			transform.DetachChildren ();							/* Detach all the boxes. */
		}
		DestroyObject (gameObject);									/* Delete the entire Object. */
	}
	
	public virtual void  Main (){
	}
}
