/*
 * Removes the spark effect 0.2 seconds after it appears.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class SparkDestroy : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start () {
		yield return new WaitForSeconds(0.2f);
		Destroy (gameObject);
	}
}
