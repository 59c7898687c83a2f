// Stands in for the Unity engine's immediate-mode GUI: nothing is rendered; what a frame draws is
// kept in Engine.drawn, and a button is true in the frame in which a tap falls inside its rect.
namespace UnityEngine
{
	public static class GUI {
		public static Color color = Color.white;
		public static Matrix4x4 matrix = Matrix4x4.identity;

		// Each OnGUI starts from the plain colour and matrix.
		internal static void Begin() {
			color = Color.white;
			matrix = Matrix4x4.identity;
		}

		public static void Label(Rect position, string text, GUIStyle style) {
			Draw("label", text, style, position);
		}

		public static bool Button(Rect position, string text, GUIStyle style) {
			return Draw("button", text, style, position) && Input.GetMouseButtonUp(0);
		}

		// True in every frame in which the pointer is held down inside it.
		public static bool RepeatButton(Rect position, string text, GUIStyle style) {
			return Draw("button", text, style, position) && Input.held;
		}

		public static void DrawTexture(Rect position, Texture image) {
			Engine.drawn.Add(new Drawn("texture", image == null ? null : image.name, null, matrix.Apply(position)));
		}

		// Keeps what is drawn; true when the pointer is inside it.
		static bool Draw(string kind, string text, GUIStyle style, Rect position) {
			Rect rect = matrix.Apply(position);
			Engine.drawn.Add(new Drawn(kind, text, style == null ? null : style.name, rect));
			return rect.Contains(Input.guiPosition);
		}
	}

	public class GUIStyle {
		public string name = "";
		public int fontSize;
		public Vector2 contentOffset;
	}

	public class GUISkin : Object {
		public GUIStyle[] customStyles = new GUIStyle[0];
	}

	public class Texture : Object {
	}

	public class Texture2D : Texture {
	}

	// A texture on the screen; its pixelInset is in screen pixels, origin bottom left.
	public class GUITexture : Component {
		public Texture texture;
		public Rect pixelInset;

		public bool HitTest(Vector3 screenPosition) {
			return pixelInset.Contains(new Vector2(screenPosition.x, screenPosition.y));
		}
	}

	public class GUIText : Component {
		public string text = "";
	}
}
