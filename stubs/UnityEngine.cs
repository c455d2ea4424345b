// Stand-in for the Unity engine and its renderer: only the members that src/ and example/ call.
// Each prints what the engine would do; PlayerPrefs keeps one file per key in PlayerPrefs/.
using System;
using System.IO;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public GameObject (string name) { this.name = name; }
		public void SetActive (bool value) { Console.WriteLine (name + " active " + value); }
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public static void print (object message) { Console.WriteLine (message); }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
	}

	public static class PlayerPrefs
	{
		public static int GetInt (string key, int defaultValue = 0) { return File.Exists ("PlayerPrefs/" + key) ? int.Parse (File.ReadAllText ("PlayerPrefs/" + key)) : defaultValue; }
		public static void SetInt (string key, int value) { Directory.CreateDirectory ("PlayerPrefs"); File.WriteAllText ("PlayerPrefs/" + key, value.ToString ()); }
	}

	public static class Application
	{
		public static bool quitting;
		public static void LoadLevel (string name) { Console.WriteLine ("LoadLevel " + name); }
		public static void OpenURL (string url) { Console.WriteLine ("OpenURL " + url); }
		/// <summary>
		/// Only sets the flag that stops Engine's input loop, where a Unity build closes the
		/// application.
		/// </summary>
		public static void Quit () { quitting = true; Console.WriteLine ("Quit"); }
		/// <summary>
		/// Writes an empty file, where Unity saves a PNG of the screen.
		/// </summary>
		public static void CaptureScreenshot (string filename, int superSize) { File.WriteAllBytes (filename, new byte[0]); Console.WriteLine ("CaptureScreenshot " + filename + " " + superSize); }
	}

	public enum KeyCode { Space, Escape }

	public static class Input
	{
		public static KeyCode? down;
		public static bool GetKeyDown (KeyCode key) { return down == key; }
	}
}

namespace UnityEngine.UI
{
	public class Slider { public float value; }
}
