/*
 * Themes the options screen and keeps its login caption current. Start sets the game-service label
 * text, hides the restore button and calls SetUITheme. SetUITheme stores the theme in indexColor
 * and then styles each button through SetButtonUI, so indexColor has to be set before SetButtonUI
 * runs. Update polls the game service every frame, copies any change in sign-in to
 * PlayerPrefsManager and PreferencesGetter, and sets the caption to log in or log out to match.
 */
using UnityEngine;

using Prime31;

using UnityEngine.UI;



using UnityEngine.SceneManagement;



public class OptionsThemeSetter : MonoBehaviour {



    public Sprite[] sprites_button_secondary;

    public Sprite[] sprites_back;

    public Sprite[] sprites_logo;

    public Sprite[] sprites_iconOption;



    public Button back;

    public Button howToPlayBT;

    public Button feedbackBT;

    public Button rateBT;

    public Image logo;

    public Image icon_option;

    public Text label_music;

    public Text label_sounds;

    public Text label_gameCenter;

    public Text credits;

    public Text login;

    public Text restore_app_purchase;



    /// <summary>
    /// 0 for night and 1 for day; it picks one entry from each per-theme colour and sprite array.
    /// </summary>
    private int indexColor;



    // Use this for initialization

    void Start () {

        label_gameCenter.text = StringsHandler.lb_googlePlay_list[LanguagesDetector.languageToUse];
        GameObject.Find("ButtonRestore").gameObject.SetActive(false);

        SetUITheme();

    }



    /// <summary>
    /// Secondary buttons take two sprites per theme, normal then pressed, so indexColor 1 maps to
    /// slot 2. Night uses 0 and 1, day uses 2 and 3, and sprites_button_secondary needs four
    /// entries. The label colour still uses the unmapped indexColor, because the colour arrays hold
    /// one entry per theme.
    /// </summary>
    public void SetButtonUI(Button bt)

    {

        SpriteState settedSpriteState = new SpriteState();



        int settedIndex = indexColor;

        if (settedIndex == 1)

        {

            settedIndex = 2;

        }



        settedSpriteState.disabledSprite = sprites_button_secondary[settedIndex];

        settedSpriteState.highlightedSprite = sprites_button_secondary[settedIndex];

        settedSpriteState.pressedSprite = sprites_button_secondary[settedIndex + 1];



        bt.image.sprite = sprites_button_secondary[settedIndex];

        bt.spriteState = settedSpriteState;



        bt.GetComponentInChildren<Text>().color = GameStatus.labelOnSecondaryButtonColor[indexColor];

    }



    public void SetUITheme()

    {

        if (PreferencesGetter.isNightThemeOn)

        {

            indexColor = (int)Theme.NIGHT;

        }

        else

        {

            indexColor = (int)Theme.DAY;

        }



        icon_option.sprite = sprites_iconOption[indexColor];

        logo.sprite = sprites_logo[indexColor];

        back.image.sprite = sprites_back[indexColor];



        label_music.color = GameStatus.cellLabelColor[indexColor];

        label_sounds.color = GameStatus.cellLabelColor[indexColor];

        label_gameCenter.color = GameStatus.cellLabelColor[indexColor];

        credits.color = GameStatus.buttonTextColor[indexColor];

        login.color = GameStatus.buttonTextColor[indexColor];



        SetButtonUI(howToPlayBT);

        // When isNoAds is on, the feedback button is hidden instead of styled, and nothing here
        // shows it again.
        if (PreferencesGetter.isNoAds == false)

        {

            SetButtonUI(feedbackBT);

        }

        else

        {

            feedbackBT.gameObject.SetActive(false);

        }

        SetButtonUI(rateBT);

    }



    void Update()

    {
        // The stored flag is written only when it disagrees with the service, so a steady state
        // causes no PlayerPrefs writes.
        if (Prime31.GameServiceManager.isSigned() == true && PlayerPrefsManager.GetIsLoginOn() == false)

            {

                PlayerPrefsManager.SetLoginStatus(true);
                PreferencesGetter.isLoginOn = true;

            }

            else if (Prime31.GameServiceManager.isSigned() == false && PlayerPrefsManager.GetIsLoginOn() == true)

            {

                PlayerPrefsManager.SetLoginStatus(false);
                PreferencesGetter.isLoginOn = false;

            }





            // The caption follows PreferencesGetter.isLoginOn, which this method changes only when
            // the stored flag and the service disagree. It is the first Text found on login or
            // below it.
            if (PreferencesGetter.isLoginOn == true)

            {

                login.GetComponentInChildren<Text>().text = StringsHandler.bt_logout_list[LanguagesDetector.languageToUse];

                return;

            }



            if (PreferencesGetter.isLoginOn == false)

            {

                login.GetComponentInChildren<Text>().text = StringsHandler.bt_login_list[LanguagesDetector.languageToUse];

            }

    }

}
