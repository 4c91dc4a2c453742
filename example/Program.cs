// The example: a console program that does the host's part that Unity would do. It starts in scene 1
// and reads one command a line from standard input; each command is followed by at least one frame.
// Application.Quit or the end of the input ends it.
using System;
using System.Globalization;
using UnityEngine;

public static class Program {
	public static void Main() {
		Start();
		string line;
		while(!Engine.quit && (line = Console.ReadLine()) != null) Command(line);
	}

	// A fresh run: time running, no finger down.
	public static void Start() {
		Engine.build = Scenes.Build;
		Engine.quit = false;
		Time.timeScale = 1;
		Input.fingerDown = false;
		Application.LoadLevel(1);
		Run(1);
	}

	// A frame that ends by loading a level is followed by one more, so the new scene has drawn.
	static void Run(int frames) {
		for(int f = 0; f < frames; f++) while(Engine.Frame()) { }
	}

	public static void Command(string line) {
		string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if(w.Length == 0) return;
		int frames = 1;
		try {
			switch(w[0]) {
			case "wait":
				frames = Math.Max(1, (int)Math.Round(Number(w[1]) * 60));
				break;
			case "click":
				GUI.click = new Vector3(Number(w[1]), Number(w[2]), 0);
				break;
			case "key":
				if(w[1] != "escape") throw new ArgumentException("only key escape is known");
				Input.keyDown = KeyCode.Escape;
				break;
			case "tap":
				Engine.Send(Find(w[1]), "OnMouseDown", null);
				break;
			case "touch":
				Input.mousePosition = new Vector3(Number(w[1]), Screen.height - Number(w[2]), 0);
				Input.fingerDown = true;
				break;
			case "release":
				Input.fingerDown = false;
				break;
			case "hit":
				GameObject a = Find(w[1]), b = Find(w[2]);
				Vector3 velocity = w.Length > 4 ? new Vector3(Number(w[3]), Number(w[4]), 0) : new Vector3();
				Engine.Send(a, "OnCollisionEnter", new Collision(b, velocity));
				Engine.Send(b, "OnCollisionEnter", new Collision(a, velocity));
				break;
			case "enter":
				GameObject first = Find(w[1]), second = Find(w[2]);
				Engine.Send(first, "OnTriggerEnter", second.GetComponent<Collider>());
				Engine.Send(second, "OnTriggerEnter", first.GetComponent<Collider>());
				break;
			case "load":
				Application.LoadLevel(int.Parse(w[1]));
				break;
			case "show":
				Show();
				break;
			default:
				throw new ArgumentException("commands: wait S, click X Y, key escape, tap NAME, touch X Y, release, hit A B [VX VY], enter A B, load N, show");
			}
		} catch(Exception e) when(e is ArgumentException || e is FormatException || e is IndexOutOfRangeException) {
			Console.WriteLine(e is IndexOutOfRangeException ? "missing an argument: " + line : e.Message);
			return;
		}
		Run(frames);
	}

	static float Number(string s) {
		return float.Parse(s, CultureInfo.InvariantCulture);
	}

	// The first live object tagged NAME or whose name starts with it.
	static GameObject Find(string name) {
		GameObject g = Engine.scene.Find(o => o.tag == name || o.name.StartsWith(name));
		if(g == null) throw new ArgumentException("no object " + name);
		return g;
	}

	static void Show() {
		Console.WriteLine("scene " + Application.loadedLevel + ", time " + Time.time.ToString("0.00", CultureInfo.InvariantCulture) + ", timeScale " + Time.timeScale.ToString(CultureInfo.InvariantCulture));
		foreach(string drawn in GUI.drawn) Console.WriteLine("  gui " + drawn);
		foreach(GameObject g in Engine.scene) {
			string s = "  " + g.name + " [" + g.tag + "] at " + g.transform.position;
			if(g.transform.rotation.ToString() != Quaternion.identity.ToString()) s += ", rotation " + g.transform.rotation;
			TextMesh mesh = g.GetComponent<TextMesh>();
			if(mesh != null) s += ", text \"" + mesh.text + "\"" + (mesh.font == null ? "" : " colour " + mesh.font.material.color);
			GUIText text = g.GetComponent<GUIText>();
			if(text != null) s += ", text \"" + text.text + "\" colour " + text.material.color;
			Rigidbody body = g.GetComponent<Rigidbody>();
			if(body != null) s += ", force " + body.force;
			Renderer renderer = g.GetComponent<Renderer>();
			if(renderer != null) s += ", renderer " + (renderer.enabled ? "on" : "off");
			Collider collider = g.GetComponent<Collider>();
			if(collider != null) s += ", collider " + (collider.enabled ? "on" : "off");
			Animation animation = g.GetComponent<Animation>();
			if(animation != null && animation.clip != null) s += ", animation " + animation.clip;
			AudioSource audio = g.GetComponent<AudioSource>();
			if(audio != null) s += ", pitch " + audio.pitch.ToString("0.00", CultureInfo.InvariantCulture);
			Console.WriteLine(s);
		}
	}
}
