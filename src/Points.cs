/*
 * Holds the running score and the current tile selection in static fields, and shows them on three
 * Text labels colored by theme. Callers add and remove values through the static Grow and
 * Downgrade methods, then call SetCurrentCounterText to show the sum. GrowGamePoints turns a
 * completed selection into score and doubles it once after MultiplyPoints. ResetAll clears every
 * counter and sets the points animation back to idle if a doubling was pending.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;


public class Points : MonoBehaviour {

	/// <summary>
	/// Static, so the score is shared by every Points instance and keeps its value until ResetAll
	/// or ResetGamePoints.
	/// </summary>
	public static int gamePoints = 0;
	public static int currentCalculator;
	public static int currentCounterSelectedTile;

	public Text targetText;
	public Text pointsText;
	public Text currentCounterText;
	public int indexColor;

	public static bool isToMultiply;

	void Start(){

		if (PreferencesGetter.isNightThemeOn) {
			indexColor = (int)Theme.NIGHT;
		} else {
			indexColor = (int)Theme.DAY;
		}

		ResetAll();
		ResetPointsAndCounterText ();
		pointsText.color = GameStatus.pointsColor [indexColor];
	}

	public void ResumeEveryThing(){
		ResetAll();
		ResetPointsAndCounterText ();
		pointsText.color = GameStatus.pointsColor [indexColor];
		pointsText.text = gamePoints.ToString ();
	}

	public static void ResetAll(){
		gamePoints = 0;
		currentCalculator = 0;
		currentCounterSelectedTile = 0;

		//check if was in muilitt mode
		if (isToMultiply) {
			GameObject.Find ("PointsText").GetComponent<Animator> ().SetTrigger ("points_idle");
		}

		isToMultiply = false;
	}

	public void setTargetText(){
		targetText.text = GameStatus.target.ToString();
		targetText.color = GameStatus.defaultColor[indexColor];
	}

	public void SetMakeANumberLabel(){
		currentCounterText.text = GameStatus.NewTargetText ();
		currentCounterText.color = GameStatus.defaultColor[indexColor];
		setTargetText();
	}

	public void SetMakeANumberLabelWithDelay(){
		Invoke("SetMakeANumberLabel", 0.5f);
	}

	public void ResetPointsAndCounterText(){
		currentCounterText.color = GameStatus.defaultColor[indexColor];
		SetCurrentCounterText(0);
	}

	public void SetCurrentCounterText(int addValue){
		// A zero addValue means nothing is selected, so the prompt for a new target is shown
		// instead of a sum.
		if (addValue == 0) {
			SetMakeANumberLabel ();
		} else {
			currentCounterText.text = currentCalculator.ToString ();

			if  (currentCalculator == GameStatus.target) {
				// A match needs at least two tiles: with target 5, tiles 2 and 3 show success,
				// while a single 5 only shows the warning text.
				if (currentCounterSelectedTile >= 2) {
					currentCounterText.color = GameStatus.correctSequenceColor [indexColor];
					currentCounterText.text = GameStatus.FoundTargetText ();
					targetText.color = GameStatus.correctSequenceColor [indexColor];
				} else {
					currentCounterText.color = GameStatus.warningColor [indexColor];
					currentCounterText.text = GameStatus.selectMoreTilesText;
					targetText.color = GameStatus.correctSequenceColor [indexColor];
				}
			} else {
				currentCounterText.color = GameStatus.defaultColor [indexColor];
				targetText.color = GameStatus.defaultColor [indexColor];
			}
		}

	}

	public void GrowGamePoints(int pointsToAdd) {
		// With pointsToAdd 3 and target 5 this adds 15, or 30 when the multiplier is armed; the
		// multiplier is then cleared.
		gamePoints += pointsToAdd * GameStatus.target;

		//if game was in multiply mode
		if (isToMultiply) {
			gamePoints += pointsToAdd * GameStatus.target;
			pointsText.text = gamePoints.ToString();
			isToMultiply = false;
			GameObject.Find ("PointsText").GetComponent<Animator> ().SetTrigger ("points_idle");
		} else {
			pointsText.text = gamePoints.ToString();
		}
	
		if (GameStatus.debug) {
			// The multiply bonus unlocks once the score reaches 4000, or 10 in debug mode, and
			// only while it is still locked.
			if (gamePoints >= 10 && PreferencesGetter.isMultiplyUnlocked == false) {
				FindObjectOfType<UnlockSpecialBonusHandler> ().UnlockMultiply ();
			}
		} else {
			if (gamePoints >= 4000 && PreferencesGetter.isMultiplyUnlocked == false) {
				FindObjectOfType<UnlockSpecialBonusHandler> ().UnlockMultiply ();
			}
		}

		TryUnlockAchievementpoints (gamePoints);
	}


	public void TryUnlockAchievementpoints(int gamePoints){
		// Below 250 no achievement call is made.
		if (gamePoints >= 250) {		
			GameServiceManager.UnlockAchievementsPoints (gamePoints);
		}
	}

	public void MultiplyPoints(){
		isToMultiply = true;
		GameObject.Find ("PointsText").GetComponent<Animator> ().SetTrigger ("points_zoom");
	}

	public static void GrowCurrentCalculator(int addValue) {
		currentCalculator += addValue;
	}

	public static void DrowngradeCurrentCalculator(int removeValue) {
		currentCalculator -= removeValue;
	}

	public static void GrowCurrentCounterSelectedTile(){
		currentCounterSelectedTile++;
	}

	public static void DowngradeCurrentCounterSelectedTile(){
		currentCounterSelectedTile--;

		// The count is clamped at zero, so extra deselects cannot make it negative.
		if (currentCounterSelectedTile < 0) {
			currentCounterSelectedTile = 0;
		}
	}

	//resets
	public static void ResetGamePoints() {
		gamePoints = 0;
	}

	public static void ResetCurrentCalculator() {
		currentCalculator = 0;
	}

	public static void ResetCurrentCounterSelectedTile(){
		currentCounterSelectedTile = 0;
	}

}
