/*
 * Fills the options screen's labels and buttons with text for the current language, and shows each
 * on/off setting as text plus a color. Every string comes from a StringsHandler array indexed by
 * LanguagesDetector.languageToUse. Every status color comes from a GameStatus color array indexed
 * by indexColor. Start sets the fixed labels and then calls the login, music and sounds status
 * setters. Each public setter re-reads PreferencesGetter, so calling one again after a preference
 * changes refreshes just that button.
 */
using UnityEngine;
using UnityEngine.UI;

public class Options_UI_textSetter : MonoBehaviour {

	public Text lb_music;
	public Text lb_sounds;
	public Text lb_gameCenter;
	public Text bt_credits;
	public Text bt_musicStatus;
	public Text bt_soundsStatus;
	public Text bt_nightThemeStatus;
	public Text bt_gameCenterStatus;
	public Text bt_howToPlay;
	public Text bt_feedBack;
	public Text bt_rateFiveStars;

	/// <summary>
	/// Index into the GameStatus color arrays, taken from the Theme enum cast to int; it is
	/// recomputed from the night-theme preference before every use, so any inspector value is
	/// overwritten.
	/// </summary>
	public int indexColor;

	// Use this for initialization
	void Start () {

		if(PreferencesGetter.isNightThemeOn){
			indexColor = (int)Theme.NIGHT;
		}else{
			indexColor = (int)Theme.DAY;
		}

		lb_music.text = StringsHandler.lb_music_list [LanguagesDetector.languageToUse];
		lb_sounds.text = StringsHandler.lb_sounds_list [LanguagesDetector.languageToUse];
		lb_gameCenter.text = StringsHandler.lb_gameCenter_list [LanguagesDetector.languageToUse];
		bt_credits.text = StringsHandler.bt_credits_list [LanguagesDetector.languageToUse];
		// The night-theme status button is not set here; only setTextNightThemeStatus writes it.
		setTextLoginStatus ();
		setTextMusicStatus ();
		setTextSoundsStatus ();
		bt_howToPlay.text = StringsHandler.bt_tutorial_list [LanguagesDetector.languageToUse];

		// The feedback button text is assigned only when the no-ads flag is off; otherwise it
		// keeps the text it already had.
		if (!PreferencesGetter.isNoAds) {
			bt_feedBack.text = StringsHandler.bt_noads_list [LanguagesDetector.languageToUse];
		} else {
		}

		bt_rateFiveStars.text = StringsHandler.bt_rate_list [LanguagesDetector.languageToUse];
	}

	/// <summary>
	/// Shows the on text in correctSequenceColor or the off text in warningColor, both for the
	/// current theme; for example, night theme with music off gives the bt_off_list text in
	/// warningColor[(int)Theme.NIGHT].
	/// </summary>
	public void setTextMusicStatus(){

		if(PreferencesGetter.isNightThemeOn){
			indexColor = (int)Theme.NIGHT;
		}else{
			indexColor = (int)Theme.DAY;
		}

		if (PreferencesGetter.isMusicOn) {
			bt_musicStatus.text = StringsHandler.bt_on_list [LanguagesDetector.languageToUse];
			bt_musicStatus.color = GameStatus.correctSequenceColor [indexColor];
		} else {
			bt_musicStatus.text = StringsHandler.bt_off_list [LanguagesDetector.languageToUse];
			bt_musicStatus.color = GameStatus.warningColor [indexColor];
		}
	}

	public void setTextSoundsStatus(){

		if(PreferencesGetter.isNightThemeOn){
			indexColor = (int)Theme.NIGHT;
		}else{
			indexColor = (int)Theme.DAY;
		}

		if (PreferencesGetter.isSoundsOn) {
			bt_soundsStatus.text = StringsHandler.bt_on_list [LanguagesDetector.languageToUse];
			bt_soundsStatus.color = GameStatus.correctSequenceColor [indexColor];
		} else {
			bt_soundsStatus.text = StringsHandler.bt_off_list [LanguagesDetector.languageToUse];
			bt_soundsStatus.color = GameStatus.warningColor [indexColor];
		}
	}

	/// <summary>
	/// Does nothing unless isThemeDayAvailable is set, so the button text and color stay as they
	/// were.
	/// </summary>
	public void setTextNightThemeStatus(){
		if (PreferencesGetter.isThemeDayAvailable) {

			if(PreferencesGetter.isNightThemeOn){
				indexColor = (int)Theme.NIGHT;
			}else{
				indexColor = (int)Theme.DAY;
			}

			if (PreferencesGetter.isNightThemeOn) {
				bt_nightThemeStatus.text = StringsHandler.bt_on_list [LanguagesDetector.languageToUse];
				bt_nightThemeStatus.color = GameStatus.correctSequenceColor [indexColor];
			} else {
				bt_nightThemeStatus.text = StringsHandler.bt_off_list [LanguagesDetector.languageToUse];
				bt_nightThemeStatus.color = GameStatus.warningColor [indexColor];
			}
		}
	}

	/// <summary>
	/// Uses the same color pattern, but while logged in the button shows the logout text and while
	/// logged out the login text, so it names the action rather than the state.
	/// </summary>
	public void setTextLoginStatus(){

		if(PreferencesGetter.isNightThemeOn){
			indexColor = (int)Theme.NIGHT;
		}else{
			indexColor = (int)Theme.DAY;
		}

		if (PreferencesGetter.isLoginOn) {
			bt_gameCenterStatus.text = StringsHandler.bt_logout_list [LanguagesDetector.languageToUse];
			bt_gameCenterStatus.color = GameStatus.correctSequenceColor [indexColor];
		} else {
			bt_gameCenterStatus.text = StringsHandler.bt_login_list [LanguagesDetector.languageToUse];
			bt_gameCenterStatus.color = GameStatus.warningColor [indexColor];
		}
	}

	void Update () {
	
	}
}
