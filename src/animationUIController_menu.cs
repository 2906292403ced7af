/*
 * Runs the main menu's exit transition and keeps the login button and the stored login preferences
 * in step with the game service sign-in state. AnimateOutUI stores the target scene, starts the
 * exit animations and calls LoadScene after timeChangeLevel seconds, which loads whatever scene is
 * stored at that moment. Login starts a sign-in and sets isControl. Update then polls every frame
 * until the sign-in shows up, saves the login preferences and hides the button.
 */
using UnityEngine;
using Prime31;


public class animationUIController_menu : MonoBehaviour 
{
    //components
    public GameObject optionsBT;
    public GameObject statsBT;
    public GameObject playBT;
    public GameObject logo;
    public GameObject levelManager;
    public GameObject fadePanel;
    string sceneToLoad;
    public float timeChangeLevel;

    //boolean to control google services login
    public bool isControl;
    public bool isToCheckIfIsLogginAtStart = true;


    public void SetSceneToLoad(string scene)
    {
        sceneToLoad = scene;
    }

    public string GetSceneToLoad()
    {
        return sceneToLoad;
    }

    public void AnimateOutUI(string sceneToCall)
    {
        // Ignored while another animation runs, so repeated presses during a transition don't
        // restart it.
        if(GameStatus.animationRunning)
        {
            return;
        }

        //if the use set login as wanted but if it isn't connected now shows that
        CheckIfConnected();

        //mantain login respected to the current situation
        if(GameObject.Find("ButtonLogin") != null)
        {
            // The button is deactivated rather than animated out. GameObject.Find returns only
            // active objects, so later lookups of ButtonLogin return null and RemoveButtonLogin
            // skips it.
            GameObject.Find("ButtonLogin").SetActive(false);
        }

        SetSceneToLoad(sceneToCall);
        fadePanel.GetComponent<Animator>().SetTrigger("fade_out");
        optionsBT.GetComponent<Animator>().SetTrigger("options_out");
        statsBT.GetComponent<Animator>().SetTrigger("stats_out");

        logo.GetComponent<Animator>().SetTrigger("logo_out");
        playBT.GetComponent<Animator>().SetTrigger("play_out");

        Invoke("LoadScene", timeChangeLevel);
    }


    // Use this for initialization
    void Start () 
    {
        if(!GameServiceManager.isSigned())
        {   
            GameObject.Find("ButtonLogin").GetComponent<Animator>().SetTrigger("login_appear"); 
        }
    }
	// Update is called once per frame
    void Update () 
    {

        // Runs only after Login. isControl is cleared once the sign-in is seen, so the preferences
        // are written once per Login call, and the start-up check below is skipped while it is
        // set.
        if(isControl)
        {
            if(GameServiceManager.isSigned())
            {
                // SetWantLogin is called here only when the stored wish is false. After each
                // write, the cached PreferencesGetter value is reloaded from storage.
                if(!PlayerPrefsManager.GetWantLogin())
                {
                    PlayerPrefsManager.SetWantLogin();
                    PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin();
                }

                PlayerPrefsManager.SetLoginStatus(true);
                PreferencesGetter.isLoginOn = PlayerPrefsManager.GetIsLoginOn();
                isControl = false;

                RemoveButtonLogin();
            }
        }
        else
        {
            // Covers a sign-in that completes without Login being pressed. The flag makes the
            // button's disappear trigger fire only once.
            if(isToCheckIfIsLogginAtStart)
            {
                if(GameServiceManager.isSigned())
                {
                    isToCheckIfIsLogginAtStart = false;
                    RemoveButtonLogin();
                }
            }
        }
    }

    /// <summary>
    /// function to set as isn't wanting login
    /// </summary>
    public void CheckIfConnected()
    {
        //mantain login respected to the current situation
        if(PlayerPrefsManager.GetWantLogin() && !GameServiceManager.isSigned())
        {
            PlayerPrefsManager.SetWantLogin();
            PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin();
            PlayerPrefsManager.SetLoginStatus(false);
            PreferencesGetter.isLoginOn = PlayerPrefsManager.GetIsLoginOn();
        }
    }

    public static void RemoveButtonLogin()
    {
        if(GameObject.Find("ButtonLogin") != null)
            GameObject.Find("ButtonLogin").GetComponent<Animator>().SetTrigger("login_disappear");
    }

    public static void AppearButtonLogin()
    {
        GameObject.Find("ButtonLogin").GetComponent<Animator>().SetTrigger("login_appear");
    }

    public void Login()
    {
        if(!GameServiceManager.isSigned() && !GameStatus.animationRunning)
        {
            GameServiceManager.LogIn();
            isControl = true;
        } 

    }

    public void LoadScene()
    {
        levelManager.GetComponent<LevelManager>().LoadLevel(GetSceneToLoad());
    }
}
