using UnityEngine;
using System;

/// <summary>
/// Magnet. Allows the player to obtain a magnet. When the game obejct is obtained autometically obtains all
/// the coins around it.
/// </summary>

[Serializable]
public class Magnet : MonoBehaviour
{
	public int speed;
	public AudioClip collectionSound;
	/// <summary>
	/// Static, so one flag is shared by every instance and keeps its value across scene loads. This
	/// class only ever sets it to true.
	/// </summary>
	[NonSerialized]
	public static bool magnetActive;
	
	/// <summary>
	/// Unity's Update. Translates and rotates the object and removes the object from the screen if passed.
	/// </summary>
	public virtual void Update ()
	{
		// Scaling by deltaTime makes speed a rate in units per second. The pickup also spins 200
		// degrees per second and is removed once it passes z = -10.
		float distanceTravelled = speed * Time.deltaTime;
		
		this.transform.Translate (Vector3.back * distanceTravelled, Space.World);
		this.transform.Rotate (Vector3.right * Time.deltaTime * 200F);
		
		if (this.transform.position.z <= -10) {
			UnityEngine.Object.Destroy (this.gameObject);
		}
	}

	/// <summary>
	/// Unity's OnTriggerEnter. When player collides activates the magnet and then destroys itself.
	/// </summary>
	/// <param name="otherObject">Other object.</param>
	public virtual void OnTriggerEnter (Collider otherObject)
	{
		if (otherObject.gameObject.tag == "Player") {
			AudioSource.PlayClipAtPoint (collectionSound, this.transform.position);
			magnetActive = true;
			UnityEngine.Object.Destroy (this.gameObject);
		}
	}

	public virtual void Main ()
	{
	}
}
