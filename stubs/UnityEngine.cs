// Stand-in for the Unity engine.
using System;
using System.Linq;

namespace UnityEngine
{
	public record struct Vector2(float x, float y);
	public record struct Vector3(float x, float y, float z) { public override string ToString() => $"{x} {y} {z}"; }
	public struct Quaternion { public static Quaternion identity; }
	public enum KeyCode { Space, Escape }

	public static class Input
	{
		public static string pressed;
		public static bool GetKey(KeyCode k) => k.ToString() == pressed;
		public static bool GetMouseButtonDown(int button) => button == 0 && pressed == "click";
	}

	public static class Application
	{
		public static int loadedLevel;
		/// <summary>
		/// Only logs here, unlike Unity, which loads the scene.
		/// </summary>
		public static void LoadLevel(object level) => Debug.Log("load " + level);
		public static void Quit() { Debug.Log("quit"); Environment.Exit(0); }
	}

	public static class Debug { public static void Log(object message) => Console.WriteLine(message); }

	public class Object
	{
		public string name;
		/// <summary>
		/// Only logs the name and position and returns nothing, unlike Unity, which creates and
		/// returns a copy.
		/// </summary>
		public static void Instantiate(Object original, Vector3 position, Quaternion rotation) => Debug.Log(original.name + " " + position);
	}

	public class GameObject : Object
	{
		public string tag;
		public Component[] components;
		public Transform transform = new Transform();
		public GameObject(string name, params Component[] parts)
		{
			this.name = name;
			components = parts.Prepend(transform).ToArray();
			foreach (var c in components) { c.gameObject = this; c.name = name; }
		}
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		protected void say(string what) => Debug.Log(name + " " + what);
	}

	public class MonoBehaviour : Component { }
	public class Collider : Component { }
	public class Renderer : Component { public Material sharedMaterial = new Material(); }
	/// <summary>
	/// Write-only and just logged, unlike Unity, where velocity can be read and moves the body.
	/// </summary>
	public class Rigidbody : Component { public Vector3 velocity { set => say("velocity " + value); } }
	public class Animation : Component { public void Play(string clip = "default") => say("play " + clip); }

	public class AudioSource : Component { public void Stop() => say("stop"); public void Play() => say("play"); }

	public class Transform : Component
	{
		public Vector3 position, lossyScale;
		public void Translate(Vector3 v) { position.x += v.x; position.y += v.y; position.z += v.z; say($"{position}"); }
	}

	public class Material : Object { public void SetTextureScale(string name, Vector2 scale) => Debug.Log($"{name} {scale.x} {scale.y}"); }
}
