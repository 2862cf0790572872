/*
 * Animates a wrecked car: it spins, gets a vertical force that turns downward once y reaches -1,
 * slides toward negative z and is destroyed past z = -10.
 */
using UnityEngine;

[System.Serializable]
public class Car_Traffic_Broken : MonoBehaviour {
	public int speed = 20;
	public int jumpSpeed;

	void Start(){
		transform.Rotate(Vector3.right * Time.deltaTime * 1000);
	}
	void FixedUpdate () {
		transform.Rotate(Vector3.up * Time.deltaTime * 10);
		rigidbody.AddForce(Vector3.up * jumpSpeed);
		if(!(transform.position.y < -1)){
			jumpSpeed = -50;
		}
		
		var x = speed * Time.deltaTime;
		transform.Translate(Vector3.back * x);
		if(!(transform.position.z >= -10)){
			Destroy(gameObject);
		}
	}
}
