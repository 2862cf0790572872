using UnityEngine;

public class GunSound : MonoBehaviour 
{
	public AudioClip fy;
	
	void FixedUpdate ()
	{
		// Plays on every click, with no reload or pause check.
		if (Input.GetMouseButtonDown(0))
		{
			Shoot();
	
		}
	}


	void Shoot ()
	{
		AudioSource.PlayClipAtPoint(fy, transform.position);
	}		
}
