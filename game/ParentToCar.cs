using UnityEngine;
using System;

/// <summary>
/// Parent to car. Allows the game object to always be a child of the Player. This allows the magnet to rotate
/// with the car even when the player stops rotating the car.
/// </summary>

[Serializable]
public class ParentToCar : MonoBehaviour
{

	/// <summary>
	/// Unity's Update. Everyframe locates the player game object in the scene and sets it as the parent of
	/// this game object.
	/// </summary>
	public virtual void Update ()
	{
		// The parent is set again every frame. FindGameObjectWithTag returns null when no Player
		// exists, and reading .transform then throws.
		this.transform.parent = GameObject.FindGameObjectWithTag ("Player").transform;		
	}

	public virtual void Main ()
	{
	}
}
