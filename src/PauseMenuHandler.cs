using UnityEngine;
using UnityEngine.UI;
using GameAnalyticsSDK;

public class PauseMenuHandler : MonoBehaviour 
{
    //Buttons sprites
    public Sprite[] sprites_pauseBT;
    public Sprite[] sprites_buttonPrimary;
    public Sprite[] sprites_buttonSecondary;
    public Sprite[] sprites_backGround;

    //components
    public Button dialog_newBT;
    public Button dialog_continueBT;
    public Button dialog_quit;
    public GameObject dialog_dialogMenu;
    public GameObject panelDialog;
    public GameObject toolFreez;
    public GameObject toolSkip;
    public GameObject toolMultiply;
    public Text dialog_Text;
    public Text newGame_Text;
    public Text continue_Text;
    public Text quit_Text;
    public Text targetText;
    public Text pointsText;
    public Text timerText;
    public Text messageText;
    public Button pauseBT;

    //variables
    int indexColor;
    Countdown timer;
    LevelManager levelManager;
    Animator pauseMenu_Animator;
    bool clickable;
    public int pressStatus;

    // Use this for initialization
    void Start () 
    {
        //setted the pauseBT to isn't pressed
        pressStatus = 0;

        //I have to inizialitaze this because if the user choose the night mode I have to give other colors for the UI
        if(PreferencesGetter.isNightThemeOn)
        {
            indexColor = (int)Theme.NIGHT;
        }
        else
        {
            indexColor = (int)Theme.DAY;
        }

        //update the Pause(||) button's icon
        pauseBT.image.sprite = sprites_pauseBT[indexColor];

        //variable ot have all scrips used
        timer = GameObject.Find("Timer").GetComponent<Countdown>();
        levelManager = GameObject.Find("LevelManager").GetComponent<LevelManager>();

        //update the pause menu window's icon
        dialog_dialogMenu.GetComponent<Image>().sprite = sprites_backGround[indexColor];

        pauseMenu_Animator = dialog_dialogMenu.GetComponent<Animator>();

        //update texts
        SetTextsLanguange();

        //update buttons
        SetPrimaryButtonUI(dialog_continueBT);
        SetSecondaryButtonUI(dialog_newBT);
        SetSecondaryButtonUI(dialog_quit);
    }

    /// <summary>
    /// function to set the right labels
    /// </summary>
    public void SetTextsLanguange()
    {
        //section to update the page text
        dialog_Text.text = StringsHandler.makeAPause_list[LanguagesDetector.languageToUse];
        dialog_Text.color = GameStatus.defaultColor[indexColor];

        //section to update the buttons text
        continue_Text.text = StringsHandler.bt_continue_list[LanguagesDetector.languageToUse];
        continue_Text.color = GameStatus.labelOnPrimaryButtonColor[indexColor];
        newGame_Text.text = StringsHandler.bt_newGame_list[LanguagesDetector.languageToUse];
        newGame_Text.color = GameStatus.labelOnSecondaryButtonColor[indexColor];
        quit_Text.text = StringsHandler.bt_quit_list[LanguagesDetector.languageToUse];
        quit_Text.color = GameStatus.labelOnSecondaryButtonColor[indexColor];
    }


    /// <summary>
    /// method to go on pause or come back from pause
    /// </summary>
    public void OnPauseBTPressed()
    {
        if(GameStatus.isPause)
        {
            pressStatus = 0;
        }
        else
        {
            //state that the game is on pause
            pressStatus = 1;

            //stopping the timer
            timer.StopCountDown();

            //appear the pause dialog menu
            panelDialog.SetActive(true); 

            //animation trigger
            pauseMenu_Animator.SetTrigger("appear");

            //Disabled all texts
            SetVisibleOrNotTexts(false);

            clickable = true;
        }
    }

	
    /// <summary>
    /// function to enabled or disabled the game texts in pause
    /// </summary>
    /// <param name="isVisible">to active witch is true, to disabled witch is false</param>
    public void SetVisibleOrNotTexts(bool isVisible)
    {
        //Disabled/enabled Pause(||)   
        pauseBT.GetComponent<Image>().enabled = isVisible;

        //Disabled/enabled message text
        messageText.enabled = isVisible;

        //Disabled/enabled tools
        toolFreez.SetActive(isVisible); 
        toolSkip.SetActive(isVisible); 
        toolMultiply.SetActive(isVisible);
    }


