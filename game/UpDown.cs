/*
 * Draws up and down arrow images as labels that take no clicks, the down arrow one button height
 * below the up arrow, while MainMenu.anyCarSelected is 1.
 */
using UnityEngine;

[System.Serializable]
public class UpDown : MonoBehaviour {

	public Location position = new Location();
	public Size button = new Size();
	public Size button_2 = new Size();


	public Texture2D upArrow;
	public Texture2D downArrow;
	
	
	public void Start () {
		button.updateSize();
		button_2.updateSize();
		position.updateLoaction ();
	}
	
	public void Update () {
	
	}

	public void OnGUI () {
		
		if(MainMenu.anyCarSelected == 1) 
		{
			GUI.Label(new Rect (position.offSet.x + button_2.offSet.y, position.offSet.y, button.offSet.y, button.offSet.y), upArrow);
			GUI.Label(new Rect (position.offSet.x + button_2.offSet.y, position.offSet.y + button.offSet.y, button.offSet.y, button.offSet.y), downArrow);
		}
	}
	
	public void Main () {
		// A missing anyCarSelected key reads as 0, which hides both arrows.
		MainMenu.anyCarSelected = PlayerPrefs.GetInt ("anyCarSelected");
	}	
	
}
