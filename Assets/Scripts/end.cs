using UnityEngine;

public class end : MonoBehaviour {
	public GUIStyle end_game;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnGUI(){
		// The style covers the whole screen, so a click anywhere returns to scene 1.
		if(GUI.Button(new Rect(0,0,Screen.width,Screen.height),"", end_game)) 
					{
						Application.LoadLevel(1);
					}
	}
}
