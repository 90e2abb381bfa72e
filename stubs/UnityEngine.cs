// A plain stand-in for the Unity engine, not the engine: only the members that src/ calls,
// plus AddComponent, SendMessage and UnityEvent.Invoke, with which the example and the tests do the engine's part.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Unity also treats a destroyed object as false; this stub only checks for null.
		/// </summary>
		public static implicit operator bool (Object o) { return o != null; }
	}

	public class ScriptableObject : Object
	{
		public static T CreateInstance<T> () where T : ScriptableObject, new () { return new T (); }
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class MonoBehaviour : Component {}

	public class GameObject : Object
	{
		List<Component> components = new List<Component> ();

		public T GetComponent<T> ()
		{
			foreach (Component c in components)
				if (c is T found)
					return found;
			return default (T);
		}

		public T AddComponent<T> () where T : Component, new ()
		{
			T c = new T { gameObject = this };
			components.Add (c);
			return c;
		}

		public void SendMessage (string methodName)
		{
			foreach (Component c in components)
				c.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (c, null);
		}
	}

	public class Renderer : Component
	{
		public Material material = new Material ();
	}

	public class Material
	{
		public Vector2 mainTextureOffset;
	}

	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float fixedDeltaTime = 0.02f;
	}

	public static class Resources
	{
		// The project ships no assets.
		public static T Load<T> (string path) where T : Object { return null; }
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values stay in memory for this process only, unlike Unity, which saves them between
		/// runs.
		/// </summary>
		static Dictionary<string, object> values = new Dictionary<string, object> ();

		static T Get<T> (string key, T defaultValue) { return values.TryGetValue (key, out object v) ? (T)v : defaultValue; }
		public static string GetString (string key, string defaultValue) { return Get (key, defaultValue); }
		public static void SetString (string key, string value) { values[key] = value; }
		public static int GetInt (string key, int defaultValue) { return Get (key, defaultValue); }
		public static void SetInt (string key, int value) { values[key] = value; }
		public static float GetFloat (string key, float defaultValue) { return Get (key, defaultValue); }
		public static void SetFloat (string key, float value) { values[key] = value; }
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction ();

	public class UnityEvent
	{
		UnityAction listeners;
		public void AddListener (UnityAction call) { listeners += call; }
		public void Invoke () { listeners?.Invoke (); }
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public Events.UnityEvent onClick = new Events.UnityEvent ();
	}
}
