using UnityEngine;
using UnityEngine.UI;

public class Lose_UI_textSetter : MonoBehaviour {

	public Text lb_gameOver;
	public Text lb_points;
	public Text lb_level;

	// Use this for initialization
	void Start () {
	
		lb_gameOver.text = StringsHandler.gameOver_list [LanguagesDetector.languageToUse];
		lb_points.text = StringsHandler.points_list [LanguagesDetector.languageToUse];
		lb_level.text = StringsHandler.level_list [LanguagesDetector.languageToUse];
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
