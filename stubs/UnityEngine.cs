// Stands in for the Unity engine.
using System.Reflection;
namespace UnityEngine;

public record struct Vector2 (float x, float y);
public record struct Vector3 (float x, float y, float z) {
	public static Vector3 zero;
	public static Vector3 operator + (Vector3 a, Vector3 b) => new (a.x + b.x, a.y + b.y, a.z + b.z);
}
public record struct Color (float r, float g, float b, float a = 1) {
	public static Color gray => new (.5f, .5f, .5f);
}
public enum KeyCode { R, Escape }
public static class Input {
	public static string line;
	public static float GetAxis (string axis) => float.TryParse ((line + " 0").Split (' ') [axis == "Horizontal" ? 0 : 1], out var f) ? f : 0;
	public static bool GetKeyDown (KeyCode k) => line == k + "";
}
public static class Screen { public static bool showCursor; }
public static class Application {
	public static int? level;
	public static bool quit;
	/// <summary>
	/// LoadLevel only records the index here, while Unity loads that level.
	/// </summary>
	public static void LoadLevel (int i) => level = i;
	public static void Quit () => quit = true;
}
public class Component {
	public GameObject gameObject;
	public T GetComponent<T> () => gameObject.GetComponent<T> ();
	public Transform transform => gameObject.transform;
	public string tag => gameObject.tag;
	public Collider2D collider2D => GetComponent<Collider2D> ();
	public Light light => GetComponent<Light> ();
	public Rigidbody2D rigidbody2D => GetComponent<Rigidbody2D> ();
}
public class MonoBehaviour : Component { }
public class Transform : Component { public Vector3 position; }
public class SpriteRenderer : Component { public Color color; public bool enabled = true; }
public class Light : Component { public Color color; }
public class Collider2D : Component { public bool isTrigger; }
public class Rigidbody2D : Component { public Vector2 velocity; }
public class GameObject {
	public static List<GameObject> scene = new ();
	public string name, tag;
	public Transform transform;
	List<Component> components = new ();
	public GameObject (string name) { this.name = name; scene.Add (this); transform = AddComponent<Transform> (); }
	public T AddComponent<T> () where T : Component, new () { var c = new T { gameObject = this }; components.Add (c); return c; }
	public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();
	public static GameObject FindGameObjectWithTag (string tag) => scene.Find (o => o.tag == tag);
	/// <summary>
	/// Only non-public instance methods are found here, while Unity also calls public ones and logs
	/// an error when nothing receives the message, where this stub does nothing.
	/// </summary>
	public void SendMessage (string name, params object[] args) => components.ForEach (c => c.GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke (c, args));
}
