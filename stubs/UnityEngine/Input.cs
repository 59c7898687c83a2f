// Stands in for the Unity engine's input: the host gives taps, presses, releases, keys and drags,
// each for the next frame.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { Escape = 27 }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch {
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public static class Input {
		static bool down, up, nextDown, nextUp;
		static KeyCode? key, nextKey;
		static Vector3 nextPosition;
		static readonly List<Touch> nextTouches = new List<Touch>();

		// Origin bottom left, in screen pixels.
		public static Vector3 mousePosition { get; private set; }
		public static Touch[] touches { get; private set; } = new Touch[0];
		// From the frame of a press to the frame of its release.
		internal static bool held { get; private set; }

		internal static Vector2 guiPosition {
			get { return new Vector2(mousePosition.x, Screen.height - mousePosition.y); }
		}

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && down;
		}

		public static bool GetMouseButtonUp(int button) {
			return button == 0 && up;
		}

		public static bool GetKeyDown(KeyCode code) {
			return key == code;
		}

		// The host's part; a point is a GUI point of the screen, origin top left.
		public static void Tap(float x, float y) {
			Press(x, y);
			Release(x, y);
		}

		public static void Press(float x, float y) {
			nextDown = true;
			nextPosition = new Vector3(x, Screen.height - y, 0);
		}

		public static void Release(float x, float y) {
			nextUp = true;
			nextPosition = new Vector3(x, Screen.height - y, 0);
		}

		public static void PressKey(KeyCode code) {
			nextKey = code;
		}

		// A finger moved by delta pixels.
		public static void Drag(Vector2 delta) {
			nextTouches.Add(new Touch { phase = TouchPhase.Moved, deltaPosition = delta });
		}

		internal static void BeginFrame() {
			if (up)
				held = false;
			down = nextDown;
			up = nextUp;
			key = nextKey;
			mousePosition = nextPosition;
			touches = nextTouches.ToArray();
			held |= down;
			nextDown = nextUp = false;
			nextKey = null;
			nextTouches.Clear();
		}

		internal static void Reset() {
			nextPosition = new Vector3();
			BeginFrame();
			held = false;
		}
	}
}
