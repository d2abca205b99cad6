// Stand-in for the Unity engine (UnityEngine), which cannot be had here. It holds only the members
// that the three scripts in src/ call, written from those callers, plus the few setters and lists
// through which the host plays the Unity player's part: it records every control that OnGUI draws
// and hands the queued input to the control it names.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum RuntimePlatform { Android }
	public enum ScreenOrientation { Portrait, LandscapeLeft, AutoRotation }
	public enum KeyCode { Escape }
	public enum TextAnchor { UpperLeft, MiddleLeft, MiddleCenter, MiddleRight }
	public enum SystemLanguage { English, Japanese, Spanish, Korean, Chinese, Indonesian, Turkish, German, Italian, Dutch, Greek, Portuguese, Russian, Arabic, French }

	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
		public override string ToString() { return "(" + x + ", " + y + ")"; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
		public static Color magenta { get { return new Color(1f, 0f, 1f, 1f); } }
		// GUI.backgroundColor before anything changes it.
		public static readonly Color defaultBackground = new Color(1f, 1f, 1f, 1f);
		public override string ToString()
		{
			if (Equals(red)) return "red";
			if (Equals(magenta)) return "magenta";
			return "RGBA(" + r + ", " + g + ", " + b + ", " + a + ")";
		}
	}

	public static class Mathf
	{
		public static int CeilToInt(float f) { return (int)Math.Ceiling(f); }
		public static int FloorToInt(float f) { return (int)Math.Floor(f); }
	}

	public class Transform
	{
		public Vector3 position;
	}

	public class GameObject
	{
		public string name;
		public Transform transform = new Transform();
		public bool activeSelf { get; private set; } = true;
		public GameObject(string name) { this.name = name; }
		public void SetActive(bool value) { activeSelf = value; }
		public T AddComponent<T>() where T : MonoBehaviour, new()
		{
			T component = new T();
			component.gameObject = this;
			return component;
		}
	}

	public class MonoBehaviour
	{
		public GameObject gameObject;
		public static void print(object message) { Console.Error.WriteLine(message); }
	}

	/// <summary>The device's size. Turning it to a fixed orientation swaps the sides when they do not fit.</summary>
	public static class Screen
	{
		public static int width { get; set; } = 480;
		public static int height { get; set; } = 800;
		static ScreenOrientation current = ScreenOrientation.AutoRotation;
		public static ScreenOrientation orientation
		{
			get { return current; }
			set
			{
				current = value;
				if ((value == ScreenOrientation.Portrait && width > height) || (value == ScreenOrientation.LandscapeLeft && width < height))
				{
					int w = width;
					width = height;
					height = w;
				}
			}
		}
	}

	public static class Application
	{
		public static string persistentDataPath { get; set; } = ".";
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static SystemLanguage systemLanguage { get; set; } = SystemLanguage.Japanese;
		/// <summary>Set by Quit; the host ends its run when it sees it.</summary>
		public static bool quitRequested { get; set; }
		public static void Quit() { quitRequested = true; }
	}

	public static class Input
	{
		/// <summary>The keys the host holds down for the next Update.</summary>
		public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		public static bool GetKey(KeyCode key) { return held.Contains(key); }
	}

	public class GUIStyle
	{
		public int fontSize;
		public float fixedWidth;
		public float fixedHeight;
		public TextAnchor alignment;
		public float lineHeight { get { return fontSize; } }
	}

	/// <summary>One shared style per name, as the scripts change them in place.</summary>
	public class GUISkin
	{
		readonly Dictionary<string, GUIStyle> styles = new Dictionary<string, GUIStyle>();
		public GUIStyle GetStyle(string name)
		{
			GUIStyle style;
			if (!styles.TryGetValue(name, out style))
			{
				style = new GUIStyle();
				styles[name] = style;
			}
			return style;
		}
	}

	public class GUILayoutOption { }

	/// <summary>A control as OnGUI drew it, showing the input it took. Number counts it among its group on the screen: buttons,
	/// text fields and areas together, toggles, selection grids; labels have none.</summary>
	public class DrawnControl
	{
		public string kind;
		public int number = -1;
		public string text;
		public string[] items;
		public int selected;
		public bool on;
		public int fontSize;
		public Color color;
	}

	/// <summary>Input waiting for the control it names: by group and number, or a button by its text.</summary>
	public class QueuedInput
	{
		public string group;
		public int number = -1;
		public string text;
		public string value;
	}

	public static class GUI
	{
		public static GUISkin skin = new GUISkin();
		public static Color backgroundColor = Color.defaultBackground;
		/// <summary>Every control drawn since the host last cleared the list, in draw order.</summary>
		public static readonly List<DrawnControl> drawn = new List<DrawnControl>();
		/// <summary>The input the host queued for the next OnGUI.</summary>
		public static readonly List<QueuedInput> queued = new List<QueuedInput>();

		public static void Label(Rect position, string text) { Draw("label", text, skin.GetStyle("Label")); }

		internal static DrawnControl Draw(string kind, string text, GUIStyle style)
		{
			DrawnControl control = new DrawnControl { kind = kind, text = text, fontSize = style.fontSize, color = backgroundColor };
			if (kind != "label")
			{
				control.number = 0;
				foreach (DrawnControl earlier in drawn)
				{
					if (Group(earlier.kind) == Group(kind)) control.number++;
				}
			}
			drawn.Add(control);
			return control;
		}

		static string Group(string kind) { return kind == "textarea" ? "textfield" : kind; }

		/// <summary>Takes the first queued input meant for this control, or null.</summary>
		internal static QueuedInput Take(DrawnControl control)
		{
			foreach (QueuedInput input in queued)
			{
				if (input.group == Group(control.kind) && (input.number == control.number || (input.text != null && input.text.Trim() == control.text.Trim())))
				{
					queued.Remove(input);
					return input;
				}
			}
			return null;
		}
	}

	public static class GUILayout
	{
		public static void BeginArea(Rect screenRect) { }
		public static void EndArea() { }
		public static void BeginHorizontal() { }
		public static void EndHorizontal() { }
		public static void BeginVertical() { }
		public static void BeginVertical(string style) { }
		public static void EndVertical() { }
		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
		public static void EndScrollView() { }
		public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }

		public static void Label(string text) { Label(text, GUI.skin.GetStyle("Label")); }
		public static void Label(string text, GUIStyle style) { GUI.Draw("label", text, style); }

		public static bool Button(string text) { return Button(text, GUI.skin.GetStyle("Button")); }
		public static bool Button(string text, GUIStyle style)
		{
			return GUI.Take(GUI.Draw("button", text, style)) != null;
		}

		public static string TextField(string text) { return Typed("textfield", text, GUI.skin.GetStyle("TextField")); }
		public static string TextArea(string text) { return Typed("textarea", text, GUI.skin.GetStyle("TextArea")); }
		static string Typed(string kind, string text, GUIStyle style)
		{
			DrawnControl control = GUI.Draw(kind, text, style);
			QueuedInput input = GUI.Take(control);
			if (input != null) control.text = input.value;
			return control.text;
		}

		public static bool Toggle(bool value, string text)
		{
			DrawnControl control = GUI.Draw("toggle", text, GUI.skin.GetStyle("Toggle"));
			control.on = GUI.Take(control) == null ? value : !value;
			return control.on;
		}

		public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options)
		{
			DrawnControl control = GUI.Draw("grid", string.Join(" | ", texts), GUI.skin.GetStyle("Button"));
			control.items = texts;
			QueuedInput input = GUI.Take(control);
			control.selected = input == null ? selected : int.Parse(input.value);
			return control.selected;
		}
	}
}
