/*
 * Draws the pause panel while hud.isPause is set, and applies the stored sound setting. Update
 * mutes AudioListener on every frame while the PlayerPrefs key Sound is 1, so the toggle buttons
 * here only need to write that key. The panel shows the level label, high score and a sound
 * toggle, with buttons to resume, restart the scene or load scene 1.
 */
using UnityEngine;

public class pause_menu : MonoBehaviour {
	public Texture pause_menu_texture;
	public Texture highscore_texture;
	public GUIStyle score_gui;
	public GUIStyle resume_gui;
	public GUIStyle restart_gui;
	public GUIStyle quit_gui;
	public GUIStyle soundOn_gui;
	public GUIStyle soundOff_gui;
	public Texture background_texture;
	public int chapter;
	public int level;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("Sound") == 1)
		{
			AudioListener.volume= 0f;
		} else
			AudioListener.volume = 1f;
	}
	void OnGUI () {
		if(hud.isPause == true)
		{
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), background_texture);
			GUI.depth = 0;
			GUI.DrawTexture(new Rect(Screen.width / 2 - 250,Screen.height / 2 - 225, 500, 450), pause_menu_texture);
			// Same scene-index mapping as hud: index 40 shows "Level 2 - 12".
			if(Application.loadedLevel <= 27)
			{
				chapter = 1;
				level = Application.loadedLevel - 2;
			}
			if(Application.loadedLevel >= 28)
			{
				chapter = 2;
				level = Application.loadedLevel - 28;
			}
			if(Application.loadedLevel >= 55)
			{
				chapter = 3;
				level = Application.loadedLevel - 55;
			}
			GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 120, 230, 50), "Level " + chapter + " - " + level, score_gui);
			GUI.DrawTexture(new Rect(Screen.width / 2 - 190, Screen.height / 2 - 60, 167, 16), highscore_texture);
			GUI.Label(new Rect(Screen.width / 2, Screen.height / 2 - 60, 167, 20), PlayerPrefs.GetInt ("HighScore").ToString(), score_gui);
			// Each check reads the key afresh, so a click in the first block makes the second
			// block draw the other button in the same call.
			if(PlayerPrefs.GetInt("Sound") == 0)
			{
				if(GUI.Button(new Rect(Screen.width / 2 - 37,Screen.height / 2 - 180, 75, 75),"", soundOn_gui)) 
				{
					PlayerPrefs.SetInt("Sound", 1);
				}
			}
			if(PlayerPrefs.GetInt("Sound") == 1)
			{
				if(GUI.Button(new Rect(Screen.width / 2 - 37,Screen.height / 2 - 180, 75, 75),"", soundOff_gui)) 
				{
					PlayerPrefs.SetInt("Sound", 0);
				}
			}
			if(GUI.Button(new Rect(Screen.width / 2 + 100, Screen.height / 2 + 100, 100, 100),"", resume_gui)) 
			{
				// Resume returns to 0.5 while the slow-down is active, matching hud's lowered
				// pitch; otherwise it restores normal speed.
				if(hud.slow_down_sound) {
					Time.timeScale = 0.5f;
				} else	
					Time.timeScale = 1;
				hud.isPause = false;
			}
			if(GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 100, 100, 100),"", restart_gui)) 
			{
				// Setting MainMenu.mainmenu makes hud.Awake in the reloaded scene clear score and
				// weapon.
				Application.LoadLevel(Application.loadedLevel);
				Time.timeScale = 1;
				hud.isPause = false;
				MainMenu.mainmenu = true;
			}
			if(GUI.Button(new Rect(Screen.width / 2 - 200, Screen.height / 2 + 100, 100, 100),"", quit_gui)) 
			{
				Application.LoadLevel (1);
				Time.timeScale = 1;
			}
		}
	}
}
