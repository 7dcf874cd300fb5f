// A stand-in for the Unity engine, which cannot be had here: only the members the scripts call, and the
// little a host needs to drive them. No renderer: a drawn control is written as a line of text.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class MonoBehaviour {
		/// <summary>
		/// Calls this object's method of that name, private ones too, as Unity calls Start, Update and OnGUI.
		/// </summary>
		public void SendMessage (string methodName) {
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
		}
	}

	public class GUIStyle {}

	public struct Rect {
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) {
			this.x = x; this.y = y; this.width = width; this.height = height;
		}
		public override string ToString () {
			return x + "," + y + " " + width + "x" + height;
		}
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3 (float x, float y, float z) {
			this.x = x; this.y = y; this.z = z;
		}
	}

	public struct Quaternion {
		public static Quaternion identity;
	}

	/// <summary>
	/// Keeps translation and scale; rotation is ignored.
	/// </summary>
	public struct Matrix4x4 {
		public Vector3 position, scale;
		public static Matrix4x4 TRS (Vector3 position, Quaternion rotation, Vector3 scale) {
			return new Matrix4x4 { position = position, scale = scale };
		}
	}

	public static class Screen {
		public static int width, height;
	}

	public static class PlayerPrefs {
		static Dictionary<string, int> ints = new Dictionary<string, int>();
		public static void SetInt (string key, int value) {
			ints[key] = value;
		}
		public static int GetInt (string key) {
			return ints.GetValueOrDefault(key);
		}
	}

	public enum KeyCode { None = 0, Escape = 27 }

	/// <summary>
	/// The host sets the key pressed and the point clicked, in screen pixels, for each frame.
	/// </summary>
	public static class Input {
		public static KeyCode key;
		public static Vector3? click;
		public static bool GetKeyDown (KeyCode keyCode) {
			return key == keyCode;
		}
	}

	public static class Application {
		public static string loadedLevelName;
		public static void LoadLevel (string name) {
			loadedLevelName = name;
			Console.WriteLine("LoadLevel " + name);
		}
	}

	public static class GUI {
		public static Matrix4x4 matrix;
		public static void Box (Rect position, string text, GUIStyle style) {
			Draw("Box", position);
		}
		/// <summary>
		/// True when the frame's click falls inside the rect as scaled to the screen.
		/// </summary>
		public static bool Button (Rect position, string text, GUIStyle style) {
			Rect r = Draw("Button", position);
			return Input.click is Vector3 c && c.x >= r.x && c.x < r.x + r.width && c.y >= r.y && c.y < r.y + r.height;
		}
		static Rect Draw (string control, Rect r) {
			Vector3 t = matrix.position, s = matrix.scale;
			r = new Rect(t.x + r.x * s.x, t.y + r.y * s.y, r.width * s.x, r.height * s.y);
			Console.WriteLine(control + " " + r);
			return r;
		}
	}
}
