// Stand-in for the Unity engine: just the members the game's scripts use, so that they run as a console program.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform { Android, WindowsPlayer }

	public static class Application
	{
		public static RuntimePlatform platform = RuntimePlatform.Android;

		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept in memory only, unlike Unity, which saves prefs to disk.
		/// </summary>
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Time
	{
		/// <summary>
		/// A settable field so that callers fix the frame time; Unity's is read-only.
		/// </summary>
		public static float deltaTime;
	}

	public class Component
	{
		public GameObject gameObject;
	}

	public class MonoBehaviour : Component {}

	public class GameObject
	{
		static Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
		List<Component> components = new List<Component>();

		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			named[name] = this;
		}

		/// <summary>
		/// Finds inactive objects too, unlike Unity, which returns only active ones.
		/// </summary>
		public static GameObject Find(string name)
		{
			return named.GetValueOrDefault(name);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public void SetActive(bool value)
		{
			if (value == activeSelf)
				return;
			activeSelf = value;
			SendMessage(value ? "OnEnable" : "OnDisable");
		}

		// Calls the named method, public or not, on each component that has it.
		public void SendMessage(string methodName)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				if (method != null)
					method.Invoke(component, null);
			}
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : UnityEngine.MonoBehaviour
	{
		public string text;
	}
}

namespace UnityEngine.Advertisements
{
	public class Advertisement {}
}
