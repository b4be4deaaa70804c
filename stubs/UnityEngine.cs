// Stands in for the Unity engine: only what the scripts call.
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public void SendMessage(string methodName)
		{
			foreach (Component component in components)
				component.GetType().GetMethod(methodName)?.Invoke(component, null);
		}
	}

	public class Component
	{
		public GameObject gameObject;

		public Component GetComponent(string type)
		{
			return gameObject.components.Find(component => component.GetType().Name == type);
		}
	}

	public class MonoBehaviour : Component
	{
		public static List<(MonoBehaviour behaviour, string methodName, float time, float repeatRate)> invokes = new();

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			invokes.Add((this, methodName, time, repeatRate));
		}
	}

	public class Transform : Component {}

	public class TextMesh : Component
	{
		public string text;
	}

	public class GUIStyle {}

	public class Texture {}

	public record struct Rect(float x, float y, float width, float height);

	public static class Screen
	{
		public static int width = 800, height = 600;
	}

	public static class GUI
	{
		public static List<string> drawn = new();
		public static (float x, float y)? click;

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			drawn.Add(text != "" ? text : $"[{position.x} {position.y} {position.width} {position.height}]");
			if (click is (float x, float y) && position.x <= x && x < position.x + position.width && position.y <= y && y < position.y + position.height) {
				click = null;
				return true;
			}
			return false;
		}

		public static void DrawTexture(Rect position, Texture image)
		{
			drawn.Add("screen");
		}
	}

	public static class Application
	{
		public static string loadedLevelName, pendingLevel;

		public static void LoadLevel(string name)
		{
			pendingLevel = name;
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory, unlike Unity, which saves PlayerPrefs to disk.
		/// </summary>
		static Dictionary<string, int> values = new();

		public static int GetInt(string key)
		{
			return values.GetValueOrDefault(key);
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}
}
