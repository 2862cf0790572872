/*
 * A coin that spins, slides toward the camera at a fixed y of -0.5, and is removed past z -10 or
 * when the player touches it, adding 10 to the score or 20 with double points bought.
 */
using UnityEngine;

public class MoneyScript : MonoBehaviour 
{
	public int speed;
	public AudioClip MoneySound;

	void Start ()
	{
		// Every coin that starts reloads the saved total into SaveScore.levelPlayerScore.
		SaveScore.levelPlayerScore = PlayerPrefs.GetInt("all player imaan");
	}

	void FixedUpdate ()
	{
		float distance = speed * Time.deltaTime;
		// The spin is 200 degrees per second about x, separate from speed.
		transform.Rotate(Vector3.right * Time.deltaTime * 200);

		float yAxis = -0.5f;
		Vector3 tempVector;
		tempVector = transform.position;
		tempVector.y = yAxis;
		transform.position = tempVector;

		//coins fly towards the camera while the magnet is active
		if(Magnet.magnetActive == false)
		{
			transform.Translate(Vector3.back * distance, Space.World);
		}
		else if(Magnet.magnetActive == true)
		{
			// With the magnet on, back is taken on the main camera's local axes instead of world
			// axes.
			transform.Translate(Vector3.back * distance, Camera.main.transform);
		}

		if(transform.position.z <= -10)
		{
			Destroy(this.gameObject);
		}
	}

	void OnTriggerEnter (Collider otherObject)
	{
		if (otherObject.gameObject.tag == "Player")
		{
			AudioSource.PlayClipAtPoint(MoneySound, transform.position);

			if(CoinDamageDoubler.doublePointsPurchased == false)
			{
				PlayerSwipeAnimation.playerScore = PlayerSwipeAnimation.playerScore + 10;
			}
			else if(CoinDamageDoubler.doublePointsPurchased == true)
			{
				PlayerSwipeAnimation.playerScore = PlayerSwipeAnimation.playerScore + 20;
			}

			Destroy(this.gameObject);
		}
	}
}
