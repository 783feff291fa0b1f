/*
 * Stand-in for the Unity engine: the static services the scripts call (time, saved preferences,
 * resources, level loading, input, gravity, the audio listener) and the engine attributes.
 */
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>Scaled seconds since the host started.</summary>
		public static float time { get { return (float)Host.time; } }
		public static float deltaTime { get { return Host.frameSeconds * timeScale; } }
		public static float fixedDeltaTime { get { return Host.frameSeconds; } }
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
		public static int GetInt(string key) { return ints.TryGetValue(key, out int v) ? v : 0; }
		public static void SetInt(string key, int value) { ints[key] = value; }
		public static void DeleteAll() { ints.Clear(); }
	}

	public static class Resources
	{
		/// <summary>The prefab registered under the name, else a blank placeholder named after it (missing art).</summary>
		public static Object Load(string path)
		{
			// A missing path gives a blank placeholder object in this stub, whereas Unity's
			// Resources.Load returns null.
			if (!Host.prefabs.TryGetValue(path, out GameObject prefab))
				Host.prefabs[path] = prefab = new GameObject(path, false);
			return prefab;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; } = -1;
		public static string loadedLevelName { get; internal set; } = "";

		public static void LoadLevel(string name) { Host.RequestLoad(name); }
		public static void LoadLevel(int index)
		{
			Host.RequestLoad(index >= 0 && index < SceneManagement.SceneManager.buildList.Count ? SceneManagement.SceneManager.buildList[index] : "#" + index);
		}
		/// <summary>
		/// OpenURL only records the URL and Quit only sets a flag here; Unity opens the URL and
		/// quits the player.
		/// </summary>
		public static void OpenURL(string url) { Host.openedURLs.Add(url); }
		public static void Quit() { Host.quitRequested = true; }
	}

	public static class Input
	{
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();
		internal static readonly HashSet<string> buttonsDown = new HashSet<string>();
		/// <summary>
		/// An axis that was never set gives 0 here, unlike Unity, which throws for an axis that is
		/// not set up; values are also returned without Unity's smoothing.
		/// </summary>
		public static float GetAxis(string axisName) { return axes.TryGetValue(axisName, out float v) ? v : 0; }
		public static bool GetButtonDown(string buttonName) { return buttonsDown.Contains(buttonName); }
	}

	public static class Physics
	{
		public static Vector3 gravity = new Vector3(0, -9.81f, 0);
	}

	public static class AudioListener
	{
		public static float volume = 1;
		public static bool pause;
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public Type m_Type0;
		public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute { }
}

namespace UnityEngine.SceneManagement
{
	/// <summary>Holds the build list: scene names in build order.</summary>
	public static class SceneManager
	{
		internal static readonly List<string> buildList = new List<string>();
		public static int sceneCountInBuildSettings { get { return buildList.Count; } }
	}
}
