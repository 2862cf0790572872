/*
 * Draws the enemy portrait and a health bar, then loads scene 4 once the bar empties. barDisplay
 * is a static that other scripts read, used here as the fraction of the bar width to fill.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class EnemyHealth : MonoBehaviour {
	
	public Location position=new	Location ();
	public Size button=new Size ();
	public Size button_2=new Size ();
	public Texture2D enemyEmpty;
	public Texture2D enemyFull;
	public Texture2D enemyPic;
	public static bool healthActive;
	public static float barDisplay = 1;
	
	public virtual IEnumerator	Start() {
		healthActive = false;
		// Hides the bar for 5.5 seconds. Sizes and position are computed only after the wait, and
		// OnGUI draws nothing until then.
		yield return new	WaitForSeconds(5.5f);
		healthActive	= true;
		button.updateSize();
		button_2.updateSize();
		position.updateLoaction();
	}
	
	public virtual void Update()
	{
		if(barDisplay <= 0)
		{
			// Starts a Wait on every frame while the bar is at or below zero. The first of these
			// loads scene 4 four seconds after the bar empties.
			StartCoroutine(Wait());
		}
	}
	
	public virtual void OnGUI()
	{
		if(healthActive == true)
		{ 
			GUI.backgroundColor		= new Color(0, 0, 0, 0);
			GUI.Box (new Rect(position.offSet.x, position.offSet.y, button_2.offSet.y, button_2.offSet.y),enemyPic);
			GUI.BeginGroup (new Rect (position.offSet.x + button_2.offSet.y, position.offSet.y, button.offSet.x,	button.offSet.y));
			GUI.Box (new Rect (0, 0, button.offSet.x, button.offSet.y), enemyEmpty);
			// This group clips the full image to barDisplay of the width; for example, 0.5 on a
			// 200 px bar shows 100 px.
			GUI.BeginGroup (new Rect (0, 0, button.offSet.x * barDisplay, button.offSet.y));
			GUI.Box (new Rect (0, 0, button.offSet.x, button.offSet.y),	enemyFull);
			GUI.EndGroup ();
			GUI.EndGroup ();
		}
	}
	
	public virtual IEnumerator Wait()
	{
		yield return new WaitForSeconds(4);
		Application.LoadLevel(4);
	}
	
	public virtual void Main () {}
}
