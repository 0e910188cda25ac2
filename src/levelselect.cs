using UnityEngine;

[System.Serializable]
public class levelselect : MonoBehaviour {

	
	public GameObject blackScreen;
	public GUIText text;
	/// <summary>
	/// While true, Update lowers the black screen's alpha each frame; it starts true so the scene
	/// opens by clearing the screen that Start made opaque.
	/// </summary>
	private bool fadeOut = true;
	private bool fadeIn;
	private bool menuEnabled = true;
	private Camera cam;
	private RaycastHit hit;
	
	public void Start () {
		// Time.deltaTime scales with timeScale, so setting 1 keeps both fades moving at their
		// stated rates.
		Time.timeScale = 1;
		cam = transform.gameObject.camera;
		Health.ResetKilledValues();
		
		Color color = blackScreen.renderer.material.color;
		color.a = 1;
		blackScreen.renderer.material.color = color;
	}
	
	public void Update () {
		//fadein functionality
		if(fadeOut == true) {
			Color color = blackScreen.renderer.material.color;
			// At 0.5 per second, alpha falls from 1 to below 0 in about two seconds.
			color.a -= 0.5f * Time.deltaTime;
			blackScreen.renderer.material.color = color;
			if(blackScreen.renderer.material.color.a < 0) {
				fadeOut = false;
			}
		}
		//MENU FUNCTIONS
		
		if(menuEnabled == true) {
			if(Input.touchCount > 0) {
				Touch touch = Input.GetTouch(0);
				// Only the first touch's Began phase counts, so holding a finger down selects
				// once.
				if(touch.phase == TouchPhase.Began) {
			Ray ray = cam.ScreenPointToRay(touch.position);
						if(Physics.Raycast(ray, out hit))
						{
								// The choice is made by the hit collider's name, and each level
								// name loads a fixed scene index.
								if(hit.collider.name == "play")
								{
	
									fadeIn = true;
									// Disabling the menu ignores further touches while the screen
									// darkens.
									menuEnabled = false;
								}
								if(hit.collider.name == "back")
								{	
									Application.LoadLevel(0);
								}
								if(hit.collider.name == "level1")
								{	
									Application.LoadLevel(2);
								}
								if(hit.collider.name == "level2")
								{
									Application.LoadLevel(3);
								}
								if(hit.collider.name == "level3")
								{	
									Application.LoadLevel(4);
								}
								if(hit.collider.name == "level4")
								{	
									Application.LoadLevel(5);
								}
						}
			}
				
				
			}
		}
		
		//fadeout functionality
		if(fadeIn == true) {
			Color color = blackScreen.renderer.material.color;
			// Rising at 1 per second, alpha goes from 0 past 1 in about a second.
			color.a += 1 * Time.deltaTime;
			blackScreen.renderer.material.color = color;
			if(blackScreen.renderer.material.color.a > 1) {
				text.enabled = true;
				Application.LoadLevel(1);
			
			}
		}
	}
}
