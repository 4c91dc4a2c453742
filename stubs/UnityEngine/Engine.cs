// Stand-in for the Unity engine (UnityEngine), not the engine: the scene and the frame loop that the
// host drives, with the messages that Unity sends to behaviours by name.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static readonly List<GameObject> scene = new List<GameObject>();
		// Builds scene N into the empty scene when it is loaded; the host sets it.
		public static Action<int> build = n => { };
		public static bool quit;
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static readonly HashSet<GameObject> destroyed = new HashSet<GameObject>();
		internal static int requested = -1;

		// A prefab: an object that is not in the scene; only its clones are.
		public static GameObject Prefab(string name) {
			GameObject prefab = new GameObject(name);
			scene.Remove(prefab);
			return prefab;
		}

		internal static void Load(int level) {
			foreach(GameObject g in scene) g.dead = true;
			scene.Clear();
			coroutines.Clear();
			Application.loadedLevel = level;
			build(level);
			foreach(MonoBehaviour b in Behaviours()) Send(b, "Awake");
		}

		// One frame of 1/60 s; true when it ended by loading a level.
		public static bool Frame() {
			Time.deltaTime = Time.timeScale / 60f;
			Time.clock += Time.deltaTime;
			List<MonoBehaviour> live = Behaviours();
			foreach(MonoBehaviour b in live) {
				if(!b.started) {
					b.started = true;
					Send(b, "Start");
				}
			}
			foreach(MonoBehaviour b in live) Send(b, "Update");
			foreach(Coroutine c in coroutines.ToArray()) if(c.Due) c.Step();
			GUI.drawn.Clear();
			foreach(MonoBehaviour b in live) Send(b, "OnGUI");
			GUI.click = null;
			Input.keyDown = KeyCode.None;
			foreach(GameObject g in destroyed) {
				g.dead = true;
				scene.Remove(g);
			}
			destroyed.Clear();
			int level = requested;
			requested = -1;
			if(level >= 0) Load(level);
			return level >= 0;
		}

		static List<MonoBehaviour> Behaviours() {
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach(GameObject g in scene) foreach(Component c in g.components) if(c is MonoBehaviour) list.Add((MonoBehaviour)c);
			return list;
		}

		public static void Send(GameObject target, string message, object argument) {
			foreach(Component c in target.components.ToArray()) Send(c, message, argument);
		}

		// Calls the message method, private or public, if the component has one; like Unity, an
		// exception in it is printed and the frame goes on.
		internal static void Send(Component target, string message, object argument = null) {
			MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(method == null) return;
			try {
				method.Invoke(target, method.GetParameters().Length == 0 ? null : new object[] { argument });
			} catch(TargetInvocationException e) {
				Console.WriteLine("exception in " + target.GetType().Name + "." + message + ": " + e.InnerException);
			}
		}
	}

	public static class Time {
		internal static double clock;
		public static float timeScale = 1f;
		public static float deltaTime;
		public static float time { get { return (float)clock; } }
	}

	public static class Random {
		static System.Random random = new System.Random(1);

		public static int Range(int min, int max) {
			return random.Next(min, max);
		}

		public static float Range(float min, float max) {
			return min + (float)random.NextDouble() * (max - min);
		}
	}

	public static class Mathf {
		public static float Round(float f) {
			return (float)Math.Round(f);
		}
	}

	public static class PlayerPrefs {
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) {
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value) {
			ints[key] = value;
		}
	}

	public static class Application {
		public static int loadedLevel;

		// The load happens at the end of the frame.
		public static void LoadLevel(int index) {
			Console.WriteLine("load level " + index);
			Engine.requested = index;
		}

		public static void Quit() {
			Console.WriteLine("quit");
			Engine.quit = true;
		}
	}

	public static class Screen {
		public static int width = 1280;
		public static int height = 720;
	}

	public enum KeyCode { None, Escape }

	public static class Input {
		// What the host feeds in: the key pressed this frame, and a finger held at a screen point (y up).
		public static KeyCode keyDown;
		public static bool fingerDown;
		public static Vector3 mousePosition;

		public static bool GetKeyDown(KeyCode key) {
			return key == keyDown;
		}

		public static bool GetMouseButton(int button) {
			return fingerDown;
		}
	}
}
