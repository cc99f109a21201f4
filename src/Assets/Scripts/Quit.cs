using UnityEngine;

/// <summary>
/// Quit button. On Android it also ends the activity through finishAndRemoveTask, which removes the
/// app's task from the recent-apps list.
/// </summary>
public class Quit : MonoBehaviour {
	
	/// <summary>
	/// 1.5 is the resting size. A press shrinks it to 1.36 x 1.32 as feedback.
	/// </summary>
	private void Awake() {
		transform.localScale = new Vector3(1.5f, 1.5f, 0);
	}
   
   

   void OnMouseDown()
   {
       transform.localScale = new Vector3(1.36f, 1.32f, 0);
       Application.Quit();
       // AndroidJavaClass can only be used on Android, so the platform check must come first.
       if(Application.platform==RuntimePlatform.Android){
       AndroidJavaObject activity = 
            new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        //For Destroy Current Gameobject and Scene too
        activity.Call("finishAndRemoveTask");
       }
   }


   

    // Update is called once per frame
    void Update()
    {
        // Escape maps to the Android back key and fires only on the press frame. Menu and Home use
        // GetKey, so they fire on every frame the key is held.
        if(Application.platform==RuntimePlatform.Android){
            if (Input.GetKeyDown(KeyCode.Escape))
        {
            AndroidJavaObject activity = 
            new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        //For Destroy Current Gameobject and Scene too
        activity.Call("finishAndRemoveTask");
            Application.Quit();
        }
        if(Input.GetKey(KeyCode.Menu))
        {
            AndroidJavaObject activity = 
            new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        //For Destroy Current Gameobject and Scene too
        activity.Call("finishAndRemoveTask");
        Application.Quit();
        }
        if(Input.GetKey(KeyCode.Home))
        {
            AndroidJavaObject activity = 
            new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
        //For Destroy Current Gameobject and Scene too
        activity.Call("finishAndRemoveTask");
        Application.Quit();
        }
        }
        
    }
}
