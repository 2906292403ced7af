/*
 * Handles the options and credits screens: exit transitions to another scene, the back key, and
 * buttons that flip the stored music, sound and login preferences. Each toggle writes the stored
 * setting first, then reloads the cached PreferencesGetter field before acting on it.
 */
using UnityEngine;

public class animationUIController_options : MonoBehaviour 
{
    //components
    public GameObject conteiner;
    public GameObject fadePanel;
    public GameObject levelManager;
    string sceneToLoad;
    public float timeChangeLevel;

    //back button section
    public bool backPressed;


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
        SetSceneToLoad(sceneToCall);
        fadePanel.GetComponent<Animator>().SetTrigger("fade_out");
        
        //distinguish between the two screens that are little respect options
        if(sceneToCall.Equals("01d_Credits") || sceneToCall.Equals("01b_Options"))
        {
            // conteiner_out2 is used only when the destination is credits or options; every other
            // destination gets the default exit animation.
            conteiner.GetComponent<Animator>().SetTrigger("conteiner_out2");
        }
        else
        {
            conteiner.GetComponent<Animator>().SetTrigger("conteiner_out");
        }
        
        Invoke("LoadScene", timeChangeLevel);
    }

    public void LoadScene()
    {
        levelManager.GetComponent<LevelManager>().LoadLevel(GetSceneToLoad());
    }

    public void OnRatePressed()
    {
        SocialLinks.OpenRateLink();
    }

    public void OnMusicPressed()
    {
        PlayerPrefsManager.SetMusicStatus();
        PreferencesGetter.isMusicOn = PlayerPrefsManager.GetIsMusicOn();

        MusicManager musicManager = GameObject.Find("Persistent Music").GetComponent<MusicManager>();
        // The branch reads the value that was just reloaded. Music starts again with the first
        // clip of levelMusicCangeArray when the setting is now on, and stops otherwise.
        if(PreferencesGetter.isMusicOn)
        {
            musicManager.PlayLoadedClip(musicManager.levelMusicCangeArray[0]);
        }
        else
        {
            musicManager.StopMusic();
        }

        FindObjectOfType<Options_UI_textSetter>().setTextMusicStatus();
    }

    public void OnSoundsPressed()
    {
        PlayerPrefsManager.SetSoundStatus();
        PreferencesGetter.isSoundsOn = PlayerPrefsManager.GetIsSoundOn();
        FindObjectOfType<Options_UI_textSetter>().setTextSoundsStatus();
    }

    public void OnLoginPressed()
    {
        PlayerPrefsManager.SetWantLogin();
        PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin();
        // Passes the current sign-in state together with the newly stored wish to loginOrLogOut.
        Prime31.GameServiceManager.loginOrLogOut(Prime31.GameServiceManager.isSigned(), PreferencesGetter.wantLogin);
    }

    public void OnNoAdsPressed()
    {
        SocialLinks.OpenAppPurchase();
    }

    // Use this for initialization
    void Start () 
    {
        backPressed = false;
    }

    void Update()
    {
        //back button section
        if((!backPressed) && (Input.GetKeyDown(KeyCode.Escape)))
        {
            //back to options
            string scene = "00_Main";

            // Back goes from credits to options, and from any other scene to the main menu.
            // backPressed is set before the transition so further Escape presses during the fade
            // are ignored.
            if(Application.loadedLevelName.Equals("01d_Credits"))
            {
                scene = "01b_Options";
            }
            
            backPressed = true;

            AnimateOutUI(scene);
        }
    }
}
