/*
 * Android only: through JNI it gets the current Unity activity and asks a Java ad plugin for an ad
 * in Start, keeping the returned instance. OnGUI configures and shows a banner on its first call.
 * The "hide" button calls displayAd again with the banner 100 pixels above the bottom.
 */
using UnityEngine;

public class Ads : MonoBehaviour {

    public AndroidJavaClass jc;
    public AndroidJavaClass ia;
    public AndroidJavaObject currentActivity;
    public AndroidJavaObject iaInstance;

    /// <summary>
    /// Lets the first OnGUI call configure the banner once; OnGUI runs several times per frame.
    /// </summary>
    public bool once = true;
    public static bool hide_admob;


    void Start() {
        // Initialize external thread to make sceanrio easy
        AndroidJNI.AttachCurrentThread();
        jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        currentActivity = jc.GetStatic<AndroidJavaObject>("currentActivity");
        ia = new AndroidJavaClass("com.inneractive.InneractiveAdPlugin");
        ia.CallStatic("requestInneractiveAd", currentActivity, "YOUR_INNERACTIVE_APP_ID");
        // Set instance for further usage
        iaInstance = ia.CallStatic<AndroidJavaObject>("getInneractiveAdInstance");
    }

    

    void OnGUI() {


        if (once == true) {
            once = false;
            // Refresh interval, ad type and position are passed straight to the plugin; the banner
            // sits 60 pixels above the screen bottom.
            iaInstance.Call("setRefreshInterval", 60);
            iaInstance.Call("setPosition", 0, Screen.height - 60);

            iaInstance.Call("setAdType", 0);
            iaInstance.Call("displayAd");

         



        }
        if (GUI.Button(new Rect(100, 10, 50, 50), "hide")) {

            iaInstance.Call("setRefreshInterval", 60);
            iaInstance.Call("setPosition", 0, Screen.height - 100);
            

            iaInstance.Call("setAdType", 0);
            iaInstance.Call("displayAd");
        }


    }

}
