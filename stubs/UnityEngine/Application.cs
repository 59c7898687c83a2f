// Stands in for the Unity engine's application, screen, time, log and saved preferences. No
// browser and no network: an opened URL and a quit are printed.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum RuntimePlatform { Android }

	public static class Application {
		internal static string levelToLoad;

		// The game's platform.
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static string loadedLevelName { get; internal set; }

		// The host loads it at the end of the frame; the last one asked for wins.
		public static void LoadLevel(string name) {
			levelToLoad = name;
		}

		public static void OpenURL(string url) {
			Debug.Log("Application: open " + url);
		}

		public static void Quit() {
			Engine.quit = true;
			Debug.Log("Application: quit");
		}
	}

	public static class Screen {
		public static int width { get { return 1280; } }
		public static int height { get { return 800; } }
	}

	public static class Time {
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Debug {
		public static void Log(object message) {
			Engine.log.Add(message.ToString());
		}
	}

	// Kept in memory for the run.
	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) {
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue) {
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}

		public static bool HasKey(string key) {
			return ints.ContainsKey(key);
		}

		public static void DeleteAll() {
			ints.Clear();
		}
	}
}
