/*
 * Themes the stats screen once. Start turns PreferencesGetter.isNightThemeOn into indexColor, 0
 * for night and 1 for day. SetUITheme then uses indexColor to pick sprites for the icons, carets
 * and back button, and colours for the button captions, row labels and row values.
 */
using UnityEngine;

using UnityEngine.UI;

using Prime31;





public class StatsThemeSetter : MonoBehaviour {



    public Sprite[] image_leaderboard;

    public Sprite[] image_achievement;

    public Sprite[] image_settings;

    public Sprite[] image_back;

    public Sprite[] image_caret;

    public Sprite[] image_logo;



    public Button back;

    public Image icon_leaderboard;

    public Image icon_achievement;

    public Image icon_settings;

    public Image icon_caret1;

    public Image icon_caret2;

    public Image icon_logo;

    public Text leaderboardTextButton;

    public Text achievementTextButton;

    public Text topLevelTXT;

    public Text topScoreTXT;

    public Text longestGameTXT;

    public Text topLevel_value;

    public Text topScore_value;

    public Text longestGame_value;



    private int indexColor;



    void Start () {



        if (PreferencesGetter.isNightThemeOn)

        {

            indexColor = (int)Theme.NIGHT;

        }

        else

        {

            indexColor = (int)Theme.DAY;

        }



        SetUITheme();
        if (!Prime31.GameServiceManager.isSigned())
        {
        }

    }



    void Update () {

    }



    /// <summary>
    /// Reads indexColor as Start left it, so a later call repaints with that same theme unless
    /// indexColor has changed.
    /// </summary>
    public void SetUITheme()

    {

        icon_logo.sprite = image_logo[indexColor];

        back.image.sprite = image_back[indexColor];

        icon_settings.sprite = image_settings[indexColor];



        int index = indexColor;

        // Leaderboard and achievement sprites sit at 0 for night and 1 for day while signed in to
        // the game service and at 2 and 3 while signed out, so those two arrays need four entries
        // while the others need two.
        if (!Prime31.GameServiceManager.isSigned())
            index = indexColor + 2;



        icon_leaderboard.sprite = image_leaderboard[index];

        icon_achievement.sprite = image_achievement[index];

        // Both carets share the same sprite.
        icon_caret1.sprite = image_caret[indexColor];

        icon_caret2.sprite = image_caret[indexColor];



        leaderboardTextButton.color = GameStatus.buttonTextColor[indexColor];

        achievementTextButton.color = GameStatus.buttonTextColor[indexColor];

        topLevelTXT.color = GameStatus.cellLabelColor[indexColor];

        topScoreTXT.color = GameStatus.cellLabelColor[indexColor];

        longestGameTXT.color = GameStatus.cellLabelColor[indexColor];



        topLevel_value.color = GameStatus.cellValueColor[indexColor];

        topScore_value.color = GameStatus.cellValueColor[indexColor];

        longestGame_value.color = GameStatus.cellValueColor[indexColor];

    }



}
