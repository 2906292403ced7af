using UnityEngine;
using UnityEngine.UI;
using GameAnalyticsSDK;

public class animationUIController_lose : MonoBehaviour
{
    //audio section    
    public AudioClip audioClip_bestScore;

    //text section
    public Text pointsTXT;
    public Text targetTXT;
    public Text gameOverTXT;

    //game section
    public GameObject levelManager;
    public GameObject container;
    public GameObject cup;

    //UI interaction button section
    public Button buttonNewGame;
    public Button buttonShare;
    public Button buttonBackToMain;

    //animations section
    public float timeToLoadNewScene;
    float activationButtonsTime = 1f;

    //colors UI number
    public int indexColor;

    //back button section
    public bool backPressed;


    // Use this for initialization
    void Start () 
    {
        //the user not pressed it
        backPressed = false;

        //I have to inizialitaze this because if the user choose the night mode I have to give other colors for the UI
        if(PreferencesGetter.isNightThemeOn)
        {
            indexColor = (int)Theme.NIGHT;
        }
        else
        {
            indexColor = (int)Theme.DAY;
        }

        DisableButtons();
        SetPointsText(pointsTXT, gameOverTXT);
        ConsecutiveGamesCounter.UpGrade();
        Prime31.GameServiceManager.UnlockGamesPlayed();
        Invoke("EnableButtons", activationButtonsTime);
    }
    
    
    // Update is called once per frame
    void Update () 
    {
        //back button section
        if((!backPressed) && (Input.GetKeyDown(KeyCode.Escape)))
        {
            backPressed = true;
            MenuGame();
        }
    }


    /// <summary>
    /// function to set the text points
    /// </summary>
    /// <param name="textPoints">Text to points</param>
    /// <param name="textGameOver">Text for Game Over or new top score</param>
    void SetPointsText(Text textPoints, Text textGameOver)
    {
        string topString = string.Empty;

        //whatch if is a new point record
        if(PlayerPrefsManager.GetBestPoints() < Points.gamePoints)
        {
            if(PlayerPrefsManager.GetBestPoints() > 1)
            {
                //assigned good label
                topString = StringsHandler.bestScore_list[LanguagesDetector.languageToUse];
            }

            //update best score
            PlayerPrefsManager.SetBestPoints(Points.gamePoints);
        }

        //watch if is a new target record
        if(PlayerPrefsManager.GetBestTarget() < GameStatus.target)
        {
            if(PlayerPrefsManager.GetBestTarget() > 1)
            {
                //assigned good label
                topString = StringsHandler.lb_topLevel_list[LanguagesDetector.languageToUse];
            }
            
            //update best target
            PlayerPrefsManager.SetBestTarget(GameStatus.target);
        }

        //setted the string in the right way
        if(topString.Equals(string.Empty))
        {
            cup.SetActive(false);
            textGameOver.text = GameStatus.gameOverLabelDefault.ToString();
            textGameOver.color = GameStatus.defaultColor[indexColor];
            textPoints.color = GameStatus.defaultColor[indexColor];
        }
        else
        {
            Invoke("ShakeCup", 0.5f);
            if(PreferencesGetter.isSoundsOn)
            {
                PlayAudioClip.PlayClipAt(audioClip_bestScore, Vector3.zero);
            }
            textGameOver.text = topString;
            textGameOver.color = GameStatus.gameOverTopColor[indexColor];
            textPoints.color = GameStatus.defaultColor[indexColor];
        }

        //it is a new record or not show all points
        textPoints.text = Points.gamePoints.ToString() + " " + StringsHandler.points_list[LanguagesDetector.languageToUse];

        //show the level array
        targetTXT.color = GameStatus.pointsColor[indexColor];
        targetTXT.text = GameStatus.target.ToString();
    }


    /// <summary>
    /// shake the cup
    /// </summary>
    void ShakeCup()
    {
        cup.GetComponent<Animator>().SetTrigger("shake");
    }


    /// <summary>
    /// funcion to disabled buttons
    /// </summary>
    void DisableButtons()
    {
        buttonNewGame.gameObject.GetComponent<Button>().enabled = false;
        buttonShare.gameObject.GetComponent<Button>().enabled = false;
        buttonBackToMain.gameObject.GetComponent<Button>().enabled = false;
    }


    /// <summary>
    /// function to enabled buttons
    /// </summary>
    void EnableButtons()
    {
        buttonNewGame.gameObject.GetComponent<Button>().enabled = true;
        buttonShare.gameObject.GetComponent<Button>().enabled = true;
        buttonBackToMain.gameObject.GetComponent<Button>().enabled = true;
    }


    /// <summary>
    /// The function Starts a new game
    /// </summary>
    public void NewGame()
    {
        //GA design events
        GameAnalytics.NewDesignEvent("GameOver:NewGame");

        container.GetComponent<Animator>().SetTrigger("conteiner_out");
        GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
        Invoke("LoadNewGame", timeToLoadNewScene);
    }


    /// <summary>
    /// The function load the Menu game
    /// </summary>
    public void MenuGame()
    {
        //reset consecutive games
        ConsecutiveGamesCounter.Reset();

        GameObject.Find("FadePanel").GetComponent<Animator>().SetTrigger("fade_out");
        container.GetComponent<Animator>().SetTrigger("conteiner_out");
        Invoke("LoadMenu", timeToLoadNewScene);
    }

    public void LoadNewGame()
    {
        levelManager.GetComponent<LevelManager>().LoadLevel("01a_Play");
    }

    public void LoadMenu()
    {
        levelManager.GetComponent<LevelManager>().LoadLevel("00_Main");
    }


    /// <summary>
    /// function to show replay
    /// </summary>
    public void ShowReplay()
    {
        Everyplay.PlayLastRecording();
    }


    /// <summary>
    /// function to share replay
    /// </summary>
    public void ShareReplay()
    {
        GameAnalytics.NewDesignEvent("GameOver:Share:Replay");
        Everyplay.ShowSharingModal();
    }
}
