using System;
using System.IO;
using UnityEngine;
using Xunit;

// The scripts share static state, as they do in Unity, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Drives the game as the example does: it starts in the menu, then takes typed commands.
static class Play {
	public static string Start(params string[] commands) {
		return Capture(() => {
			Program.Start();
			foreach(string command in commands) Program.Command(command);
		});
	}

	public static string Run(params string[] commands) {
		return Capture(() => {
			foreach(string command in commands) Program.Command(command);
		});
	}

	static string Capture(Action action) {
		StringWriter output = new StringWriter();
		TextWriter console = Console.Out;
		Console.SetOut(output);
		try {
			action();
		} finally {
			Console.SetOut(console);
		}
		Assert.DoesNotContain("exception", output.ToString());
		return output.ToString();
	}

	// A level scene, a second after it loads, when no earlier shot's cooldown is left.
	public static string Level(int scene, params string[] commands) {
		Start("load " + scene, "wait 1");
		return Run(commands);
	}

	// Shoots balls with a held finger until none is left.
	public static void ClearBalls() {
		Run("touch 1000 600");
		for(int k = 0; k < 200 && GameObject.FindWithTag("ball") != null; k++) Run("hit ball projectile");
		Run("release");
	}

	// Drops power-up N from the camera's own prefab at the player and picks it up.
	public static string PickUp(int n) {
		powerups drops = GameObject.FindWithTag("MainCamera").GetComponent<powerups>();
		UnityEngine.Object.Instantiate((GameObject)typeof(powerups).GetField("powerup" + n).GetValue(drops), new Vector3(), Quaternion.identity);
		return Run("enter player powerup" + n);
	}

	public static int Count(string name) {
		return Engine.scene.FindAll(g => g.name == name).Count;
	}

	public static GameObject Find(string name) {
		return Engine.scene.Find(g => g.name == name);
	}

	public static bool Drawn(string item) {
		return GUI.drawn.Exists(d => d.StartsWith(item));
	}

	public static int CountDrawn(string item) {
		return GUI.drawn.FindAll(d => d.StartsWith(item)).Count;
	}
}
