/*
 * Connects the game to Play Game Services. It signs the player in or out to match a stored
 * preference, posts scores and levels to leaderboards, and opens the leaderboard and achievement
 * screens. It also unlocks or increments achievements from game events. Every public call except
 * LogIn first checks isSigned, so anything sent while signed out is dropped and not retried later.
 * Start runs the sign-in reconciliation once when the component starts. The other methods are
 * static and can be called from anywhere.
 */
using UnityEngine;
using Prime31;

namespace Prime31
{
    public class GameServiceManager : MonoBehaviourGUI
    {

        private void Start()
        {

            loginOrLogOut(isSigned(), PreferencesGetter.wantLogin);

        }

        /// <summary>
        /// Acts only when the current state and the wish differ. Signed in but not wanted signs
        /// out, and signed out but wanted starts authentication. The two matching cases do nothing,
        /// so repeating a call with the same values changes nothing.
        /// </summary>
        public static void loginOrLogOut(bool isSigned, bool wantLogIn){
        
        

            if (isSigned && !wantLogIn)
            {


                PlayGameServices.signOut();


            }
            else if (!isSigned && wantLogIn)
            {


                PlayGameServices.authenticate();


            }
            else
            {

            }
        
        }

        /// <summary>
        /// Starts authentication whatever the current sign-in state or the stored preference.
        /// </summary>
        public static void LogIn()
        {

            PlayGameServices.authenticate();
        }


        /// <summary>
        /// Asks the service for the sign-in state on each call, so every guard below sees the state
        /// at that moment.
        /// </summary>
        public static bool isSigned()
        {

            return PlayGameServices.isSignedIn();

        }


        /// <summary>
        /// The int is widened to long for submitScore, so every int value passes through unchanged.
        /// </summary>
        public static void registerPointsToLeaderBoard(int points)
        {

            if (isSigned())
            {

                PlayGameServices.submitScore("YOUR_LEADERBOARD_SCORE_ID", points, "SCORE");

            }
        
        }

        public static void registerLevelToLeaderBoard(int level)
        {
 
            if (isSigned())
            {

                PlayGameServices.submitScore("YOUR_LEADERBOARD_LEVEL_ID", level, "LEVEL");
            }
        }


        /// <summary>
        /// Opens the leaderboard screen only when signed in. Otherwise the call does nothing and
        /// shows no sign-in prompt.
        /// </summary>
        public static void showLeaderBoard()
        {

            if (isSigned())
            {

                PlayGameServices.showLeaderboards();

            }
        }

        public static void ShowAchievement()
        {
            if (isSigned())
            {

                PlayGameServices.showAchievements();
            }
        }



    


        /// <summary>
        /// Only the exact levels listed unlock anything. Level 35 or 100 falls to default and does
        /// nothing, so a level that is never reported exactly misses its achievement.
        /// </summary>
        public static void unlockaAchievementLevel(int level)
        {
        
            if (isSigned())
            {
			
                switch (level)
                {

                    case 10: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL10_ID", true); break;
                    case 20: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL20_ID", true); break;
                    case 30: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL30_ID", true); break;
                    case 40: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL40_ID", true); break;
                    case 50: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL50_ID", true); break;
                    case 60: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL60_ID", true); break;
                    case 70: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL70_ID", true); break;
                    case 80: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL80_ID", true); break;
                    case 90: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL90_ID", true); break;
                    case 96: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_LEVEL96_ID", true); break;
                    default: break;
                }
            }
        }


        /// <summary>
        /// The thresholds are separate ifs, not else-if, so one call unlocks every tier at or below
        /// points. For example, 1200 unlocks the 250, 500 and 1000 achievements.
        /// </summary>
        public static void UnlockAchievementsPoints(int points)
        {

            if (isSigned())
            {

                if (points >= 250)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_POINTS250_ID", true);
                }
                if (points >= 500)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_POINTS500_ID", true);
                }
                if (points >= 1000)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_POINTS1000_ID", true);
                }
                if (points >= 2000)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_POINTS2000_ID", true);
                }
                if (points >= 3000)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_POINTS3000_ID", true);
                }
                if (points >= 4000)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_POINTS4000_ID", true);
                }
                if (points >= 10000)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_POINTS10000_ID", true);
                }
            }
 
        }

        /// <summary>
        /// Unlike the series method below, this matches exact counts only. 3, 5 or 10 unlock an
        /// achievement, while 4 or 11 do nothing.
        /// </summary>
        public static void UnlockAchievementsConsecutiveGames(int consecutiveGames)
        {
            if (isSigned())
            {

                switch (consecutiveGames)
                {

                    case 3: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_3CONSECUTIVE_RIGHT_ID", true); break;

                    case 5: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_5CONSECUTIVE_RIGHT_ID", true); break;

                    case 10: PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_10CONSECUTIVE_RIGHT_ID", true); break;
                    default: break;
                }
            }
        }


        /// <summary>
        /// Cumulative like the points tiers: a series of 7 unlocks both the 3 and the 5
        /// achievements.
        /// </summary>
        public static void UnlockAchievementSerieRight(int serie)
        {
            if (isSigned())
            {

                if (serie >= 3)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_3_SERIES_ID", true);
                }
                if (serie >= 5)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_5_SERIES_ID", true);
                }
                if (serie >= 10)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_10_SERIES_ID", true);
                }
            }

        }

        /// <summary>
        /// time must equal 180, 300 or 600 exactly, so 301 unlocks nothing. The else-if chain means
        /// at most one achievement per call.
        /// </summary>
        public static void UnlockDurationGame(int time)
        {
           

            if (isSigned())
            {

                if (time == 180)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_3MINUTES_ID", true);
                }
                else if (time == 300)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_5MINUTES_ID", true);
                }
                else if (time == 600)
                {

                    PlayGameServices.unlockAchievement("YOUR_ACHIEVEMENT_10MINUTES_ID", true);
                }
            
            }
        }


        /// <summary>
        /// Each call adds one step to each of the four incremental achievements, so calling it
        /// twice for one game counts that game twice.
        /// </summary>
        public static void UnlockGamesPlayed()
        {
            if (isSigned())
            {

                PlayGameServices.incrementAchievement("YOUR_ACHIEVEMENT_GAMES_A_ID", 1);
                PlayGameServices.incrementAchievement("YOUR_ACHIEVEMENT_GAMES_B_ID", 1);
                PlayGameServices.incrementAchievement("YOUR_ACHIEVEMENT_GAMES_C_ID", 1);
                PlayGameServices.incrementAchievement("YOUR_ACHIEVEMENT_GAMES_D_ID", 1);
            }
        }


        /// <summary>
        /// powerup is compared case-sensitively with "freez", "skip" and "multiply", so "Skip"
        /// would not match.
        /// </summary>
        public static void UnlockPoweUps(string powerup)
        {
            if (isSigned())
            {
			
                string achivement = string.Empty;


                if (powerup.Equals("freez"))
                {

                    achivement = "YOUR_ACHIEVEMENT_20_FREEZ_USE_ID";

                }
                else if (powerup.Equals("skip"))
                {

                    achivement = "YOUR_ACHIEVEMENT_20_SKIP_USE_ID";

                }
                else if (powerup.Equals("multiply"))
                {

                    achivement = "YOUR_ACHIEVEMENT_20_MULTIPLY_USE_ID";

                }


                PlayGameServices.unlockAchievement(achivement, true);
			
            }
		
        }

    }
}
