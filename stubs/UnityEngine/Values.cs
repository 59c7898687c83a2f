// Stands in for the Unity engine's value types and maths, as far as the game's scripts use them.
using System;

namespace UnityEngine
{
	public struct Vector2 {
		public float x, y;

		public Vector2(float x, float y) {
			this.x = x;
			this.y = y;
		}
	}

	public struct Vector3 {
		public float x, y, z;

		public Vector3(float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float) Math.Sqrt(x * x + y * y + z * z); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) {
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator -(Vector3 a, Vector3 b) {
			return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
		}

		public override string ToString() {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	// Only the identity turn is used.
	public struct Quaternion {
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	// The GUI matrix: a move and a scale; the turn is the identity.
	public struct Matrix4x4 {
		Vector3 move, scale;

		public static Matrix4x4 identity { get { return TRS(new Vector3(), Quaternion.identity, new Vector3(1, 1, 1)); } }

		/// <summary>
		/// The turn argument is ignored in this stub and only the move and scale are kept, unlike
		/// Unity, whose TRS builds the rotation into the matrix.
		/// </summary>
		public static Matrix4x4 TRS(Vector3 pos, Quaternion q, Vector3 s) {
			return new Matrix4x4 { move = pos, scale = s };
		}

		internal Rect Apply(Rect r) {
			return new Rect(move.x + r.x * scale.x, move.y + r.y * scale.y, r.width * scale.x, r.height * scale.y);
		}
	}

	public struct Rect {
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height) {
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public Rect(Rect source) : this(source.x, source.y, source.width, source.height) {
		}

		public bool Contains(Vector2 point) {
			return point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
		}

		// A rect of screen pixels (origin bottom left) as GUI points (origin top left).
		internal Rect FromScreen() {
			return new Rect(x, Screen.height - y - height, width, height);
		}

		public override string ToString() {
			return "(" + x.ToString("0.#") + ", " + y.ToString("0.#") + ", " + width.ToString("0.#") + ", " + height.ToString("0.#") + ")";
		}
	}

	public struct Color {
		public float r, g, b, a;

		public Color(float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static Color yellow { get { return new Color(1, 0.92f, 0.016f, 1); } }
	}

	public static class Mathf {
		public static int FloorToInt(float f) {
			return (int) Math.Floor(f);
		}

		public static float Lerp(float a, float b, float t) {
			return a + (b - a) * Math.Clamp(t, 0, 1);
		}
	}

	public static class Random {
		static readonly System.Random numbers = new System.Random();

		/// <summary>
		/// Gives values from min up to but never reaching max in this stub, unlike Unity, whose
		/// float Range can also return max.
		/// </summary>
		public static float Range(float min, float max) {
			return min + (float) numbers.NextDouble() * (max - min);
		}
	}
}
