using UnityEngine;

public class GunSound : MonoBehaviour 
{
	public AudioClip fy;
	bool clicked;
	
	// A click counts for its own frame alone, which may hold no fixed step or several, so it is
	// kept here until the next fixed step takes it; none comes while the game is paused.
	void Update ()
	{
		if (Time.timeScale == 0)
		{
			clicked = false;
		}
		else if (Input.GetMouseButtonDown(0))
		{
			clicked = true;
		}
	}
	
	void FixedUpdate ()
	{
		// Plays on every click, with no reload or pause check.
		if (clicked)
		{
			Shoot();
	
		}
		clicked = false;
	}


	void Shoot ()
	{
		AudioSource.PlayClipAtPoint(fy, transform.position);
	}		
}
