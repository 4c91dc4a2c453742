using UnityEngine;
using System;
using System.Collections;

public partial class MainMenu : MonoBehaviour 
{
	/// <summary>
	/// Calls Share() on the current Unity activity through JNI. The call is made only when that
	/// activity is an instance of the game's own activity class; otherwise nothing happens.
	/// </summary>
	void Share(){
		AndroidJNI.AttachCurrentThread();
		
		IntPtr _class = AndroidJNI.FindClass("com/unity3d/player/UnityPlayer");
		IntPtr _playerActivity = AndroidJNI.GetStaticFieldID(_class, "currentActivity", "Landroid/app/Activity;");
		IntPtr _activity = AndroidJNI.GetStaticObjectField(_class, _playerActivity);
		
		IntPtr _class_ = AndroidJNI.FindClass("com/PririNex/PangyMaster/PangyMasterActivity");
		IntPtr _methodID = AndroidJNI.GetMethodID(_class_, "Share", "()V");
        if(AndroidJNI.IsInstanceOf(_activity, _class_))
        {
            // The signature "()V" takes no arguments, so the one-element array is never read.
            jvalue[] parameters = new jvalue[1];
            AndroidJNI.CallVoidMethod(_activity, _methodID, parameters);
        }
	}
	private IEnumerator WaitForChapters(){
		// Each chapter or level screen is shown one second after the coroutine starts.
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
		// Needs an object tagged "player_menu" that has an animation named "idle".
		yield return new WaitForSeconds(4f);
		GameObject.FindGameObjectWithTag("player_menu").animation.Play("idle");
	}
}
