/*
 * Sets the statistics screen's labels and buttons once at Start, each from a StringsHandler array
 * indexed by LanguagesDetector.languageToUse; the texts are not refreshed if the language changes
 * later.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stats_UI_textSetter : MonoBehaviour {

	public Text lb_topLevel;
	public Text lb_highScore;
	public Text lb_longestGame;
	public Text bt_leaderBoards;
	public Text bt_achievements;
	
	void Start () {
	
		lb_topLevel.text = StringsHandler.lb_topLevel_list [LanguagesDetector.languageToUse];
		lb_highScore.text = StringsHandler.lb_highScore_list [LanguagesDetector.languageToUse];
		lb_longestGame.text = StringsHandler.lb_longestGame_list [LanguagesDetector.languageToUse];
		bt_leaderBoards.text = StringsHandler.bt_leaderboard_list [LanguagesDetector.languageToUse];
		bt_achievements.text = StringsHandler.bt_achievements_list [LanguagesDetector.languageToUse];

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
