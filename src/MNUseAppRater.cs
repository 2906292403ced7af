/*
 * Shows a localized rate-the-app dialog and reacts to the player's choice. Start opens it when
 * PreferencesGetter.appRaterPopUpCounter equals exactly 3 or when GameStatus.debug is set.
 * OnRatePopUpClose logs the choice to analytics and, outside debug, either stops future prompts or
 * resets the counter.
 */
using UnityEngine;
using GameAnalyticsSDK;

public class MNUseAppRater : MNFeaturePreview {

    public string appleId = "YOUR_APPLE_APP_ID";
    public string apdroidAppUrl = "market://details?id=YOUR_ANDROID_PACKAGE_NAME";



    void Awake() {
      

    }

    void Start() {
        if (PreferencesGetter.appRaterPopUpCounter == 3)
        {
            ShowPopUp();
        }
        else if (GameStatus.debug)
        {
            ShowPopUp();
        }
    }



    void OnPreloaderTimeOut() {
        MNP.HidePreloader();
    }

    void ShowPopUp()
    {

        // The title and message are picked by the same language index the rest of the game uses.
        MobileNativeRateUs rateUsPopUp = new MobileNativeRateUs(StringsHandler.appRater_TITLE_list[LanguagesDetector.languageToUse], StringsHandler.appRater_MESSAGE[LanguagesDetector.languageToUse]);

        rateUsPopUp.SetAppleId(appleId);
        rateUsPopUp.SetAndroidAppUrl(apdroidAppUrl);

        // The handler is attached before Start so the player's answer reaches OnRatePopUpClose.
        rateUsPopUp.OnComplete += OnRatePopUpClose;
        rateUsPopUp.Start();


    }


    private void OnRatePopUpClose(MNDialogResult result)
    {
        //parsing result
        switch (result)
        {
            case MNDialogResult.RATED:

                GameAnalytics.NewDesignEvent("AppRater:Rate");

                // In debug mode the preferences are left unchanged, so the prompt keeps
                // reappearing.
                if (!GameStatus.debug)
                    PreferencesGetter.DontShowAppRaterAnimore();

                SocialLinks.OpenRateLink();
                break;
            case MNDialogResult.REMIND:

                GameAnalytics.NewDesignEvent("AppRater:Later");

                // Resetting the counter means the dialog returns once the counter climbs back to
                // 3.
                if (!GameStatus.debug)
                    PreferencesGetter.ResetAppRaterCounter();

                break;
            case MNDialogResult.DECLINED:
                GameAnalytics.NewDesignEvent("AppRater:Decline");

                if (!GameStatus.debug)
                    PreferencesGetter.DontShowAppRaterAnimore();

                break;
        }
    }
}
