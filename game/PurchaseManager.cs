/*
 * Loads the saved shield and backup counts from PlayerPrefs into static fields other scripts can
 * read.
 */
using UnityEngine;
using System;

[System.Serializable]
public class PurchaseManager : MonoBehaviour {
	[NonSerialized]
	public static int numOfShield;
	[NonSerialized]
	public static int numOfBackUp;
	public PurchaseManager()
	{
	}

	public virtual void Main()
	{
		numOfShield = PlayerPrefs.GetInt("Shield");
		numOfBackUp = PlayerPrefs.GetInt("BackUp");
	}
}
