/*
 * Starts a new coroutine every physics step, and each one waits three seconds and then loads scene
 * 1.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LoadMainMenu : MonoBehaviour {

	void FixedUpdate () {
		StartCoroutine(LoadMenu());
	}
	
	IEnumerator LoadMenu(){
		yield return new WaitForSeconds(3);
		Application.LoadLevel(1);
		
	}
	
}
