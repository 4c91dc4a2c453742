/*
 * Holds a level's shared state in static fields that other scripts write (score, combo, lives,
 * weapon, the death flags, isPause), and draws its interface. Update turns each death flag into a
 * one-shot sound and counts objects tagged ball. It also resets the combo when its window closes
 * and eases audio pitch toward the slow-down target. OnGUI draws the weapon icon, lives, score and
 * pause button. Once no balls remain, or lives fall below zero, a two-second coroutine sets
 * enemies_dead or player_dead, which opens the win or loss panel with stars, high score and
 * navigation buttons.
 */
using UnityEngine;
using System.Collections;
using System.Timers;

public class hud : MonoBehaviour {
	public AudioClip die1;
	public AudioClip die2;
	public AudioClip die3;
	public AudioClip die4;
	public AudioClip die5;
	public GUIStyle next_gui;
	public GUIStyle restart_gui;
	public GUIStyle quit_gui;
	public GUIStyle left_gui;
	public GUIStyle right_gui;
	public GUIStyle score_gui;
	public GUIStyle pause_gui;
	public Texture powerup1_texture;
	public Texture powerup2_texture;
	public Texture powerup3_texture;
	public Texture powerup4_texture;
	public Texture lives_texture;
	public Texture life_texture;
	public Texture score_texture;
	public Texture highscore_texture;
	public Texture pause_menu_texture;
	public Texture star_empty;
	public Texture star_full;
	public Texture background_texture;
	public GameObject win_message;
	public GameObject lost_message;
	public int chapter;
	public int level;
	public int shuffle_monster_sound;
	/// <summary>
	/// Stars on the win panel: 0 until ShowStars copies lives into it 0.3 s after the panel opens.
	/// </summary>
	public static int show_stars = 0;
	public static bool count_stars;
	public static bool mute_stars; 
	public static int combo;
	/// <summary>
	/// Time.time until which the next projectile hit extends the combo; ball scripts set it 2 s
	/// ahead.
	/// </summary>
	public static float combo_time;
	public static bool monster_dies;
	public static bool medium_dies;
	public static bool spaceship_dies;
	/// <summary>
	/// Reset to 1 so the win check in OnGUI stays false until Update has counted the balls.
	/// </summary>
	public static int enemies_left;
	public static bool show_win;
	public static bool show_lost;
	public static bool enemies_dead;
	public static bool player_dead;
	public static int weapon;
	public static bool isPause;
	public static int movement;
	public static int lives;
	public static int score;
	/// <summary>
	/// While true, Update lowers audio pitch toward 0.5, and pause_menu resumes at time scale 0.5.
	/// </summary>
	public static bool slow_down_sound;
	public static bool canShoot2;
	public static float nextFire; 
	// Use this for initialization
	void Start () {
		// LastPlayed only moves forward: replaying an earlier scene index leaves the stored value
		// unchanged.
		if(PlayerPrefs.GetInt ("LastPlayed") <= Application.loadedLevel)
		{
			PlayerPrefs.SetInt("LastPlayed", Application.loadedLevel);
		}
		lives = 3;
		combo = 1;
		isPause = false;
		combo_time = 0;
		Time.timeScale = 1;
		show_win = false;
		show_lost = false;
		enemies_dead = false;
		slow_down_sound = false;
		player_dead = false;
		show_stars = 0;
		count_stars = false;
		mute_stars = false;
		enemies_left = 1;
	}
	/// <summary>
	/// Runs before Start and repeats most of its resets. Score and weapon are cleared only when
	/// MainMenu.mainmenu is set, so otherwise these statics carry over between scenes; the restart
	/// buttons set that flag.
	/// </summary>
	void Awake(){
		if(MainMenu.mainmenu == true)
		{
			score = 0;
			MainMenu.mainmenu = false;
			weapon = 1;
		}
		lives = 3;
		combo = 1;
		isPause = false;
		combo_time = 0;
		Time.timeScale = 1;
		show_win = false;
		player_dead = false;
		show_lost = false;
		enemies_dead = false;
		slow_down_sound = false;
		show_stars = 0;
		mute_stars = false;
		count_stars = false;
		enemies_left = 1;
	}
	
