/*
 * Moves the object along world back at speed units per second and removes it 5.5 seconds after it
 * starts.
 */
using UnityEngine;
using System.Collections;

public class Destroy : MonoBehaviour {
	
	public int speed = 70;
	
	IEnumerator Start () 
	{
		
		yield return new WaitForSeconds(5.5f);
		Destroy(this.gameObject);
	}
	
	// Update is called once per frame
	void Update () 
	{
		float distance = speed * Time.deltaTime; 
        transform.Translate (Vector3.back * distance, Space.World);
	}
}
