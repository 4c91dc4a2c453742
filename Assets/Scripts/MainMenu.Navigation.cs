/*
 * Runs the main menu's navigation state. A tap on this object opens the chapter picker, and Escape
 * on the main screen opens the exit dialog. Both turn the "reference"-tagged object 90 degrees
 * about Y, in opposite directions. Each screen flag is set at once, but its matching textures flag
 * turns true one second later through a WaitFor coroutine, so textures appear after the turn has
 * had time to play. Share calls into the running Android activity over JNI.
 */
using UnityEngine;
using System;
using System.Collections;

public partial class MainMenu : MonoBehaviour 
{
	public GUIStyle Chapter_1, Chapter_2, Chapter_3, Chapter_locked, back_gui, level_locked, soundOn_gui, soundOff_gui, yes, no, share_gui;
	public GUIStyle level_1, level_2, level_3, level_4, level_5, level_6, level_7, level_8, level_9, level_10, level_11, level_12, level_13, level_14, level_15, level_16, level_17, level_18, level_19, level_20, level_21, level_22, level_23, level_24, level_25;
	public Texture star_empty, star_full;
	public bool show_chapters_screen, show_chapters_textures, show_exit;
	public bool show_levels1_screen, show_levels2_screen, show_levels3_screen, show_levels1_textures, show_levels2_textures, show_levels3_textures;
	public int i;
	private bool player_animated;
	public static bool mainmenu;

	void Start(){
		mainmenu = true;
		// GetInt returns 0 when "LastPlayed" has never been saved, so a first launch starts with i
		// at 0.
		i = PlayerPrefs.GetInt("LastPlayed");
	}
	// A touch on the levels_game object opens the chapter picker from the main screen.
	void OnMouseDown(){
		// The guard stops a second tap from turning the reference object again while the picker or
		// the exit dialog is open.
		if(!show_chapters_screen && !show_exit) {
			GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, 90, 0));
			show_chapters_screen = true;
			// The screen flag is set now, and show_chapters_textures follows one second later.
			StartCoroutine(WaitForChapters());
		}
	}
	// Escape on the main screen opens the exit dialog; the picker and grids handle it in OnGUI.
	void Update(){
		if(Input.GetKeyDown(KeyCode.Escape) && !show_chapters_screen && !show_exit) {
			show_exit = true;
			// This turn is the reverse of the 90-degree turn in OnMouseDown.
			GameObject.FindGameObjectWithTag("reference").transform.Rotate(new Vector3(0, -90, 0));
			Ads.hide_admob = true;
		}
	}
	void Share(){
		AndroidJNI.AttachCurrentThread();
		
		IntPtr _playerClass = AndroidJNI.FindClass("com/unity3d/player/UnityPlayer");
		IntPtr _activityFieldID = AndroidJNI.GetStaticFieldID(_playerClass, "currentActivity", "Landroid/app/Activity;");
		IntPtr _activity = AndroidJNI.GetStaticObjectField(_playerClass, _activityFieldID);
		
		IntPtr _activityClass = AndroidJNI.FindClass("com/PririNex/PangyMaster/PangyMasterActivity");
		IntPtr _methodID = AndroidJNI.GetMethodID(_activityClass, "Share", "()V");
        // If the current activity is not an instance of the expected activity class, no call is
        // made and nothing happens.
        if(AndroidJNI.IsInstanceOf(_activity, _activityClass))
        {
            jvalue[] parameters = new jvalue[1];
            AndroidJNI.CallVoidMethod(_activity, _methodID, parameters);
        }
	}
	private IEnumerator WaitForChapters(){
		yield return new WaitForSeconds(1f);
		show_chapters_textures=true;
	}
	private IEnumerator WaitForLevels1(){
		yield return new WaitForSeconds(1f);
		show_levels1_textures=true;
	}
	private IEnumerator WaitForLevels2(){
		yield return new WaitForSeconds(1f);
		show_levels2_textures=true;
	}
	private IEnumerator WaitForLevels3(){
		yield return new WaitForSeconds(1f);
		show_levels3_textures=true;
	}
	private IEnumerator animate_player(){
		// Once started, it waits four seconds and then plays the "idle" clip on the object tagged
		// "player_menu".
		yield return new WaitForSeconds(4f);
		GameObject.FindGameObjectWithTag("player_menu").animation.Play("idle");
	}
}
