/*
 * Collects achievement and leaderboard identifiers as public string constants on one class. They
 * are grouped by what earns them: score, target, points, games played, streak mode, game count and
 * bonus unlocks. Being const, they are read as ServicesIDs.NAME with no instance needed. Their
 * values are copied into callers at compile time, so changing one means rebuilding the code that
 * uses it.
 */
using UnityEngine;

public class ServicesIDs : MonoBehaviour {

	//ACHIEVEMENTS
	//score
	public const string ACH_PUPIL = "YOUR_ACH_PUPIL_ID";
	public const string ACH_STUDENT = "YOUR_ACH_STUDENT_ID";
	public const string ACH_UNDERGRADUATE = "YOUR_ACH_UNDERGRADUATE_ID";
	public const string ACH_GRADUATE = "YOUR_ACH_GRADUATE_ID";
	public const string ACH_PHD = "YOUR_ACH_PHD_ID";

	//target
	public const string ACH_MATHEMATICIAN = "YOUR_ACH_MATHEMATICIAN_ID";
	public const string ACH_GENIUS = "YOUR_ACH_GENIUS_ID";
	public const string ACH_NOBEL = "YOUR_ACH_NOBEL_ID";
	public const string ACH_NUMBERFUL_SUPERSTAR = "YOUR_ACH_NUMBERFUL_SUPERSTAR_ID";
	public const string ACH_MAJESTY_OF_NUMBERFUL = "YOUR_ACH_MAJESTY_OF_NUMBERFUL_ID";

	//points
	public const string ACH_250_PTS = "YOUR_ACH_250_PTS_ID";
	/// <summary>
	/// The lowest points tier shares its 250 with the threshold below which Points makes no
	/// achievement call.
	/// </summary>
	public const string ACH_500_PTS = "YOUR_ACH_500_PTS_ID";
	public const string ACH_1000_PTS = "YOUR_ACH_1000_PTS_ID";
	public const string ACH_2000_PTS = "YOUR_ACH_2000_PTS_ID";
	public const string ACH_3000_PTS = "YOUR_ACH_3000_PTS_ID";
	public const string ACH_4000_PTS = "YOUR_ACH_4000_PTS_ID";
	public const string ACH_GAZILLION_PTS = "YOUR_ACH_GAZILLION_PTS_ID";

	//GAMES
	//games played
	public const string ACH_ENTHUSIAST = "YOUR_ACH_ENTHUSIAST_ID";
	public const string ACH_ADDICTED = "YOUR_ACH_ADDICTED_ID";
	public const string ACH_OBSESSED = "YOUR_ACH_OBSESSED_ID";
	public const string ACH_SUMS_ARCHITECT = "YOUR_ACH_SUMS_ARCHITECT_ID";

	//streak mode
	public const string ACH_FAST_THINKER = "YOUR_ACH_FAST_THINKER_ID";
	public const string ACH_HUMAN_CALCULATOR = "YOUR_ACH_HUMAN_CALCULATOR_ID";
	public const string ACH_TIMES_3 = "YOUR_ACH_TIMES_3_ID";
	public const string ACH_5_MIN_MENTAL_WORKOUT = "YOUR_ACH_5_MIN_MENTAL_WORKOUT_ID";
	public const string ACH_REMEMBER_TO_EAT = "YOUR_ACH_REMEMBER_TO_EAT_ID";

	//games played
	public const string ACH_50TH_GAME = "YOUR_ACH_50TH_GAME_ID";
	public const string ACH_100TH_GAME = "YOUR_ACH_100TH_GAME_ID";
	public const string ACH_500TH_GAME = "YOUR_ACH_500TH_GAME_ID";
	public const string ACH_1000TH_GAME = "YOUR_ACH_1000TH_GAME_ID";

	//unlock bonus
	public const string ACH_UNLOCK_FREEZE = "YOUR_ACH_UNLOCK_FREEZE_ID";
	/// <summary>
	/// There are three unlock achievements, matching the three bonuses PlayerPrefsManager stores:
	/// freeze, skip and multiply, which is named double here because it doubles a score once.
	/// </summary>
	public const string ACH_UNLOCK_SKIP = "YOUR_ACH_UNLOCK_SKIP_ID";
	public const string ACH_UNLOCK_DOUBLE = "YOUR_ACH_UNLOCK_DOUBLE_ID";

	// Leaderboards
	public const string LEAD_HIGHSCORES = "YOUR_LEAD_HIGHSCORES_ID";
	public const string LEAD_TOPNUMBER = "YOUR_LEAD_TOPNUMBER_ID";

}
