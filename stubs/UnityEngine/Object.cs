// Stand-in for the Unity engine (UnityEngine), not the engine: objects, components and behaviours,
// with only the members that the game's scripts call.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine {
	public class Object {
		public string name;

		// Clones a GameObject into the scene with copies of its components; the copies get Awake at once.
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			// Only GameObjects can be cloned here; any other Object fails the cast, unlike Unity,
			// which also clones components.
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject(source.name + "(Clone)");
			clone.tag = source.tag;
			foreach(Component c in source.components) {
				if(c is Transform) continue;
				Component copy = c.Copy();
				copy.gameObject = clone;
				clone.components.Add(copy);
			}
			clone.transform.position = position;
			clone.transform.rotation = rotation;
			clone.transform.localScale = source.transform.localScale;
			foreach(Component c in clone.components.ToArray()) Engine.Send(c, "Awake");
			return clone;
		}

		// Takes effect at the end of the frame.
		public static void Destroy(Object obj) {
			// Only GameObjects are accepted here; a component fails the cast, unlike Unity, which
			// can destroy a single component.
			Engine.destroyed.Add((GameObject)obj);
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public readonly List<Component> components = new List<Component>();
		internal bool dead;

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Engine.scene.Add(this);
		}

		public Transform transform { get { return GetComponent<Transform>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }

		public T GetComponent<T>() where T : Component {
			foreach(Component c in components) if(c is T) return (T)c;
			return null;
		}

		public T AddComponent<T>() where T : Component, new() {
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(System.Type type) {
			Component c = (Component)System.Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		/// <summary>
		/// A tag that is not defined gives null here, unlike Unity, which throws.
		/// </summary>
		public static GameObject FindGameObjectWithTag(string tag) {
			return Engine.scene.Find(g => g.tag == tag);
		}

		public static GameObject FindWithTag(string tag) {
			return FindGameObjectWithTag(tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag) {
			return Engine.scene.FindAll(g => g.tag == tag).ToArray();
		}
	}

	public class Component : Object {
		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public T GetComponent<T>() where T : Component {
			return gameObject.GetComponent<T>();
		}

		internal virtual Component Copy() {
			return (Component)MemberwiseClone();
		}
	}

	public class MonoBehaviour : Component {
		internal bool started;

		// Runs the routine to its first yield at once; the frame loop resumes it when its wait is over.
		public void StartCoroutine(IEnumerator routine) {
			// Returns nothing in this stub, unlike Unity, which returns a Coroutine.
			new Coroutine(this, routine).Step();
		}

		internal override Component Copy() {
			MonoBehaviour copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			return copy;
		}
	}

	internal class Coroutine {
		MonoBehaviour owner;
		IEnumerator routine;
		double resume;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine) {
			this.owner = owner;
			this.routine = routine;
		}

		internal bool Due { get { return owner.gameObject.dead || resume <= Time.clock + 1e-9; } }

		internal void Step() {
			Engine.coroutines.Remove(this);
			if(owner.gameObject.dead || !routine.MoveNext()) return;
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			resume = Time.clock + (wait == null ? 0 : wait.seconds);
			Engine.coroutines.Add(this);
		}
	}

	public class WaitForSeconds {
		internal float seconds;

		public WaitForSeconds(float seconds) {
			this.seconds = seconds;
		}
	}
}
