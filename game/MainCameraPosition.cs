/*
 * Pins the camera each frame to y 1.5 and z -7 while keeping whatever x it already has.
 */
using UnityEngine;

public class MainCameraPosition : MonoBehaviour {
	

	// Update is called once per frame
	void Update () 
	{
		float yAxis = 1.5f;		
		Vector3 tempVector;
        tempVector = transform.position;
        tempVector.y = yAxis;
		transform.position = tempVector;
		
		int zAxis;
		Vector3 tempVector1;
        zAxis = -7;
		tempVector1 = transform.position;
        tempVector1.z = zAxis;
		transform.position = tempVector1;		
	}
}
