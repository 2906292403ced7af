/*
 * Counts games played in a row in a static field that Start resets, reporting an achievement each
 * time the count reaches 3, 5 or 10.
 */
using UnityEngine;
using Prime31;

public class ConsecutiveGamesCounter : MonoBehaviour {

    public static int consecutiveGames;
    
    void Start () {
        Reset();
    }

    public static void Reset()
    {
        consecutiveGames = 0;
    }
    public static void UpGrade()
    {
        consecutiveGames++;

        if(consecutiveGames == 3 || consecutiveGames == 5 || consecutiveGames == 10) {
            GameServiceManager.UnlockAchievementsConsecutiveGames(consecutiveGames);
        }
    }
}
