// Stands in for the Unity engine's player loop: it runs the scripts of a scene frame by frame, and
// is what the host (the example, the tests) uses to load a scene, run frames and read what they
// drew and printed.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine {
		// Game time of one frame, before Time.timeScale.
		public const float frameTime = 0.05f;

		// Builds the objects of the named scene; the host sets it.
		public static Action<string> sceneBuilder;
		// What the game and the stand-ins printed, and what the last frame drew.
		public static readonly List<string> log = new List<string>();
		public static readonly List<Drawn> drawn = new List<Drawn>();
		public static bool quit;

		internal static readonly object missing = new object();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<Waiting> waiting = new List<Waiting>();
		static readonly Dictionary<GameObject, double> dying = new Dictionary<GameObject, double>();
		static List<MonoBehaviour> loading;
		static double clock;

		class Waiting {
			public MonoBehaviour owner;
			public double due;
			public Action run;
		}

		// Starts afresh: no scene, nothing printed, time at 0.
		public static void Reset() {
			Clear();
			log.Clear();
			quit = false;
			clock = 0;
			Time.timeScale = 1;
			Application.levelToLoad = null;
			Input.Reset();
		}

		// The objects of the scene go, the host builds the named one, then its scripts wake.
		public static void Load(string scene) {
			Clear();
			loading = new List<MonoBehaviour>();
			sceneBuilder(scene);
			List<MonoBehaviour> woken = loading;
			loading = null;
			Application.loadedLevelName = scene;
			foreach (MonoBehaviour behaviour in woken)
				if (behaviour.gameObject.activeInHierarchy)
					Call(behaviour, "Awake");
		}

		public static void Run(float seconds) {
			for (int i = (int) Math.Round(seconds / frameTime); i > 0 && !quit; i--)
				Frame();
		}

		// Start before a script's first Update, then Update, due Invokes and coroutines, OnGUI,
		// the destroys due, and the scene asked for.
		public static void Frame() {
			Time.deltaTime = frameTime * Time.timeScale;
			clock += Time.deltaTime;
			Input.BeginFrame();
			foreach (MonoBehaviour behaviour in Live())
				if (started.Add(behaviour) && Call(behaviour, "Start") is IEnumerator routine)
					behaviour.StartCoroutine(routine);
			foreach (MonoBehaviour behaviour in Live())
				if (started.Contains(behaviour))
					Call(behaviour, "Update");
			foreach (Waiting wait in waiting.ToArray())
				if (wait.due <= clock + 1e-6 && waiting.Remove(wait))
					wait.run();
			drawn.Clear();
			foreach (GameObject o in objects.ToArray())
				if (o.activeInHierarchy)
					foreach (Component component in o.components)
						if (component is GUITexture texture)
							drawn.Add(new Drawn("texture", texture.texture == null ? null : texture.texture.name, o.name, texture.pixelInset.FromScreen()));
						else if (component is GUIText text)
							drawn.Add(new Drawn("text", text.text, o.name, new Rect()));
			foreach (MonoBehaviour behaviour in Live())
				if (started.Contains(behaviour)) {
					GUI.Begin();
					Call(behaviour, "OnGUI");
				}
			foreach (GameObject o in new List<GameObject>(dying.Keys))
				if (dying[o] <= clock + 1e-6)
					Remove(o);
			string scene = Application.levelToLoad;
			Application.levelToLoad = null;
			if (scene != null)
				Load(scene);
		}

		internal static void Added(Component component) {
			if (component is MonoBehaviour behaviour) {
				if (loading != null)
					loading.Add(behaviour);
				else
					Call(behaviour, "Awake");
			}
		}

		internal static void Wait(MonoBehaviour owner, float seconds, Action run) {
			waiting.Add(new Waiting { owner = owner, due = clock + seconds, run = run });
		}

		internal static void DestroyAfter(GameObject o, float seconds) {
			if (!dying.TryGetValue(o, out double due) || due > clock + seconds)
				dying[o] = clock + seconds;
		}

		// Calls the method of that name, public or not, with that many arguments; missing if there
		// is none.
		internal static object Call(object target, string name, params object[] args) {
			MethodInfo method = Array.Find(target.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic),
				m => m.Name == name && m.GetParameters().Length == args.Length);
			return method == null ? missing : method.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		static void Clear() {
			foreach (GameObject o in objects.ToArray())
				Remove(o);
			started.Clear();
			waiting.Clear();
			drawn.Clear();
		}

		static void Remove(GameObject o) {
			o.destroyed = true;
			objects.Remove(o);
			dying.Remove(o);
			waiting.RemoveAll(wait => wait.owner.gameObject == o);
		}

		// The behaviours of the active objects, as they stand now.
		static List<MonoBehaviour> Live() {
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject o in objects.ToArray())
				foreach (Component component in o.components.ToArray())
					if (component is MonoBehaviour behaviour && o.activeInHierarchy)
						live.Add(behaviour);
			return live;
		}
	}

	// One thing that a frame drew: a label, a button, a texture or a text, by its style or object.
	public class Drawn {
		public readonly string kind, text, name;
		public readonly Rect rect;

		public Drawn(string kind, string text, string name, Rect rect) {
			this.kind = kind;
			this.text = text;
			this.name = name;
			this.rect = rect;
		}

		public override string ToString() {
			return kind + " \"" + text + "\" " + name + " " + rect;
		}
	}
}
