/*
 * Loads scenes by name or relative build index and reports tutorial and game progress to
 * analytics. On the first scene, Start sends returning players to the main scene after a delay,
 * and it marks new players as returning before sending them to the next scene, which begins the
 * tutorial. LoadLevel is the single path for every load, and its switch logs each tutorial step
 * transition for the scene name it receives.
 */
using UnityEngine;
using GameAnalyticsSDK;


public class LevelManager : MonoBehaviour {	
	
	/// <summary>
	/// Seconds Start waits before leaving scene 0.
	/// </summary>
	public float autoLoadNextLevelAfter = 2.5F;


    // Use this for initialization
    void Start () {

        // Only build index 0 redirects itself; other scenes that hold this component do nothing
        // here.
        if (Application.loadedLevel == 0)
        {        
       
            // returning players go straight to the main scene

            if(PlayerPrefsManager.IsReturningPlayer())
            {
                Invoke("LoadMain", autoLoadNextLevelAfter);
            }

            // FALSE makes the tutorial appear the first time the player launches the game
            else
            {
                print("Tutorial started");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusStart, "Tutorial", "Step 1");
                // Setting the flag before the load means the next launch goes straight to the main
                // scene.
                PlayerPrefsManager.SetReturningPlayer();
                Invoke("LoadNextLevel", autoLoadNextLevelAfter);
            }
        }
	}


    public void LoadMain()
    {
        LoadLevel("00_Main");
    }

    /// <summary>
    /// With ads enabled, destroys the banner and the interstitial before leaving, then logs a
    /// failed progression and a quit event for the current target. Example: target 12 gives
    /// "Game:Quit:12".
    /// </summary>
    public void LoadMainFromPopUp()
    {
        // quan carrega el main des del pop de stats.. et destrueix el baner i es perd la frase de texta alt del medi..
        if (!PreferencesGetter.isNoAds)
        {
            Ads.bannerView.Destroy();
            Ads.DestroyInterstitial();
        }

        LoadLevel("00_Main");
        GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusFail, System.Convert.ToString(GameStatus.target));
        GameAnalytics.NewDesignEvent("Game:Quit:" + System.Convert.ToString(GameStatus.target));


    }

    /// <summary>
    /// The game-over path destroys the banner and shows an interstitial instead of destroying it.
    /// </summary>
    public void LoadGameOver()
    {


        if (!PreferencesGetter.isNoAds)
        {
            Ads.bannerView.Destroy();
            Ads.ShowInterstitial();
        }
        LoadLevel("02_Lose");
        GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusFail, System.Convert.ToString(GameStatus.target));
    }

    /// <summary>
    /// "next" and "prev" load by build index relative to the current scene; any other string is
    /// loaded as a scene name. The analytics switch below runs after the load call, and only for
    /// the tutorial scene names.
    /// </summary>
    public void LoadLevel(string name)
    {
        if (name == "next") 
        {
            Application.LoadLevel(Application.loadedLevel + 1);
        }

        else if (name == "prev") 
        {
            Application.LoadLevel(Application.loadedLevel - 1);
        }

        else
        {
            Application.LoadLevel(name);
        }

        switch (name)
        {

            case "02_tutorial":
                print("Tutorial step 2");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, "Tutorial", "Step 1");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusStart, "Tutorial", "Step 2");
                break;

            case "03_tutorial":
                print("Tutorial step 3");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, "Tutorial", "Step 2");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusStart, "Tutorial", "Step 3");
                break;

            // Each tutorial case completes the previous step and starts its own. For example,
            // "04_tutorial" completes step 3 and starts step 4; "08_tutorial" only completes step
            // 7.
            case "04_tutorial":
                print("Tutorial step 4");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, "Tutorial", "Step 3");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusStart, "Tutorial", "Step 4");
                break;

            case "05_tutorial":
                print("Tutorial step 5");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, "Tutorial", "Step 4");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusStart, "Tutorial", "Step 5");
                break;

            case "06_tutorial":
                print("Tutorial step 6");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, "Tutorial", "Step 5");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusStart, "Tutorial", "Step 6");
                break;

            case "07_tutorial":
                print("Tutorial step 7");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, "Tutorial", "Step 6");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusStart, "Tutorial", "Step 7");
                break;

                case "08_tutorial":
                print("Tutorial finished");
                GameAnalytics.NewProgressionEvent(GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, "Tutorial", "Step 7");
                break;

            default:
                break;
        }
    }

    public void LoadLevel1()
    {
        LoadLevel("02 Level 01");
    }

    public void LoadStartScene()
    {
        LoadLevel("01a Start");
    }
    
    public void LoadNextLevel()
    {
        LoadLevel("next");

    }

    public void LoadWinLevel()
    {
        LoadLevel("03a Win");

    }

    public void LoadLoseLevel()
    {
        LoadLevel("03b Lose");
    }

    public void LoadPrevLevel()
	{
        LoadLevel("prev");
	}
	


}
