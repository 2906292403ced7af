/*
 * Wraps PlayerPrefs with one static getter and setter per stored setting, record or unlock flag,
 * each keyed by a private string constant. Music, sound, the login wish and the night theme are
 * stored inverted, with 1 meaning off, so a missing key, which reads as 0, reads as on. Their
 * setters take no argument and flip the stored value. Login status, bonus unlocks and the no-ads
 * flag use 1 for on. Best points and best target are written as given, while SetSeconds writes
 * only a larger value.
 */
using UnityEngine;

public class PlayerPrefsManager : MonoBehaviour {

	//keys with PlayerPrefences

	const string NO_FIRST_LAUNCH_KEY = "no_first_launch";

	//game settings
	const string MUSIC_ON = "is music on";
	const string SOUND_ON = "is sound on";
	const string LOGIN_ON = "is login on";
	const string NIGHT_ON = "is night on"; //1 night

	//game points
	const string BEST_POINTS = "best_points";

	//highest target
	const string BEST_TARGET = "best_target";

	//time
	const string TIME_SECONDS = "time_seconds";

	//login
	const string WANT_LOGIN = "want_login";

	//bonus
	const string FREEZ_BONUS = "freez"; //0 = locked, 1 = unlocked
	const string SKIP_BONUS = "skips";
	const string MULTIPLY_BONUS = "multiply";

	const string NO_ADS = "no_ads";

	const string APPRATER = "app_rater";

	/// <summary>
	/// PreferencesGetter reads and writes this counter and treats 100 as a stop value.
	/// </summary>
	public static void SetAppRaterCounter(int c){
		PlayerPrefs.SetInt (APPRATER, c);
	}

	public static void SetNoAds(){
		PlayerPrefs.SetInt (NO_ADS, 1);
	}

	public static void SetSeconds(int seconds){
		// Keeps the stored value as a maximum: with 90 stored, 75 is ignored and 120 replaces it.
		if (seconds > GetTimeSeconds ()) {
			PlayerPrefs.SetInt (TIME_SECONDS, seconds);
		}
	}

	public static void SetBestPoints(int points){
		PlayerPrefs.SetInt (BEST_POINTS, points);
	}
		
	public static void SetBestTarget(int target){
		PlayerPrefs.SetInt (BEST_TARGET, target);
	}

	public static void SetReturningPlayer(){
		PlayerPrefs.SetInt (NO_FIRST_LAUNCH_KEY, 1);
	}

	public static void SetMusicStatus(){

		//convert from Boolean status to int status
		bool status = !GetIsMusicOn ();
		int statusToInt;

		// Flips the current state: when music reads on, status becomes false and 1 is written, so
		// the next GetIsMusicOn returns false.
		if (status == false) {
			statusToInt = 1;
		} else {
			statusToInt = 0;
		}
		PlayerPrefs.SetInt (MUSIC_ON, statusToInt);
	}

	public static void SetSoundStatus(){

		//convert from Boolean status to int status
		bool status = !GetIsSoundOn ();
		int statusToInt;

		if (status == false) {
			statusToInt = 1;
		} else {
			statusToInt = 0;
		}
		PlayerPrefs.SetInt (SOUND_ON, statusToInt);
	}

	public static void SetWantLogin(){

		//convert from Boolean status to int status
		bool status = !GetWantLogin ();
		int statusToInt;

		if (status == false) {
			statusToInt = 1;
		} else {
			statusToInt = 0;
		}
		PlayerPrefs.SetInt (WANT_LOGIN, statusToInt);
	}

	public static void SetLoginStatus(bool isOn){

		//convert from Boolean status to int status
		int statusToInt;

		// Unlike the toggles above, this stores the value passed in directly, with 1 meaning on.
		if (isOn == false) {
			statusToInt = 0;
		} else {
			statusToInt = 1;
		}
		PlayerPrefs.SetInt (LOGIN_ON, statusToInt);
	}

	public static void SetNightThemeStatus(){

		//convert from Boolean status to int status
		bool status = !GetIsNightThemeOn ();
		int statusToInt;

		if (status == false) {
			statusToInt = 1;
		} else {
			statusToInt = 0;
		}
		PlayerPrefs.SetInt (NIGHT_ON, statusToInt);
	}

	public static void SetFreezStatus(){
		PlayerPrefs.SetInt (FREEZ_BONUS, 1); //0 = locked, 1 = unlocked
	}
		
	public static void SetSkipStatus(){
		PlayerPrefs.SetInt (SKIP_BONUS, 1);
	}

	public static void SetMultiplyStatus(){
		PlayerPrefs.SetInt (MULTIPLY_BONUS, 1);
	}

	//get methods
	public static int GetAppRaterCounter(){
		return PlayerPrefs.GetInt (APPRATER);
	}

	public static int GetTimeSeconds(){
		return PlayerPrefs.GetInt (TIME_SECONDS);
	}

	public static int GetBestPoints(){
		return PlayerPrefs.GetInt (BEST_POINTS);
	}
		
	public static int GetBestTarget(){
		return PlayerPrefs.GetInt (BEST_TARGET);
	}

	public static bool IsReturningPlayer(){
		// A key that was never set reads 0, so a first launch returns false until
		// SetReturningPlayer runs.
		if (getIntFirstLunch () == 1) {
			return true;
		} 

		return false;
	}

	public static int getIntFirstLunch(){
		return PlayerPrefs.GetInt (NO_FIRST_LAUNCH_KEY);
	}

	public static bool GetIsMusicOn() {
		// Stored 1 means off; any other value, including the 0 of a missing key, means on.
		if (PlayerPrefs.GetInt (MUSIC_ON) == 1) {
			return false;
		} else {
			return true;
		}
	}

	public static bool GetFreez() {
		// The unlock getters treat any nonzero value as unlocked.
		if (PlayerPrefs.GetInt (FREEZ_BONUS) == 0) {
			return false;
		} else { 
			return true;
		}
	}

	public static bool GetSkip() {
		if (PlayerPrefs.GetInt (SKIP_BONUS) == 0) {
			return false;
		} else { 
			return true;
		}
	}

	public static bool GetMultiply() {
		if (PlayerPrefs.GetInt (MULTIPLY_BONUS) == 0) {
			return false;
		} else { 
			return true;
		}
	}

	public static bool GetIsSoundOn() {
		if (PlayerPrefs.GetInt (SOUND_ON) == 1) {
			return false;
		} else {
			return true;
		}
	}

	public static bool GetIsLoginOn() {
		if (PlayerPrefs.GetInt (LOGIN_ON) == 0) {
			return false;
		} else {
			return true;
		}
	}

	public static bool GetWantLogin() {
		if (PlayerPrefs.GetInt (WANT_LOGIN) == 1) {
			return false;
		} else {
			return true;
		}
	}

	public static bool GetIsNightThemeOn() {
		// With no saved value this returns true, so the night theme is the default.
		if (PlayerPrefs.GetInt (NIGHT_ON) == 1) {
			return false;
		} else {
			return true;
		}
	}

	public static bool GetIsNoAds() {
		if (PlayerPrefs.GetInt (NO_ADS) == 0) {
			return false;
		} else {
			return true;
		}
	}
}
