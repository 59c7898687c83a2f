using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game as a player does: its scenes from the example's table, frames of the engine
/// stand-in, taps, keys and messages.
/// </summary>
public abstract class Play
{
	protected Play() {
		PlayerPrefs.DeleteAll();
	}

	protected static SettingsGame Settings {
		get { return GameObject.Find("__SettingsGame").GetComponent<SettingsGame>(); }
	}

	protected static string Scene {
		get { return Application.loadedLevelName; }
	}

	// Opens the scene; its scripts have woken, and run from the next frame.
	protected static void Load(string scene) {
		Scenes.Start(scene);
	}

	protected static void Open(string scene) {
		Scenes.Start(scene);
		Engine.Frame();
	}

	// The middle of what the last frame drew under that style, object name or text.
	protected static Vector2 Middle(string what) {
		Rect r = Engine.drawn.Last(d => d.name == what || d.text == what).rect;
		return new Vector2(r.x + r.width / 2, r.y + r.height / 2);
	}

	protected static void TapOn(string what) {
		Vector2 point = Middle(what);
		Input.Tap(point.x, point.y);
		Engine.Frame();
	}

	protected static void Back() {
		Input.PressKey(KeyCode.Escape);
		Engine.Frame();
	}

	protected static void Send(string name, string message) {
		GameObject.Find(name).SendMessage(message);
	}

	protected static bool Drew(string what) {
		return Engine.drawn.Any(d => d.name == what || d.text == what);
	}

	protected static int Printed(string line) {
		return Engine.log.Count(l => l == line);
	}
}
