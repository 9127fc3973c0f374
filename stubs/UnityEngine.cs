// Stand-in for the Unity engine: the members that loadlevel and the example call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class GameObject { public List<object> components = new(); }
	public class MonoBehaviour {
		public GameObject gameObject;
		public T GetComponent<T> () => (T)gameObject.components.Find(c => c is T);
		/// <summary>
		/// Only this object's method is called, unlike Unity, which reaches every component.
		/// </summary>
		public object SendMessage (string methodName) => GetType().GetMethod(methodName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
		/// <summary>
		/// Runs the coroutine to its end within this call, ignoring what it yields, while Unity
		/// resumes it across frames.
		/// </summary>
		public void StartCoroutine (string methodName) { for (var routine = (IEnumerator)SendMessage(methodName); routine.MoveNext();) {} }
	}
	public class GUITexture { public Color color; }
	public class Font {}
	public class Texture2D { public string name; }
	public record struct Color (float r, float g, float b, float a) { public static Color white = new(1, 1, 1, 1); }
	public record struct Rect (float x, float y, float width, float height);
	public static class Mathf { public static float Clamp (float value, float min, float max) => Math.Clamp(value, min, max); }
	public static class Time { public static float deltaTime; }
	public static class Random { public static int Range (int min, int max) => System.Random.Shared.Next(min, max); }
	public class GUIStyleState { public Color textColor; }
	public class GUIStyle { public int fontSize; public GUIStyleState normal = new(); }
	public class GUISkin { public Font font; public GUIStyle label = new(); }
	public static class GUI {
		public static GUISkin skin = new();
		public static void DrawTexture (Rect position, Texture2D image) { Console.WriteLine($"{position} {image.name}"); }
		public static void Label (Rect position, string text) { Console.WriteLine($"{position} {text}"); }
	}
	public static class Screen { public static int width = 1280, height = 720; }
	public class AsyncOperation {}
	public static class Application {
		public static AsyncOperation LoadLevelAsync (int index) { Console.WriteLine($"loading level {index}"); return new(); }
	}
}
