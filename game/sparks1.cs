/*
 * Holds a spark emitter at height 1.2, emitting while EnemyShoot.canShoot is true. Every Update
 * starts the Destroy coroutine, and the first of these removes the object ten seconds after the
 * first frame.
 */
using UnityEngine;
using System.Collections;

public class sparks1: MonoBehaviour
{
	public ParticleEmitter sparks;
	 	public float reloadTime;
    public bool canShoot;

	 	public virtual void Start ()
    {
        reloadTime = 0;
		sparks.emit=false;
		
    }
	
	 	public virtual void Update ()
{
	
	
		Vector3 v =transform.position;
       
		v.y=1.2f;
		transform.position=v;
		
		
		if(EnemyShoot.canShoot==true)
	{
		 	sparks.emit=true;
	   
	}
	
	else if (EnemyShoot.canShoot==false)
	{
		sparks.emit=false;
	   
	}
	
	StartCoroutine(Destroy ());
		
}

		public virtual System.Collections.IEnumerator Destroy ()
    {
       yield return new WaitForSeconds(10);
       Destroy(this.gameObject);
	 }
}
