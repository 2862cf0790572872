/*
 * Spawns the selected car for a level. Start first sets the enabled state of four component
 * references for each of fifteen car variants: three models in five colours. It then reads static
 * colour flags on CarSelection and clones each matching Transform under the scene object named
 * PlayerObject. Each flag is tested on its own, so if no flag is set no car is spawned, and if
 * several flags are set several cars are spawned. The class keeps no state beyond its
 * Inspector-assigned references, and all of its work happens once, in Start.
 */
using UnityEngine;

[System.Serializable]
public class CarSpawnerLevel : MonoBehaviour {

	/// <summary>
	/// These are the source objects cloned by Start, one per model and colour. Each one must be
	/// assigned if its flag can be true, because Instantiate on an unassigned reference throws, and
	/// Start then stops before the later cars are checked.
	/// </summary>
	public Transform car_1_Red;
	public Transform car_1_Blue;	
	public Transform car_1_Yellow;	
	public Transform car_1_Black;	
	public Transform car_1_Purple;	

	/// <summary>
	/// Second-model variants, cloned when the matching car_2 flag in CarSelection is set.
	/// </summary>
	public Transform car_2_Red;
	public Transform car_2_Blue;	
	public Transform car_2_Yellow;	
	public Transform car_2_Black;	
	public Transform car_2_Purple;	

	/// <summary>
	/// Third-model variants, cloned when the matching car_3 flag is set.
	/// </summary>
	public Transform car_3_Red;
	public Transform car_3_Blue;	
	public Transform car_3_Yellow;	
	public Transform car_3_Black;	
	public Transform car_3_Purple;	

	/// <summary>
	/// There are four component references for each of the fifteen cars, sixty in all. Start turns
	/// the first two on and the last two off. Every one must be assigned, or Start throws before
	/// any car is spawned.
	/// </summary>
	public ObjectTiltScript ObjectTiltScriptcar_1_red;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_red;
	public DisableAudio DisableAudiocar_1_red;
	public Rotation Rotationncar_1_red;

	public ObjectTiltScript ObjectTiltScriptcar_1_blue;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_blue;
	public DisableAudio DisableAudiocar_1_blue;
	public Rotation Rotationncar_1_blue;

	public ObjectTiltScript ObjectTiltScriptcar_1_yellow;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_yellow;
	public DisableAudio DisableAudiocar_1_yellow;
	public Rotation Rotationncar_1_yellow;

	public ObjectTiltScript ObjectTiltScriptcar_1_Black;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_Black;
	public DisableAudio DisableAudiocar_1_Black;
	public Rotation Rotationncar_1_Black;

	public ObjectTiltScript ObjectTiltScriptcar_1_purple;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_1_purple;
	public DisableAudio DisableAudiocar_1_purple;
	public Rotation Rotationncar_1_purple;

	/// <summary>
	/// The second-model component sets follow the same on, on, off, off pattern in Start.
	/// </summary>
	public ObjectTiltScript ObjectTiltScriptcar_2_red;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_red;
	public DisableAudio DisableAudiocar_2_red;
	public Rotation Rotationncar_2_red;

	public ObjectTiltScript ObjectTiltScriptcar_2_blue;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_blue;
	public DisableAudio DisableAudiocar_2_blue;
	public Rotation Rotationncar_2_blue;

	public ObjectTiltScript ObjectTiltScriptcar_2_yellow;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_yellow;
	public DisableAudio DisableAudiocar_2_yellow;
	public Rotation Rotationncar_2_yellow;

	public ObjectTiltScript ObjectTiltScriptcar_2_Black;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_Black;
	public DisableAudio DisableAudiocar_2_Black;
	public Rotation Rotationncar_2_Black;

	public ObjectTiltScript ObjectTiltScriptcar_2_purple;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_2_purple;
	public DisableAudio DisableAudiocar_2_purple;
	public Rotation Rotationncar_2_purple;

	public ObjectTiltScript ObjectTiltScriptcar_3_red;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_red;
	public DisableAudio DisableAudiocar_3_red;
	public Rotation Rotationncar_3_red;