	// Update is called once per frame
	void Update () {
		if(monster_dies)
		{
			// Integer Random.Range excludes 4, so one of die1–die3 is picked.
			shuffle_monster_sound = Random.Range(1, 4);
			switch(shuffle_monster_sound){
			case 1:
				audio.PlayOneShot(die1);
				break;
			case 2:
				audio.PlayOneShot(die2);
				break;
			case 3:
				audio.PlayOneShot(die3);
				break;
			}
			monster_dies = false;
		}
		if(medium_dies)
		{
			audio.PlayOneShot(die4);
			medium_dies = false;
		}
		if(spaceship_dies)
		{
			audio.PlayOneShot(die5);
			spaceship_dies = false;
		}
		// Counted every frame; a count of zero triggers the win branch in OnGUI.
		enemies_left = (GameObject.FindGameObjectsWithTag("ball").Length);
		if(combo_time < Time.time)
		{
			combo = 1;
		}
		// Pitch moves 0.008 per frame, about 63 frames from 1.0 to 0.5. Each check allows one step
		// past its bound, so pitch can settle near 1.008 or 0.492.
		if(!slow_down_sound)
		{
			if(audio.pitch <= 1f)
			{
				audio.pitch += 0.008f;
			}
		} else if(audio.pitch >= 0.5f){
			audio.pitch -= 0.008f;
		}
	}
	
