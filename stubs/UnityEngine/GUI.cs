// Stand-in for the Unity engine (UnityEngine), not the engine: immediate-mode GUI that draws nothing
// but records what each frame drew, and answers a button with the frame's click.
using System.Collections.Generic;

namespace UnityEngine {
	public static class GUI {
		public static int depth;
		// What the host feeds in: the click of this frame, at a GUI point (y down).
		public static Vector3? click;
		public static readonly List<string> drawn = new List<string>();

		public static bool Button(Rect position, string text, GUIStyle style) {
			drawn.Add("button " + (style == null ? text : style.name) + " " + position);
			if(click == null || !position.Contains(click.Value)) return false;
			click = null;
			return true;
		}

		public static bool Button(Rect position, string text) {
			return Button(position, text, null);
		}

		public static void DrawTexture(Rect position, Texture image) {
			drawn.Add("texture " + image.name + " " + position);
		}

		public static void Box(Rect position, string text, GUIStyle style) {
			drawn.Add("box \"" + text + "\" " + position);
		}

		public static void Label(Rect position, string text, GUIStyle style) {
			drawn.Add("label \"" + text + "\" " + position);
		}
	}

	public class GUIStyle {
		public string name;
	}

	public class Texture : Object {
	}
}
