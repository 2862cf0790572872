using UnityEngine;

/// <summary>
/// Sits on the level's main camera: while on, the camera's x follows the car, the object tagged
/// "Player"; while off, it holds still. MainCameraPosition pins y and z.
/// </summary>
[System.Serializable]
public class CinematicCamera : MonoBehaviour
{
	[System.NonSerialized]
	public static bool cinematicCameraActive;

	public virtual void LateUpdate()
	{
		if (cinematicCameraActive == true)
		{
			Vector3 p = transform.position;
			p.x = GameObject.FindGameObjectWithTag("Player").transform.position.x;
			transform.position = p;
		}
	}
}
