/*
 * Pins the shield effect at y = -3 and z = 4.2 every frame. The destroy coroutines started each
 * frame remove it 15 seconds after the first one starts.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ShieldMove : MonoBehaviour {

	// Update is called once per frame

	void Update () {
	StartCoroutine(Destroy());
		var p = transform.position;
		p.y = -3;
		transform.position = p;
		
		var v = transform.position;
		v.z = 4.2f;
		transform.position = v;

	}
	
	IEnumerator Destroy(){
		yield return new WaitForSeconds(15);
		Destroy (gameObject);
	}
	
}
