// Stand-in for the Android side of the Unity player, reached through the JNI stand-in: the player
// class with its current activity, and the game's activity, whose Share() would open the phone's
// share sheet. Its class path is the one that MainMenu.Share looks up.
using System;

namespace com.unity3d.player {
	public class UnityPlayer {
		public static object currentActivity = new com.PririNex.PangyMaster.PangyMasterActivity();
	}
}

namespace com.PririNex.PangyMaster {
	public class PangyMasterActivity {
		public void Share() {
			Console.WriteLine("share sheet asked for");
		}
	}
}
