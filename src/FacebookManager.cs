/*
 * Initializes the Facebook SDK on Awake if needed and signals app activation, either at once or
 * from the init callback. ShareSreenshot logs an analytics design event, then shares a screenshot
 * with a localized message built around the current level number.
 */
using UnityEngine;
using Facebook.Unity;


public class FacebookManager : MonoBehaviour {
	
	void Start () {
	
	}
	

	void Update () {
	
	}

    void Awake()
    {
        // ActivateApp runs only once the SDK reports initialized, directly or from the Init
        // callback.
        if (FB.IsInitialized)
        {
            FB.ActivateApp();
        }
        else
        {
            //Handle FB.Init
            FB.Init(() => {
                FB.ActivateApp();
            });
        }
    }

    void InitCallback()
    {
        if (FB.IsInitialized)
        {
            // Signal an app activation App Event
            FB.ActivateApp();
        }
        else
        {
            Debug.Log("Failed to Initialize the Facebook SDK");
        }
    }

    void OnHideUnity(bool isGameShown)
    {
        if (!isGameShown)
        {
            // Pause the game - we will need to hide
            Time.timeScale = 0;
        }
        else
        {
            // Resume the game - we're getting focus again
            Time.timeScale = 1;
        }
    }

    public void ShareSreenshot()
    {
        GameAnalyticsSDK.GameAnalytics.NewDesignEvent("GameOver:Share:Screenshot");
        //share text
        string share_text = 
			StringsHandler.share_message_part_1[LanguagesDetector.languageToUse] +
			" "+
			GameStatus.target + 
			" "+
			StringsHandler.share_message_part_2[LanguagesDetector.languageToUse] +
			"\n\nhttp://puzzle.example"; 
		
		MobileNative.ShareScreenshot (share_text);

	}
}
