/*
 * Spins the object about its local up axis at speed degrees per second.
 */
using UnityEngine;

[System.Serializable]
public class Rotation : MonoBehaviour {

	public int speed;

	public Rotation()
	{
		speed = 25;
	}


	public void FixedUpdate () {
		transform.Rotate (Vector3.up * Time.deltaTime * speed);
	}
	
	public void Main () {
	}
	
	
}
