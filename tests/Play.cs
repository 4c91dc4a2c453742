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

	public static int Count(string name) {
		return Engine.scene.FindAll(g => g.name == name).Count;
	}

	public static GameObject Find(string name) {
		return Engine.scene.Find(g => g.name == name);
	}

	public static bool Drawn(string item) {
		return GUI.drawn.Exists(d => d.StartsWith(item));
	}
}
