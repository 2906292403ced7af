/*
 * Holds the game's shared static state: two-theme colour palettes, localized label texts, and the
 * current target number that the player must make. Start resets the target to 1 and loads the
 * language's texts and number words. UpdateTarget advances the target and reports progress to
 * GameAnalytics. It also unlocks the skip bonus and achievements and refreshes the on-screen
 * indicators. FoundTargetText and NewTargetText build the on-screen phrases, and these rely on
 * Start having filled targetInWordsArray first.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Prime31;
using GameAnalyticsSDK;

public class GameStatus : MonoBehaviour
{
	/// <summary>
	/// Each palette array holds one colour per theme at index 0 and 1, with channels written as
	/// 0–255 values divided by 255; the three-argument Color constructor leaves alpha at 1.
	/// </summary>
	public static Color[] correctSequenceColor = new Color[]{
		new Color(163.0f/255.0f, 255.0f / 255.0f, 0 , 1f),
		new Color(36.0f/255.0f, 161.0f / 255.0f, 19.0f/255.0f)
	};
	public static Color[] warningColor = new Color[]{
		new Color(250.0f/255.0f, 41.0f / 255.0f, 79.0f / 255.0f),
		new Color(250.0f/255.0f, 41.0f / 255.0f, 79.0f / 255.0f)
	};
	public static Color[] defaultColor = new Color[]{
		new Color(170.0f/255.0f, 241.0f / 255.0f, 242.0f / 255.0f),
		new Color(20.0f/255.0f, 149.0f / 255.0f, 160.0f / 255.0f)
	};
	public static Color[] timerColor = new Color[]{
		new Color(1 , 227.0f / 255.0f, 0  ),
		new Color(250.0f/255.0f, 115.0f / 255.0f, 33.0f / 255.0f)
	};
	public static Color[] pointsColor = new Color[]{
		new Color(253.0f/255.0f, 1 , 246.0f / 255.0f),
		new Color(26f/255.0f, 190.0f / 255.0f, 206.0f / 255.0f)
	};
	public static Color[] gameOverTopColor = new Color[]{
		new Color(1.0f , 227 / 255.0f, 0 ),
		new Color(1.0f , 227 / 255.0f, 0 )
	};
	public static Color[] cellValueColor = new Color[]{
		new Color(207f/255.0f, 253.0f / 255.0f, 1),
		new Color(135.0f/255.0f, 130.0f / 255.0f, 127.0f / 255.0f)
	};
	public static Color[] cellLabelColor = new Color[]{
		new Color(26f/255.0f, 190.0f / 255.0f, 206.0f / 255.0f),
		new Color(87f/255.0f, 73.0f / 255.0f, 65.0f / 255.0f)
	};
	public static Color[] buttonTextColor = new Color[]{
		new Color(170.0f/255.0f, 239.0f / 255.0f, 242.0f / 255.0f),
		new Color(20.0f/255.0f, 149.0f / 255.0f, 160.0f / 255.0f),
	};
	public static Color[] labelOnPrimaryButtonColor = new Color[]{
		new Color(207f/255.0f, 253.0f / 255.0f, 1),
		new Color(251.0f/255.0f, 230.0f / 255.0f, 205.0f / 255.0f)
	};
	public static Color[] labelOnSecondaryButtonColor = new Color[]{
		new Color(20.0f/255.0f, 149.0f / 255.0f, 160.0f / 255.0f),
		new Color(207f/255.0f, 253.0f / 255.0f, 1)
	};

	public static bool isBonusSoundRunning = false;
	public static bool isAnimationHand = false;
	public static bool isTutorial = false;
	/// <summary>
	/// Static initializers read the language index once, when the class is first used, so the texts
	/// below stay fixed to that language even if LanguagesDetector changes later.
	/// </summary>
	public static int lenguageIndex = LanguagesDetector.languageToUse;
	public static bool debug = false;
	public static int target;
	public static string level;
	public static string selectMoreTilesText = StringsHandler.tooEasy_list[lenguageIndex];
	public static string makeAText;
	public static string ThatisText;
	public static string gameOverTarget = StringsHandler.level_list[lenguageIndex] + " ";
	public static string gameOverPoints = StringsHandler.points_list[lenguageIndex] + " ";
	public static string gameOverLabelTop = StringsHandler.bestScore_list[lenguageIndex];
	public static string gameOverLabelDefault = StringsHandler.gameOver_list[lenguageIndex];
	public static bool isPause = true;
	public static List<string> targetInWordsArray = new List<string>();
	public static List<int> targetsToUnlockAchievements = new List<int> () {10,20,30,40,50,60,70,80,90,96};
	/// <summary>
	/// When the language index is 0, NewTargetText appends "n " instead of " " to the prefix for
	/// these targets.
	/// </summary>
	public static List<int> targetWhitAnEnglish = new List<int> () {8,11,18,80,81,82,83,84,85,86,87,88,89};
	/// <summary>
	/// Reaching any of these targets triggers the camera's ScreensColorization in UpdateTarget.
	/// </summary>
	public static List<int> colorizeTarget = new List<int> () {10,20,30,40,50,60,70,80,90,100};
	public static bool animationRunning = false;

	public List<string> GetTargetInWords(){
		return targetInWordsArray;
	}

	/// <summary>
	/// The completion event is always sent with the old target and the start event with the new
	/// one. In tutorial mode the target never changes, so both events carry the same number.
	/// </summary>
	public static void UpdateTarget(){
		// GameAnalytics: Completed
		GameAnalytics.NewProgressionEvent (GA_Progression.GAProgressionStatus.GAProgressionStatusComplete, Convert.ToString(target));
		print ("Level " + target + " completed");

		if (!isTutorial) {
			target++;

			if(debug){
				// Debug mode moves the skip unlock to target 2 so it can be reached quickly; it
				// fires only once because the unlocked flag is checked.
				if (target == 2 && !PreferencesGetter.isSkipUnloked) {
					FindObjectOfType<UnlockSpecialBonusHandler>().UnlockSkip();
				}
			}else{
				if (target == 35 && !PreferencesGetter.isSkipUnloked) {
					FindObjectOfType<UnlockSpecialBonusHandler>().UnlockSkip();
				}
			}

			// The clamp keeps play at 100: completing 100 raises the target to 101, which is
			// pulled back to 100, and 100 is reported as started again.
			if (target > 100) {
				target = 100;
			}

			// The achievement check runs after the clamp, so it never sees a value above 100.
			TryUnlockLevelAchievements (target);

			GameObject.Find ("Points").GetComponent<Points> ().SetMakeANumberLabelWithDelay ();
			GameObject.Find ("NumberIndicator").GetComponent<NumberIndicator> ().StartToAnimate ();

			if (colorizeTarget.Contains (target)) {
				GameObject.Find ("Main Camera").GetComponent<ScreensColorization> ().AssigneColorization ();
			}
		}
		// GameAnalytics: Started
		GameAnalytics.NewProgressionEvent (GA_Progression.GAProgressionStatus.GAProgressionStatusStart, Convert.ToString(target));
		print ("Level " + target + " started");
	}

	/// <summary>
	/// Achievements unlock only at the targets listed in targetsToUnlockAchievements; repeated
	/// calls with the same level call the service again.
	/// </summary>
	public static void TryUnlockLevelAchievements(int level){
		if (targetsToUnlockAchievements.Contains (level)){
			GameServiceManager.unlockaAchievementLevel (level);
		}
	}

	// Use this for initialization
	public void Start ()
	{
		animationRunning = false;
		// Static fields outlive scenes, so the target is reset to 1 on every Start.
		target = 1;

		// For Japanese and Korean the number comes before this text, so no trailing space is added
		// here.
		if (LanguagesDetector.languageToUse == LanguagesDetector.JP || LanguagesDetector.languageToUse == LanguagesDetector.KO) {
			makeAText = StringsHandler.find_list[lenguageIndex];
		} else {
			makeAText = StringsHandler.find_list[lenguageIndex] + " ";
		}

		if (LanguagesDetector.languageToUse == LanguagesDetector.JP || LanguagesDetector.languageToUse == LanguagesDetector.KO) {
			ThatisText = StringsHandler.found_list[lenguageIndex];
		} else {

			ThatisText = StringsHandler.found_list[lenguageIndex] + " ";
		}

		// This list must be in place before AmountInWords is used, and it needs at least 100
		// entries because the target can reach 100.
		targetInWordsArray = StringsHandler.numbersInWords[lenguageIndex];

		// GameAnalytics: Started
		GameAnalytics.NewProgressionEvent (GA_Progression.GAProgressionStatus.GAProgressionStatusStart, Convert.ToString(target));
		print ("First Level " + target + " started");
	}

	public static string FoundTargetText(){
		// Japanese and Korean give the number first and then a space, for example "<words for 5>
		// <found text>"; the other languages give the text first.
		if (LanguagesDetector.languageToUse == LanguagesDetector.JP || LanguagesDetector.languageToUse == LanguagesDetector.KO) {
			return  AmountInWords(target) + " " + ThatisText;
		}
		return ThatisText + AmountInWords(target);
	}

	public static string NewTargetText(){
		if (LanguagesDetector.languageToUse == LanguagesDetector.JP || LanguagesDetector.languageToUse == LanguagesDetector.KO) {
			
			makeAText = StringsHandler.find_list[lenguageIndex];
			return  AmountInWords(target) + " " + makeAText;
		}if (LanguagesDetector.languageToUse == LanguagesDetector.EN && targetWhitAnEnglish.Contains(target)) {
			makeAText = StringsHandler.find_list[lenguageIndex] + "n ";
		} else {
			makeAText = StringsHandler.find_list[lenguageIndex] + " ";
		}
		return makeAText + AmountInWords(target);
	}

	/// <summary>
	/// Targets are 1-based: amount 1 reads element 0 and amount 100 reads element 99.
	/// </summary>
	public static string AmountInWords(int amount){
		return targetInWordsArray [amount - 1];
	}
}
