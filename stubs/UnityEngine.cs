// A plain stand-in for the Unity engine, which is not rebuilt: only the members src/ calls.
using System.Collections.Generic;

namespace UnityEngine {
	public class MonoBehaviour { public Transform transform = new Transform(); }
	public class Transform { public GameObject gameObject = new GameObject(); }
	public class GameObject { public Camera camera; public Renderer renderer; }
	public class Renderer { public Material material = new Material(); }
	public class Material { public Color color; }
	public struct Color { public float a; }
	public class GUIText { public bool enabled; }
	public struct Vector2 { public float x, y; }
	public struct Ray { public Vector2 origin; }
	public struct RaycastHit { public Collider collider; }
	public class Collider { public string name; public float x, y, width, height; }
	public enum TouchPhase { Began }
	public struct Touch { public TouchPhase phase; public Vector2 position; }

	/// <summary>
	/// Returns the screen point itself as the ray origin, unlike Unity, which projects the point
	/// through the camera into a 3D ray.
	/// </summary>
	public class Camera { public Ray ScreenPointToRay (Vector2 point) { return new Ray { origin = point }; } }

	public static class Physics {
		public static List<Collider> colliders = new List<Collider>();

		public static bool Raycast (Ray ray, out RaycastHit hit) {
			Vector2 p = ray.origin;
			hit = new RaycastHit { collider = colliders.Find(c => p.x >= c.x && p.x < c.x + c.width && p.y >= c.y && p.y < c.y + c.height) };
			return hit.collider != null;
		}
	}

	public static class Input {
		public static Touch[] touches = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch (int index) { return touches[index]; }
	}

	public static class Time {
		public static float timeScale = 1, frameTime;
		public static float deltaTime { get { return frameTime * timeScale; } }
	}

	public static class Application {
		public static int loadedLevel = -1;
		/// <summary>
		/// Only stores the index, without loading a scene as Unity does.
		/// </summary>
		public static void LoadLevel (int index) { loadedLevel = index; }
	}
}
