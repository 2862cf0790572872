using UnityEngine;
using System;

/// <summary>
/// Time rewind.
/// </summary>

[Serializable]
public class TimeRewind : MonoBehaviour
{
	public int speed;
	public AudioClip collectionSound;
	
	
	/// <summary>
	/// Unity's Update. Translates and rotates the object and removes the object from the screen if passed.
	/// </summary>
	public virtual void Update ()
	{
		// Same movement as Magnet: units per second, a 200 degree per second spin, and removal
		// past z = -10.
		float distanceTravelled = speed * Time.deltaTime;
		
		this.transform.Translate (Vector3.back * distanceTravelled, Space.World);
		this.transform.Rotate (Vector3.right * Time.deltaTime * 200F);
		
		if (this.transform.position.z <= -10) {
			UnityEngine.Object.Destroy (this.gameObject);
		}
	}
	
	/// <summary>
	/// Unity's OnTriggerEnter.
	/// Plays the collection sound and destroys the object.
	/// Checks for all the upgrades the player has to increment the remove time feature 
	///  based on what the player has. Takes away 2, 4, 6, 8, 10 or 15 seconds off the player's
	/// current score and level timer score.
	/// </summary>
	/// <param name="otherObject">Other object.</param>
	public virtual void OnTriggerEnter (Collider otherObject)
	{
		bool boolean = true;
		if (otherObject.gameObject.tag == "Player") {
			AudioSource.PlayClipAtPoint (collectionSound, this.transform.position);
			// At most one tier applies per pickup, chosen by how many upgrade flags are set in
			// order: none takes off 2, then 4, 6, 8 and 10, and all five take off 15. The score
			// time and the level timer always lose the same amount.
			if (UpgradeTimeRewind.upgrade_1Done != boolean) {
				PlayerScore.time -= 2;
				PlayerScore.levelTimer -= 2;
			}
			if (UpgradeTimeRewind.upgrade_1Done == boolean && UpgradeTimeRewind.upgrade_2Done != boolean && UpgradeTimeRewind.upgrade_3Done != boolean && UpgradeTimeRewind.upgrade_4Done != boolean && UpgradeTimeRewind.upgrade_5Done != boolean) {
				PlayerScore.time -= 4;
				PlayerScore.levelTimer -= 4;
			}
			if (UpgradeTimeRewind.upgrade_1Done == boolean && UpgradeTimeRewind.upgrade_2Done == boolean && UpgradeTimeRewind.upgrade_3Done != boolean && UpgradeTimeRewind.upgrade_4Done != boolean && UpgradeTimeRewind.upgrade_5Done != boolean) {
				PlayerScore.time -= 6;
				PlayerScore.levelTimer -= 6;
			}
			// Example: with upgrades 1 to 3 done, a time of 30 becomes 22.
			if (UpgradeTimeRewind.upgrade_1Done == boolean && UpgradeTimeRewind.upgrade_2Done == boolean && UpgradeTimeRewind.upgrade_3Done == boolean && UpgradeTimeRewind.upgrade_4Done != boolean && UpgradeTimeRewind.upgrade_5Done != boolean) {
				PlayerScore.time -= 8;
				PlayerScore.levelTimer -= 8;
			}
			if (UpgradeTimeRewind.upgrade_1Done == boolean && UpgradeTimeRewind.upgrade_2Done == boolean && UpgradeTimeRewind.upgrade_3Done == boolean && UpgradeTimeRewind.upgrade_4Done == boolean && UpgradeTimeRewind.upgrade_5Done != boolean) {
				PlayerScore.time -= 10;
				PlayerScore.levelTimer -= 10;
			}
			if (UpgradeTimeRewind.upgrade_1Done == boolean && UpgradeTimeRewind.upgrade_2Done == boolean && UpgradeTimeRewind.upgrade_3Done == boolean && UpgradeTimeRewind.upgrade_4Done == boolean && UpgradeTimeRewind.upgrade_5Done == boolean) {
				PlayerScore.time -= 15;
				PlayerScore.levelTimer -= 15;
			}

			// Removing the pickup after the effect means it is collected only once.
			UnityEngine.Object.Destroy (this.gameObject);
		}
	}

	public virtual void Main ()
	{
	}
}
