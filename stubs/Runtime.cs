// Stand-in for Unity's runtime services: Time, PlayerPrefs (held in memory), Debug (the console),
// QualitySettings, Input (the host says which keys and touches are down), Application and
// SceneManagement (scene loads against the build's scene list that the host gives Engine.Reset).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float timeScale = 1;
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> prefs = new Dictionary<string, int>();
		public static int GetInt(string key) => prefs.TryGetValue(key, out int v) ? v : 0;
		public static void SetInt(string key, int value) => prefs[key] = value;
	}

	public static class Debug
	{
		public static void Log(object message) => System.Console.WriteLine("[log] " + message);
		public static void LogError(object message) => System.Console.WriteLine("[error] " + message);
	}

	public static class QualitySettings
	{
		public static int vSyncCount = 1;
	}

	public enum KeyCode { RightArrow = 275, LeftArrow = 276 }
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public static class Input
	{
		/// <summary>Set by the host: the keys held down and the touches on the screen.</summary>
		public static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>();
		public static Touch[] touches = new Touch[0];
		public static int touchCount => touches.Length;
		public static bool GetKey(KeyCode key) => keysHeld.Contains(key);
	}

	public class AsyncOperation
	{
		internal string scene;
		internal int frame;
		public float progress { get; internal set; }
		public bool isDone { get; internal set; }
		public bool allowSceneActivation = true;
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get; internal set; } = "";
		public static int targetFrameRate = -1;
		/// <summary>What the host reads: the last address opened and whether quitting was asked.</summary>
		public static string lastURL { get; internal set; }
		public static bool quitRequested { get; internal set; }

		/// <summary>The scene loads at the end of the frame; objects not kept by DontDestroyOnLoad go.</summary>
		public static void LoadLevel(string name) => Engine.Load(name);
		public static AsyncOperation LoadLevelAsync(string name) => Engine.LoadAsync(name);
		public static void OpenURL(string url) { System.Console.WriteLine("[open] " + url); lastURL = url; }
		public static void Quit() => quitRequested = true;
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName) => Application.LoadLevel(sceneName);
	}
}
