// The example's scenes, built in code when Application.LoadLevel asks for one, as Unity would load
// them: 1 the main menu, 2 to 79 one plain level layout, 80 the end screen. Each script's public
// fields get the prefabs, styles, textures and clips named after them; the art is blank.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class Scenes {
	static Dictionary<string, GameObject> prefabs;

	/// <summary>
	/// Engine.Load calls this after it has cleared the scene and before it sends Awake, so the
	/// filled fields are in place when the scripts wake. Scene numbers other than 1 to 80 build
	/// nothing, which leaves an empty scene.
	/// </summary>
	public static void Build(int level) {
		// A new table for each load, so prefabs from an earlier level are never handed out; on the
		// menu and end screen it stays empty.
		prefabs = new Dictionary<string, GameObject>();
		if(level == 1) Menu();
		if(level >= 2 && level <= 79) Level();
		if(level == 80) Make("end", "Untagged", 0, 0, typeof(end));
		// Prefabs are filled before the scene objects. Instantiate copies components field by
		// field, so every clone carries the prefab's filled fields.
		foreach(GameObject g in prefabs.Values) Fill(g);
		// Engine.scene holds only the objects made with Make, because Engine.Prefab takes its
		// object out of the scene.
		foreach(GameObject g in Engine.scene) Fill(g);
	}

	static void Menu() {
		Make("levels_game", "levels_game", 0, 0, typeof(MainMenu), typeof(MeshRenderer));
		Make("reference", "reference", 0, 0);
		Make("player_menu", "player_menu", 0, 0, typeof(Animation));
		Make("Ads", "Untagged", 0, 0, typeof(Ads));
	}

	static void Level() {
		// The scale is set on the prefab itself, and Instantiate copies localScale to each clone.
		Prefab("ball_medium", "ball", typeof(ball_medium), typeof(Rigidbody), typeof(SphereCollider)).transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
		Prefab("ball_small", "ball", typeof(ball_small), typeof(Rigidbody), typeof(SphereCollider)).transform.localScale = new Vector3(0.75f, 0.75f, 0.75f);
		Prefab("particles", "Untagged");
		Prefab("fire_dust", "Untagged");
		Prefab("points", "Untagged", typeof(TextMesh), typeof(points_text)).GetComponent<TextMesh>().font = new Font();
		Prefab("win_message", "Untagged", typeof(GUIText), typeof(win_text));
		Prefab("lost_message", "Untagged", typeof(GUIText), typeof(lost_text));
		Prefab("timeleft", "Untagged", typeof(TextMesh), typeof(slow_timer));
		// Each power-up is tagged with its own name, so a lookup by tag or by name prefix finds
		// the same object.
		for(int n = 1; n <= 4; n++) Prefab("powerup" + n, "powerup" + n, typeof(powerup_timer), typeof(SphereCollider));
		// All three projectiles share the tag "projectile", so a lookup by that tag finds
		// whichever shot comes first in the scene.
		for(int n = 1; n <= 3; n++) Prefab("projectile" + n, "projectile", typeof(projectile), typeof(SphereCollider));

		Make("MainCamera", "MainCamera", 2, 4, typeof(hud), typeof(powerups), typeof(pause_menu), typeof(AudioSource));
		Make("player", "Player", 0, 0.1f, typeof(Actions), typeof(AudioSource), typeof(CharacterController));
		// The touch pad covers the lower right quarter of the screen.
		Make("touch_pad", "Untagged", 0, 0, typeof(Joystick)).GetComponent<Joystick>().touchZone = new Rect(Screen.width / 2, 0, Screen.width / 2, Screen.height / 2);
		// The shield starts hidden and without collisions.
		GameObject shield = Make("shield", "shield", 0, 0.1f, typeof(SphereCollider), typeof(MeshRenderer));
		shield.GetComponent<SphereCollider>().enabled = false;
		shield.renderer.enabled = false;
		Make("PangyBox", "PangyBox", 2, 3);
		Make("arrow2", "arrow2", 0, 0, typeof(Animation));
		Make("floor", "floor", 2, -0.5f);
		Make("wall_left", "wall_left", -6.4f, 4);
		Make("wall_right", "wall_right", 10.5f, 4);
		Make("ceiling", "ceiling", 2, 9);
		Make("ball_big", "ball", -3, 6, typeof(ball_big), typeof(Rigidbody), typeof(SphereCollider)).transform.localScale = new Vector3(3, 3, 3);
		Make("ball_big_1eye", "ball", 0, 6, typeof(ball_big_1eye), typeof(Rigidbody), typeof(SphereCollider)).transform.localScale = new Vector3(3, 3, 3);
		Make("ball_big_3eyes", "ball", 4, 6, typeof(ball_big_3eyes), typeof(Rigidbody), typeof(SphereCollider)).transform.localScale = new Vector3(3, 3, 3);
		// The spaceship is tagged "ball" like the balls but has no Rigidbody.
		Make("spaceship", "ball", 6, 7, typeof(spaceship), typeof(SphereCollider)).transform.localScale = new Vector3(3, 1, 1);
		Make("testing", "Untagged", -5, 8, typeof(TextMesh), typeof(testing));
	}

	/// <summary>
	/// The Transform is added first by the GameObject constructor and z is always 0. The other
	/// components follow in the given order, and GetComponent returns the first match.
	/// </summary>
	static GameObject Make(string name, string tag, float x, float y, params Type[] components) {
		GameObject g = new GameObject(name);
		g.tag = tag;
		g.transform.position = new Vector3(x, y, 0);
		foreach(Type type in components) g.AddComponent(type);
		return g;
	}

	/// <summary>
	/// No position is set, so the prefab keeps the default origin until Instantiate places its
	/// clone. A second prefab with the same name replaces the first in the table.
	/// </summary>
	static GameObject Prefab(string name, string tag, params Type[] components) {
		GameObject g = Engine.Prefab(name);
		g.tag = tag;
		foreach(Type type in components) g.AddComponent(type);
		return prefabs[name] = g;
	}

	// The scripts' own empty public fields, filled by name: the larger balls split into ball_medium,
	// ball_medium and the spaceship into ball_small.
	static void Fill(GameObject g) {
		foreach(Component c in g.components) {
			if(!(c is MonoBehaviour)) continue;
			foreach(FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)) {
				// Only fields that the script's own class declares are filled, and only if they
				// are still null. Value types such as Joystick.touchZone (a Rect) box to a
				// non-null value and are skipped, which keeps the zone set in Level.
				if(f.DeclaringType != c.GetType() || f.GetValue(c) != null) continue;
				// A field whose name starts with "ball" gets ball_small on ball_medium and
				// spaceship, and ball_medium on any other script. For example, such a field on
				// ball_big gets ball_medium. Every other field looks up the prefab of its own
				// name.
				string prefab = f.Name.StartsWith("ball") ? (c is ball_medium || c is spaceship ? "ball_small" : "ball_medium") : f.Name;
				// Styles, textures and clips carry the field's name, so the GUI record and the
				// printed sounds show it, as in "texture life_texture" or "sound shoot".
				if(f.FieldType == typeof(GUIStyle)) f.SetValue(c, new GUIStyle { name = f.Name });
				if(f.FieldType == typeof(Texture)) f.SetValue(c, new Texture { name = f.Name });
				if(f.FieldType == typeof(AudioClip)) f.SetValue(c, new AudioClip { name = f.Name });
				// A GameObject field with no prefab of its name stays null.
				if(f.FieldType == typeof(GameObject) && prefabs.ContainsKey(prefab)) f.SetValue(c, prefabs[prefab]);
				// This expects a touch_pad object in the scene; Level makes one.
				if(f.FieldType == typeof(Joystick)) f.SetValue(c, Engine.scene.Find(o => o.name == "touch_pad").GetComponent<Joystick>());
			}
		}
	}
}
