/*
 * Hurts the player on contact, with the trigger disabled while
 * SpawnControllerShield.spawningShield is set, so a shielded player passes through cars.
 */
using UnityEngine;

[System.Serializable]
public class CarCollider : MonoBehaviour {

	public AudioClip crashSound;
	public Transform carDestroy;

	void Update(){
		if(SpawnControllerShield.spawningShield == true){
			collider.enabled = false;
		}else if(SpawnControllerShield.spawningShield == false){
			collider.enabled = true;
		}
	}
	void OnTriggerEnter(Collider otherObject){
		// if the object hits the player object apply demerits
		if(otherObject.gameObject.tag == "Player"){
			AudioSource.PlayClipAtPoint(crashSound, transform.position);
			PlayerSwipeAnimation.playerHealth -= 1;
			// The whole parent car is removed, and the wreck then appears at this collider's
			// position and rotation.
			Destroy (transform.parent.gameObject);
			Instantiate (carDestroy, transform.position, transform.rotation);				
		}
	}
}
