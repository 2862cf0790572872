/*
 * When the player touches this object, it plays a zoom sound, spawns a spark at its pose and
 * destroys itself.
 */
using UnityEngine;

[System.Serializable]
public class Car_TrafficSoundSpark : MonoBehaviour {
	public AudioClip ZoomSound;
	public Transform Spark;
	
	void OnTriggerEnter(Collider otherObject){
		
		if(otherObject.gameObject.tag == "Player"){
			AudioSource.PlayClipAtPoint(ZoomSound, transform.position);
			
			Instantiate (Spark, transform.position, transform.rotation);	
			Destroy (gameObject);	
		}
	}
}
