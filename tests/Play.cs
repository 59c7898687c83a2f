using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the game as a player does: its scenes from the example's table, frames of the engine
/// stand-in, taps and keys.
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

	// Opens the scene and runs its first frame.
	protected static void Open(string scene) {
		Scenes.Start(scene);
		Engine.Frame();
	}

	// Taps the middle of what the last frame drew under that style or object name.
	protected static void TapOn(string name) {
		Rect r = Engine.drawn.Last(d => d.name == name).rect;
		Input.Tap(r.x + r.width / 2, r.y + r.height / 2);
		Engine.Frame();
	}

	protected static void Back() {
		Input.PressKey(KeyCode.Escape);
		Engine.Frame();
	}

	protected static bool Drew(string text) {
		return Engine.drawn.Any(d => d.text == text);
	}

	protected static int Printed(string line) {
		return Engine.log.Count(l => l == line);
	}
}
