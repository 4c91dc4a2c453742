// Replacement for the touch-pad script (Joystick) of Unity's standard assets, written for this build:
// only what the game calls. A finger is down on the pad while a touch lies inside its screen zone.
using UnityEngine;

public class Joystick : MonoBehaviour {
	// In screen pixels, y up from the bottom edge.
	public Rect touchZone;

	public bool IsFingerDown() {
		return Input.GetMouseButton(0) && touchZone.Contains(Input.mousePosition);
	}
}
