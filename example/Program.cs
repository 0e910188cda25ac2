// Does the engine's part: lays out the scene, calls Start, then Update each 0.25 s frame.
using System;
using UnityEngine;

public class Example {

	public static void Main (string[] args) {
		levelselect screen = Run(args);
		Console.WriteLine("scene loaded (-1: none): " + Application.loadedLevel + ", text shown: " + screen.text.enabled);
	}

	/// <summary>
	/// Each tap is an "x,y" string for the frame at its index; an empty string, or a frame past the
	/// end of the array, means no touch that frame.
	/// </summary>
	public static levelselect Run (params string[] taps) {
		string[] buttons = { "play", "back", "level1", "level2", "level3", "level4" };
		Physics.colliders.Clear();
		for(int i = 0; i < buttons.Length; i++) {
			// Places the buttons in one row, each 100 wide: x 0–99 hits play, 100–199 back,
			// 200–299 level1, and so on up to 500–599 for level4, with y in 0–99.
			Physics.colliders.Add(new Collider { name = buttons[i], x = i * 100, width = 100, height = 100 });
		}
		// Resetting to -1 lets the frame loop below stop on the first frame that loads a scene, or
		// otherwise after 20 frames.
		Application.loadedLevel = -1;
		Time.frameTime = 0.25f;
		levelselect screen = new levelselect();
		screen.transform.gameObject.camera = new Camera();
		screen.blackScreen = new GameObject { renderer = new Renderer() };
		screen.text = new GUIText();
		screen.Start();
		for(int frame = 0; frame < 20 && Application.loadedLevel < 0; frame++) {
			Input.touches = new Touch[0];
			if(frame < taps.Length && taps[frame] != "") {
				string[] xy = taps[frame].Split(',');
				Vector2 point = new Vector2 { x = float.Parse(xy[0]), y = float.Parse(xy[1]) };
				Input.touches = new Touch[] { new Touch { phase = TouchPhase.Began, position = point } };
			}
			screen.Update();
			Console.WriteLine("alpha " + screen.blackScreen.renderer.material.color.a);
		}
		return screen;
	}
}
