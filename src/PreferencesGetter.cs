/*
 * Loads saved settings into static fields in Start, so other scripts can read them without
 * touching PlayerPrefs. It also keeps the app rater counter in step with its stored copy. When
 * isThemeDayAvailable is false the night theme is forced on, and when isSamsung is true the no-ads
 * flag is set before it is read.
 */
using UnityEngine;

public class PreferencesGetter : MonoBehaviour {

	public static bool isThemeDayAvailable;
	public static bool isMusicOn;
	public static bool isSoundsOn;
	public static bool isLoginOn;
	public static bool isNightThemeOn;
	public static bool wantLogin;
	public static bool isFreezUnlocked;
	public static bool isSkipUnloked;
	public static bool isMultiplyUnlocked;
	public static bool isNoAds;
	public static int consecutiveGames;

	public static bool isSamsung = false;

	public static int appRaterPopUpCounter;
	public GameObject facebook;

	void Start(){

		Instantiate (facebook, Vector3.zero, Quaternion.identity);

		consecutiveGames = 0;
		isMusicOn = PlayerPrefsManager.GetIsMusicOn ();
		isSoundsOn = PlayerPrefsManager.GetIsSoundOn ();
		isLoginOn = PlayerPrefsManager.GetIsLoginOn ();

		//Force to night theme is day theme is not available for some devices
		if (isThemeDayAvailable) {
			isNightThemeOn = PlayerPrefsManager.GetIsNightThemeOn ();
		} else {
			isNightThemeOn = true;
			// SetNightThemeStatus toggles, so it is called only when the stored value says day;
			// this makes the saved setting match the forced one.
			if (PlayerPrefsManager.GetIsNightThemeOn () == false) {
				PlayerPrefsManager.SetNightThemeStatus ();
			}
		}

		wantLogin = PlayerPrefsManager.GetWantLogin ();
		isFreezUnlocked = PlayerPrefsManager.GetFreez ();
		isSkipUnloked = PlayerPrefsManager.GetSkip ();
		isMultiplyUnlocked = PlayerPrefsManager.GetMultiply ();

		if (isSamsung) {
			SetNoAds ();
		}

		isNoAds = PlayerPrefsManager.GetIsNoAds ();
		appRaterPopUpCounter = PlayerPrefsManager.GetAppRaterCounter ();

		IncreseCounterAppRater ();

		print ("freez unlock =" + isFreezUnlocked);
		print ("skip unlock =" + isSkipUnloked);
		print ("multiply unlock =" + isMultiplyUnlocked);
		print (" NO ADS?" + isNoAds);
		print (" APPRATER?" + appRaterPopUpCounter);
	}

	public static void IncreseCounterAppRater(){
		// 100 is a stop value: below it each call adds one, so a stored 4 becomes 5, while at
		// exactly 100 nothing is written.
		if (PlayerPrefsManager.GetAppRaterCounter () != 100) {
			appRaterPopUpCounter = PlayerPrefsManager.GetAppRaterCounter () + 1;
			PlayerPrefsManager.SetAppRaterCounter (appRaterPopUpCounter);
		} else {
			appRaterPopUpCounter = 100;
		}
	}

	public static void DontShowAppRaterAnimore(){
		appRaterPopUpCounter = 100;
		PlayerPrefsManager.SetAppRaterCounter (appRaterPopUpCounter);
	}

	public static void ResetAppRaterCounter(){
		appRaterPopUpCounter = 0;
		PlayerPrefsManager.SetAppRaterCounter (appRaterPopUpCounter);
	}

	public static void SetNoAds(){
		// Writes only the first time; later calls just log the current flag.
		if (PlayerPrefsManager.GetIsNoAds () == false) {
			PlayerPrefsManager.SetNoAds ();
			isNoAds = PlayerPrefsManager.GetIsNoAds ();
		}
		print (" NO ADS? " + isNoAds);
	}
}