	void OnGUI(){
		GUI.depth = 1;
		int life_y = 0;
		switch(weapon){
		case 1:
			GUI.DrawTexture(new Rect(Screen.width / 2 - 100,Screen.height - 70, 60, 70), powerup1_texture);
			break;
		case 2:
			GUI.DrawTexture(new Rect(Screen.width / 2 - 100,Screen.height - 70, 60, 70), powerup2_texture);
			break;
		case 3:
			GUI.DrawTexture(new Rect(Screen.width / 2 - 100,Screen.height - 70, 60, 70), powerup3_texture);
			break;
		case 4:
			GUI.DrawTexture(new Rect(Screen.width / 2 - 100,Screen.height - 70, 60, 70), powerup4_texture);
			break;			
		}
		GUI.DrawTexture(new Rect(10,10,100,50), lives_texture);
		GUI.Box(new Rect(Screen.width / 2, Screen.height - 50,300,30),score.ToString() + " Pts", score_gui);
		// One life icon per remaining life, stacked 65 px apart from y = 60; none are drawn when
		// lives is zero or less.
		for(int life = 0; life < lives; life++){
			GUI.DrawTexture(new Rect(20,60 + life_y,65,65), life_texture);
			life_y = life_y + 65;
		}
		//Pause Button
		if(!enemies_dead && !isPause && !player_dead)
		{
			if(GUI.Button(new Rect(Screen.width - 100,10,75,75),"", pause_gui)) 
			{
				Time.timeScale = 0;
				isPause = true;
			}
		}
		// The lives check keeps a lost level from also showing the win panel. This runs on every
		// OnGUI call while the condition holds, so EndLevel is started again each call and the
		// volume drops 0.005 per call.
		if(enemies_left <= 0 && lives >= 0)
		{
			StartCoroutine (EndLevel ());
			audio.volume -= 0.005f;
			if(!show_win)
			{
				show_win = true;
				Instantiate(win_message, new Vector3(0.3f, 0.5f, 0f), transform.rotation);
			}
			// With timeScale back at 1, the scaled-time wait in ShowStars can finish.
			if(enemies_dead)
			{
				GUI.depth = 0;
				Time.timeScale = 1;
				if(score > PlayerPrefs.GetInt ("HighScore"))
				{
					PlayerPrefs.SetInt("HighScore", score);
				}
				GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), background_texture);
				GUI.DrawTexture(new Rect(Screen.width / 2 - 250,Screen.height / 2 - 225, 500, 450), pause_menu_texture);
				// Saved per scene index under "stars" plus the index; only a higher count replaces
				// the stored one.
				if(PlayerPrefs.GetInt ("stars" + Application.loadedLevel) < show_stars)
				{
					PlayerPrefs.SetInt ("stars" + Application.loadedLevel, show_stars);
				}
				if(show_stars == 0)
				{
					GUI.DrawTexture(new Rect(Screen.width / 2 - 160, Screen.height / 2 - 15, 100, 100), star_empty);
					GUI.DrawTexture(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 15, 100, 100), star_empty);
					GUI.DrawTexture(new Rect(Screen.width / 2 + 60, Screen.height / 2 - 15, 100, 100), star_empty);
					StartCoroutine(ShowStars());
				}
				if(show_stars == 1)
				{
					GUI.DrawTexture(new Rect(Screen.width / 2 - 160, Screen.height / 2 - 15, 100, 100), star_full);
					GUI.DrawTexture(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 15, 100, 100), star_empty);
					GUI.DrawTexture(new Rect(Screen.width / 2 + 60, Screen.height / 2 - 15, 100, 100), star_empty);
				}
				if(show_stars == 2)
				{
					GUI.DrawTexture(new Rect(Screen.width / 2 - 160, Screen.height / 2 - 15, 100, 100), star_full);
					GUI.DrawTexture(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 15, 100, 100), star_full);
					GUI.DrawTexture(new Rect(Screen.width / 2 + 60, Screen.height / 2 - 15, 100, 100), star_empty);
				}
				if(show_stars == 3)
				{
					GUI.DrawTexture(new Rect(Screen.width / 2 - 160, Screen.height / 2 - 15, 100, 100), star_full);
					GUI.DrawTexture(new Rect(Screen.width / 2 - 50, Screen.height / 2 - 15, 100, 100), star_full);
					GUI.DrawTexture(new Rect(Screen.width / 2 + 60, Screen.height / 2 - 15, 100, 100), star_full);
					
				}
				GUI.DrawTexture(new Rect(Screen.width / 2 - 190, Screen.height / 2 - 100, 167, 16), highscore_texture);
				// Maps scene index to chapter and level: 2–27 give chapter 1, levels 0–25; 28–54
				// give chapter 2, levels 0–26; 55 and up give chapter 3 from 0. Later checks
				// override earlier ones, so index 30 shows "Level 2 - 2".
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
				GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 150, 230, 50), "Level " + chapter + " - " + level, score_gui);
				GUI.Label(new Rect(Screen.width / 2, Screen.height / 2 - 110, 167, 50), PlayerPrefs.GetInt ("HighScore").ToString(), score_gui);
				GUI.DrawTexture(new Rect(Screen.width / 2 - 190, Screen.height / 2 - 70, 100, 50), score_texture);
				GUI.Box(new Rect(Screen.width / 2, Screen.height / 2 - 70, 167, 50), score.ToString(), score_gui);
				if(GUI.Button(new Rect(Screen.width / 2 + 100, Screen.height / 2 + 100, 100, 100),"", next_gui)) 
				{
					// Next leaves MainMenu.mainmenu unset, so score and weapon carry into the
					// following level.
					Application.LoadLevel(Application.loadedLevel + 1);
				}
				if(GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 100, 100, 100),"", restart_gui)) 
				{
					Application.LoadLevel(Application.loadedLevel);
					Time.timeScale = 1;
					isPause = false;
					MainMenu.mainmenu = true;
				}
				if(GUI.Button(new Rect(Screen.width / 2 - 200, Screen.height / 2 + 100, 100, 100),"", quit_gui)) 
				{
					Application.LoadLevel (1);
				}
			}
		}
		// PlayerDead freezes time after its delay. The lost message appears only if the win
		// message has not already been shown.
		if(lives < 0)
		{
			StartCoroutine (PlayerDead ());
			audio.volume -= 0.005f;
			if(!show_lost && !show_win)
			{
				show_lost = true;
				Instantiate(lost_message, new Vector3(0.3f, 0.5f, 0f), transform.rotation);
			}
			if(player_dead)
			{
				GUI.depth = 0;
				if(score > PlayerPrefs.GetInt ("HighScore"))
				{
					PlayerPrefs.SetInt("HighScore", score);
				}
				GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height), background_texture);
				GUI.DrawTexture(new Rect(Screen.width / 2 - 225,Screen.height / 2 - 225, 450, 450), pause_menu_texture);
				GUI.DrawTexture(new Rect(Screen.width / 2 - 190, Screen.height / 2 - 100, 167, 16), highscore_texture);
				GUI.Label(new Rect(Screen.width / 2, Screen.height / 2 - 110, 167, 50), PlayerPrefs.GetInt ("HighScore").ToString(), score_gui);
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
				GUI.Label(new Rect(Screen.width / 2 - 100, Screen.height / 2 - 150, 230, 50), "Level " + chapter + " - " + level, score_gui);
				GUI.DrawTexture(new Rect(Screen.width / 2 - 190, Screen.height / 2 - 70, 100, 50), score_texture);
				GUI.Box(new Rect(Screen.width / 2, Screen.height / 2 - 70, 167, 50), score.ToString(), score_gui);
				if(GUI.Button(new Rect(Screen.width / 2 - 50, Screen.height / 2 + 100, 100, 100),"", restart_gui)) 
				{
					Application.LoadLevel(Application.loadedLevel);
					Time.timeScale = 1;
					isPause = false;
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
	/// <summary>
	/// These coroutines wait in scaled time, so they stall while Time.timeScale is 0.
	/// </summary>
	IEnumerator EndLevel()
	{
		yield return new WaitForSeconds (2f);
		enemies_dead = true;
	}
	IEnumerator PlayerDead()
	{
		yield return new WaitForSeconds (2f);
		player_dead = true;
		Time.timeScale = 0;
	}
	IEnumerator ShowStars()
	{
		yield return new WaitForSeconds(0.3f);
		// Stars equal the remaining lives, which is 0–3 after the reset to 3.
		show_stars = lives;
		count_stars = true;
	}
}