	public ObjectTiltScript ObjectTiltScriptcar_3_blue;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_blue;
	public DisableAudio DisableAudiocar_3_blue;
	public Rotation Rotationncar_3_blue;

	public ObjectTiltScript ObjectTiltScriptcar_3_yellow;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_yellow;
	public DisableAudio DisableAudiocar_3_yellow;
	public Rotation Rotationncar_3_yellow;

	public ObjectTiltScript ObjectTiltScriptcar_3_Black;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_Black;
	public DisableAudio DisableAudiocar_3_Black;
	public Rotation Rotationncar_3_Black;

	public ObjectTiltScript ObjectTiltScriptcar_3_purple;
	public PlayerSwipeAnimation PlayerSwipeAnimationcar_3_purple;
	public DisableAudio DisableAudiocar_3_purple;
	public Rotation Rotationncar_3_purple;

	/// <summary>
	/// Runs once: it fixes the enabled flags first, then spawns cars. Because the flags are set
	/// before any Instantiate call, any source object that holds these components is copied with
	/// the flags already in this state.
	/// </summary>
	public virtual void Start() {
			// Tilt and swipe handling are turned on, and audio disabling and rotation are turned
			// off. The same four assignments repeat for every variant below.
			ObjectTiltScriptcar_1_red.enabled = true;
			PlayerSwipeAnimationcar_1_red.enabled = true;
			DisableAudiocar_1_red.enabled = false;
			Rotationncar_1_red.enabled = false;

			ObjectTiltScriptcar_1_blue.enabled = true;
			PlayerSwipeAnimationcar_1_blue.enabled = true;
			DisableAudiocar_1_blue.enabled = false;
			Rotationncar_1_blue.enabled = false;

			ObjectTiltScriptcar_1_yellow.enabled = true;
			PlayerSwipeAnimationcar_1_yellow.enabled = true;
			DisableAudiocar_1_yellow.enabled = false;
			Rotationncar_1_yellow.enabled = false;

			ObjectTiltScriptcar_1_Black.enabled = true;
			PlayerSwipeAnimationcar_1_Black.enabled = true;
			DisableAudiocar_1_Black.enabled = false;
			Rotationncar_1_Black.enabled = false;

			ObjectTiltScriptcar_1_purple.enabled = true;
			PlayerSwipeAnimationcar_1_purple.enabled = true;
			DisableAudiocar_1_purple.enabled = false;
			Rotationncar_1_purple.enabled = false;

			ObjectTiltScriptcar_2_red.enabled = true;
			PlayerSwipeAnimationcar_2_red.enabled = true;
			DisableAudiocar_2_red.enabled = false;
			Rotationncar_2_red.enabled = false;

			ObjectTiltScriptcar_2_blue.enabled = true;
			PlayerSwipeAnimationcar_2_blue.enabled = true;
			DisableAudiocar_2_blue.enabled = false;
			Rotationncar_2_blue.enabled = false;

			ObjectTiltScriptcar_2_yellow.enabled = true;
			PlayerSwipeAnimationcar_2_yellow.enabled = true;
			DisableAudiocar_2_yellow.enabled = false;
			Rotationncar_2_yellow.enabled = false;

			ObjectTiltScriptcar_2_Black.enabled = true;
			PlayerSwipeAnimationcar_2_Black.enabled = true;
			DisableAudiocar_2_Black.enabled = false;
			Rotationncar_2_Black.enabled = false;

			ObjectTiltScriptcar_2_purple.enabled = true;
			PlayerSwipeAnimationcar_2_purple.enabled = true;
			DisableAudiocar_2_purple.enabled = false;
			Rotationncar_2_purple.enabled = false;

			ObjectTiltScriptcar_3_red.enabled = true;
			PlayerSwipeAnimationcar_3_red.enabled = true;
			DisableAudiocar_3_red.enabled = false;
			Rotationncar_3_red.enabled = false;

			ObjectTiltScriptcar_3_blue.enabled = true;
			PlayerSwipeAnimationcar_3_blue.enabled = true;
			DisableAudiocar_3_blue.enabled = false;
			Rotationncar_3_blue.enabled = false;

			ObjectTiltScriptcar_3_yellow.enabled = true;
			PlayerSwipeAnimationcar_3_yellow.enabled = true;
			DisableAudiocar_3_yellow.enabled = false;
			Rotationncar_3_yellow.enabled = false;

			ObjectTiltScriptcar_3_Black.enabled = true;
			PlayerSwipeAnimationcar_3_Black.enabled = true;
			DisableAudiocar_3_Black.enabled = false;
			Rotationncar_3_Black.enabled = false;

			ObjectTiltScriptcar_3_purple.enabled = true;
			PlayerSwipeAnimationcar_3_purple.enabled = true;
			DisableAudiocar_3_purple.enabled = false;
			Rotationncar_3_purple.enabled = false;

		//Car 1
		if(CarSelection.car_1_RedColour == true || CarSelection.car_1_RedColour_1 == true)
		{
			// Either of the two red flags spawns this one object. With both set, the condition is
			// still a single test, so only one red car of this model is cloned.
			Transform clone1 = (Transform)Instantiate(car_1_Red);
			// Instantiate is called without a position, so the clone takes the source's own
			// position and rotation. Assigning transform.parent keeps that world pose while moving
			// the clone under PlayerObject. Find looks the name up again for every clone and
			// returns null if no active object has that name, which makes .transform throw.
			clone1.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		// Each colour check stands alone rather than chaining with else, so two set flags for one
		// model produce two cars under PlayerObject.
		if(CarSelection.car_1_BlueColour == true)
		{
			Transform clone2 = (Transform)Instantiate(car_1_Blue);
			clone2.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_1_YellowColour == true)
		{
			Transform clone3 = (Transform)Instantiate(car_1_Yellow);
			clone3.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_1_BlackColour == true)
		{
			Transform clone4 = (Transform)Instantiate(car_1_Black);
			clone4.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_1_PurpleColour == true)
		{
			Transform clone5 = (Transform)Instantiate(car_1_Purple);
			clone5.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
	
		//Car 2
		if(CarSelection.car_2_RedColour == true || CarSelection.car_2_RedColour_1 == true)
		{
			// The second-model block mirrors the first: red accepts either of its two flags, and
			// each other colour has one flag.
			Transform clone6 = (Transform)Instantiate(car_2_Red);
			clone6.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_2_BlueColour == true)
		{
			Transform clone7 = (Transform)Instantiate(car_2_Blue);
			clone7.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_2_YellowColour == true)
		{
			Transform clone8 = (Transform)Instantiate(car_2_Yellow);
			clone8.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_2_BlackColour == true)
		{
			Transform clone9 = (Transform)Instantiate(car_2_Black);
			clone9.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_2_PurpleColour == true)
		{
			Transform clone10 = (Transform)Instantiate(car_2_Purple);
			clone10.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
			
		//Car 3
		if(CarSelection.car_3_RedColour == true || CarSelection.car_3_RedColour_1 == true)
		{
			// The third-model block follows the same rules. As the last block, it runs only if
			// every earlier lookup and clone succeeded.
			Transform clone11 = (Transform)Instantiate(car_3_Red);
			clone11.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_3_BlueColour == true)
		{
			Transform clone12 = (Transform)Instantiate(car_3_Blue);
			clone12.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_3_YellowColour == true)
		{
			Transform clone13 = (Transform)Instantiate(car_3_Yellow);
			clone13.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_3_BlackColour == true)
		{
			Transform clone14 = (Transform)Instantiate(car_3_Black);
			clone14.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
		
		if(CarSelection.car_3_PurpleColour == true)
		{
			Transform clone15 = (Transform)Instantiate(car_3_Purple);
			// The clone reference lives only in this local variable, so the class holds no handle
			// to the spawned car afterwards.
			clone15.transform.parent = GameObject.Find ("PlayerObject").transform;
		}
	}
	
	/// <summary>
	/// Empty, and not called anywhere in this class.
	/// </summary>
	public virtual void Main () {}
}
