// Stand-in for the Unity engine (UnityEngine), not the engine: the components that the scripts use.
// Nothing is rendered, simulated or played: they hold what the scripts set, and sounds are printed.
using System;

namespace UnityEngine {
	public class Transform : Component {
		public Vector3 position;
		public Vector3 localScale = new Vector3(1, 1, 1);
		public Quaternion rotation = Quaternion.identity;

		// Objects have no parents here, so local and world position are one.
		public Vector3 localPosition { get { return position; } set { position = value; } }

		public void Translate(Vector3 translation) {
			position = position + translation;
		}

		public void Rotate(Vector3 eulerAngles) {
			rotation = rotation * Quaternion.Euler(eulerAngles);
		}
	}

	// Physics is not simulated: the forces only add up, and contacts come from the host.
	public class Rigidbody : Component {
		public Vector3 force;

		public void AddForce(Vector3 added) {
			force = force + added;
		}
	}

	public class Collision {
		public GameObject gameObject;
		public Vector3 relativeVelocity;

		public Collision(GameObject other, Vector3 relativeVelocity) {
			gameObject = other;
			this.relativeVelocity = relativeVelocity;
		}
	}

	public class Collider : Component {
		public bool enabled = true;
	}

	public class SphereCollider : Collider {
	}

	public class CharacterController : Collider {
	}

	public class Renderer : Component {
		public bool enabled = true;
		public Material material = new Material();
	}

	public class MeshRenderer : Renderer {
	}

	public class Material : Object {
		public Color color = Color.white;
	}

	public class Font : Object {
		public Material material = new Material();
	}

	public class TextMesh : Component {
		public string text = "";
		public Font font;
	}

	public class GUIText : Component {
		public string text = "";
		public Material material = new Material();
	}

	public class Animation : Component {
		// The clip last played or faded to.
		public string clip;

		public void Play(string animation) {
			clip = animation;
		}

		public void CrossFade(string animation) {
			clip = animation;
		}
	}

	public class AudioClip : Object {
	}

	public class AudioSource : Component {
		public float pitch = 1f;
		public float volume = 1f;

		public void PlayOneShot(AudioClip clip) {
			Console.WriteLine("sound " + clip.name + (AudioListener.volume == 0 ? " (muted)" : ""));
		}
	}

	public static class AudioListener {
		public static float volume = 1f;
	}
}