    /// <summary>
    /// function when is pressed the continue button
    /// </summary>
    public void OnContinuePressed()
    {
        if(clickable)
        {
            //setted pressStatus to isn't pressed
            pressStatus = 0;
            clickable = false;

            Object.FindObjectOfType<Grid>().RegenerateGridAfterPause();
           
            //animation trigger
            pauseMenu_Animator.SetTrigger("disappear");

            Invoke("RemovePanelWithDelay", 0.35f);
        }
    }


    /// <summary>
    /// function to remove panel after the animation for disappearing
    /// </summary>
    public void RemovePanelWithDelay()
    {
        //restart the timer
        timer.StartCountDown();

        //deactivated the panel where are hosted pauseMenu animation
        panelDialog.SetActive(false);

        SetVisibleOrNotTexts(true);
    }


    /// <summary>
    /// functions to remove the panel after the animation of disappear and start a new game
    /// </summary>
    public void RemovePanelWithDelayNewGame()
    {
        GameObject.Find("Main Camera").GetComponent<ScreensColorization>().ResetEverithing();
        //at the end starts the game
        Object.FindObjectOfType<Grid>().ResumeEveryThing();

        //reset special bonus bars updating them
        Object.FindObjectOfType<UnlockSpecialBonusHandler>().ResetAll();

        //deactivated the panel where are hosted pauseMenu animation
        panelDialog.SetActive(false);

        SetVisibleOrNotTexts(true);
        Object.FindObjectOfType<NumberIndicator>().SetIsFirstTime();
        GameObject.Find("NumberIndicator").GetComponent<NumberIndicator>().StartToAnimate();

        //start to record current game session
        Everyplay.StartRecording();
    }


    /// <summary>
    /// function when is pressed new game button
    /// </summary>
    public void OnNewGamePressed()
    { 
        if(clickable)
        {
            //setted pressStatus to isn't pressed
            pressStatus = 0;
            clickable = false;

            //stopping the sound's score
            GameStatus.isBonusSoundRunning = false;

            //reset consecutive games
            ConsecutiveGamesCounter.Reset();

            Everyplay.StopRecording();

            //GA design event for game restarting
            GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusFail, System.Convert.ToString(GameStatus.target));
            GameAnalytics.NewDesignEvent("Game:Restarted:" + System.Convert.ToString(GameStatus.target));
            print("Restarted on level " + GameStatus.target);

            //animation trigger
            pauseMenu_Animator.SetTrigger("disappear");

            Invoke("RemovePanelWithDelayNewGame", 0.35f);
        }
    }


    /// <summary>
    /// function when is pressed exit button from pause
    /// </summary>
    public void OnQuitPressed()
    {
        if(clickable)
        {
            //setted pressStatus to isn't pressed
            pressStatus = 0;
            clickable = false;

            //reset consecutive games
            ConsecutiveGamesCounter.Reset();

            //deactivated the panel where are hosted pauseMenu animation
            panelDialog.SetActive(false);

            //no need to play it
            dialog_dialogMenu.SetActive(false);
            levelManager.LoadMainFromPopUp();

            Everyplay.StopRecording();
        }
    }


    /// <summary>
    /// function to update a secondaryButton's UI
    /// </summary>
    /// <param name="bt">button to update</param>
    public void SetSecondaryButtonUI(Button bt)
    {
        SpriteState st;
        st = new SpriteState();

        int index = indexColor;

        if(index == 1)
        {
            index = 2;
        }

        st.disabledSprite = sprites_buttonSecondary[index];
        st.highlightedSprite = sprites_buttonSecondary[index];
        st.pressedSprite = sprites_buttonSecondary[index + 1];

        bt.image.sprite = sprites_buttonSecondary[index];
        bt.spriteState = st;
    }


    /// <summary>
    /// function to update a primaryButton's UI
    /// </summary>
    /// <param name="bt">button to update</param>
    public void SetPrimaryButtonUI(Button bt)
    {
        SpriteState st;
        st = new SpriteState();

        int index = indexColor;

        if(index == 1)
        {
            index = 2;
        }

        st.disabledSprite = sprites_buttonPrimary[index];
        st.highlightedSprite = sprites_buttonPrimary[index];
        st.pressedSprite = sprites_buttonPrimary[index + 1];

        bt.image.sprite = sprites_buttonPrimary[index];
        bt.spriteState = st;
    }


    void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape))
        {
            if(pressStatus == 0)
            {
                OnPauseBTPressed();
            }
            else
            {
                OnContinuePressed();
            }
        }
    }
}
