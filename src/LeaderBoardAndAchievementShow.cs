using UnityEngine;
using Prime31;
using GameAnalyticsSDK;


public class LeaderBoardAndAchievementShow : MonoBehaviour
{
    // flag to show login success when not logged in by user to snap player into right log in state
    public bool isControl;
  
    public void ShowLeaderBoard(string scene)
    {
        if (GameServiceManager.isSigned())
        {
            if (scene.Equals("stats"))
            {                
                GameAnalytics.NewDesignEvent("Stats:ShowLeaderboards");
            }
            else
            {
                GameAnalytics.NewDesignEvent("GameOver:ShowLeaderboards");
            }
            GameServiceManager.showLeaderBoard();
        }
        else if (!GameServiceManager.isSigned())
        {
            GameServiceManager.LogIn();

            // this will snap the bottom button to the state of login if logging in was succeeded
            isControl = true;
        }
    }

    // updated by the event of mobile game service manager if logging in was successeeded by the user
    void Update()
    {
        if (isControl && GameServiceManager.isSigned())
        {
            // if it gets here is because it have not logged in before so we can put the bottom button login as logged 
            // so we can skip login next time we go to the stats and go directly to the leaderboard
            if (!PlayerPrefsManager.GetWantLogin())
            {
                PlayerPrefsManager.SetWantLogin();
                PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin();
            }

            // here we set the login status on on state as it was logged but it wasn't
            // so we can skip login next time we go to the stats and go directly to the leaderboard
            PlayerPrefsManager.SetLoginStatus(true);
            PreferencesGetter.isLoginOn = PlayerPrefsManager.GetIsLoginOn();
            isControl = false;

            //Bottom button on the loss to login so the log and score is autmatically done
            if (Application.loadedLevelName.Equals("02_Lose"))
            {
                GameServiceManager.registerPointsToLeaderBoard(Points.gamePoints);
                GameServiceManager.registerLevelToLeaderBoard(GameStatus.target);
            }

        }
    }

    
    public void ShowAchievement(string scene)
    {
        if (GameServiceManager.isSigned())
        {
            if (scene.Equals("stats"))
            {                
                GameAnalytics.NewDesignEvent("Stats:ShowAchievements");
            }
            else
            {
                GameAnalytics.NewDesignEvent("GameOver:ShowAchievements");
            }
            GameServiceManager.ShowAchievement();
        }
        else if (!GameServiceManager.isSigned())
        {
            GameServiceManager.LogIn();

            // this will snap the bottom button to the state of login if logging in was succeeded
            isControl = true;
        }
    }

}
