/*
 * Spins this object and pushes it upward with jumpSpeed each physics step; once y reaches -1, the
 * force turns downward at 30 and stays there.
 */
using UnityEngine;

[System.Serializable]
public class BaddyDeath : MonoBehaviour {
	
	public int jumpSpeed;
	
	public virtual void Start ()
	{
		transform.Rotate (Vector3.right * Time.deltaTime * 1000);
	}
	
	public virtual void FixedUpdate ()
	{
		transform.Rotate (Vector3.up * Time.deltaTime * 10);
		rigidbody.AddForce(Vector3.up * jumpSpeed);
		
		if(transform.position.y >= -1)
		{
			jumpSpeed = -30;
		}
	}
	
	public virtual void Main () {}
}
