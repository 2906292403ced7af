/*
 * Skins the main menu for the night or day theme once, at Start. It reads
 * PreferencesGetter.isNightThemeOn, then puts the matching sprites on the play, option and stats
 * buttons, the logo and the login image.
 */
using UnityEngine;
using UnityEngine.UI;

public class MainThemeSetter : MonoBehaviour
{

    public Sprite[] button_PLAY;
    public Sprite[] button_OPTION;
    public Sprite[] button_STATS;
    public Sprite[] image_LOGO;

    public Button playBT;
    public Button optionBT;
    public Button statsBT;
    public Image logo;
    public Image loginImage;
    public Sprite[] loginAndroidSprites;

    // Use this for initialization
    void Start () {

        SetUITheme();

    }

    // Update is called once per frame
    void Update () {
	
	}

    /// <summary>
    /// Night reads element 0 of each single-sprite array and day reads element 1. button_PLAY holds
    /// two sprites per theme, normal then pressed, so night uses 0 and 1 and day uses 2 and 3, and
    /// the array needs at least four entries. Only playBT gets a new SpriteState; the other buttons
    /// keep the one they already have.
    /// </summary>
    public void SetUITheme()
    {
        if (PreferencesGetter.isNightThemeOn)
        {
            SpriteState settedSpriteState = new SpriteState();
            settedSpriteState.disabledSprite = button_PLAY[0];
            settedSpriteState.highlightedSprite = button_PLAY[0];
            settedSpriteState.pressedSprite = button_PLAY[1];

            playBT.image.sprite = button_PLAY[0];
            playBT.spriteState = settedSpriteState;
            optionBT.image.sprite = button_OPTION[0];
            statsBT.image.sprite = button_STATS[0];
            logo.sprite = image_LOGO[0];
            loginImage.sprite = loginAndroidSprites[0];
        }
        else
        {
            SpriteState settedSpriteState = new SpriteState();
            settedSpriteState.disabledSprite = button_PLAY[2];
            settedSpriteState.highlightedSprite = button_PLAY[2];
            settedSpriteState.pressedSprite = button_PLAY[3];

            playBT.image.sprite = button_PLAY[2];
            playBT.spriteState = settedSpriteState;
            optionBT.image.sprite = button_OPTION[1];
            statsBT.image.sprite = button_STATS[1];
            logo.sprite = image_LOGO[1];
            loginImage.sprite = loginAndroidSprites[1];
        }
    }
}
