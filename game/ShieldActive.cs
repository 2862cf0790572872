/*
 * Shows the in-game shield button. If any shields are owned, the button becomes usable 5.5 seconds
 * after start. Pressing it spends one shield, saves the new count and sets SpawnControllerShield's
 * flags, so a shield spawns and CarCollider turns off its trigger. A coroutine then disables the
 * button for 15 seconds and clears the spawning flag. Death or an empty enemy bar disables the
 * button.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ShieldActive : MonoBehaviour {

	public AudioClip buttonPressed;
	public Location position;
	public Size button;
	
	public Texture2D shield;
	public Texture2D shieldNotActive;

    [System.NonSerialized]
    public static bool shieldActive;

	// Use this for initialization
	IEnumerator Start () {
		PlayerPrefs.GetInt ("Shield");
		if(PurchaseManager.numOfShield >= 1)
		{
			shieldActive = false;
			yield return new WaitForSeconds(5.5f);
			shieldActive = true;
		}
		else if(PurchaseManager.numOfShield == 0)
			shieldActive = false;
	}
	
	// Update is called once per frame
	void Update () {
		// The button geometry is refreshed every frame before OnGUI uses it.
		button.updateSize ();
		position.updateLoaction ();
		
		if(PlayerSwipeAnimation.playerHealth <= 0 || !(EnemyHealth.barDisplay > 0))
			shieldActive = false;
	}
	
	void OnGUI(){
		GUI.backgroundColor = new Color (0, 0, 0, 0);
		if(shieldActive== false || PurchaseManager.numOfShield == 0){
			// The inactive texture is drawn as a box, so it cannot be clicked.
			GUI.Box (new Rect ( position.offSet.x - button.offSet.y , position.offSet.y - button.offSet.y, button.offSet.y, button.offSet.y), shieldNotActive );
		}
		if(shieldActive == true && PurchaseManager.numOfShield >= 1){
			if (GUI.Button (new Rect ( position.offSet.x - button.offSet.y , position.offSet.y - button.offSet.y, button.offSet.y, button.offSet.y), shield)) 
			{
				audio.PlayOneShot(buttonPressed,1);
				
				PurchaseManager.numOfShield -= 1;
				PlayerPrefs.SetInt("Shield", PurchaseManager.numOfShield);
				SpawnControllerShield.spawningShield = true;
				SpawnControllerShield.shieldActive = true;
				if(SpawnControllerShield.spawningShield == true){
					StartCoroutine(WaitFifteenSeconds());
				}
			}
		}
	}
	
	IEnumerator WaitFifteenSeconds(){
		shieldActive = false;
		yield return new WaitForSeconds(15);
		SpawnControllerShield.spawningShield = false;
		shieldActive = true;
	}
}
