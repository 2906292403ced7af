/*
 * Score logic for the second tutorial step, the same as the first except that Start forces
 * GameStatus.target to 2. It keeps a static sum, a selected-tile count and points, and colors the
 * target and prompt labels by theme. It has no points label, multiplier or unlock check.
 */
using UnityEngine;
using UnityEngine.UI;

public class Points_tutorial2 : MonoBehaviour {

	public static int gamePoints;
	public static int currentCalculator;
	public static int currentCounterSelectedTile;

	public Text targetText;
	public Text currentCounterText;
	public int indexColor;

	// Use this for initialization
	void Start () {
		if (PreferencesGetter.isNightThemeOn) {
			indexColor = (int)Theme.NIGHT;
		} else {
			indexColor = (int)Theme.DAY;
		}

		//force the target
		GameStatus.target = 2;

		// The target is forced first, so setTargetText, reached through ResetPointsAndCounterText,
		// shows 2.
		ResetAll();
		ResetPointsAndCounterText ();

	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public static void ResetAll(){
		// Static fields keep their values between scene loads, so each Start clears them.
		gamePoints = 0;
		currentCalculator = 0;
		currentCounterSelectedTile = 0;
	}

	public void setTargetText(){
		targetText.text = GameStatus.target.ToString();
		targetText.color = GameStatus.defaultColor [indexColor];
	}

	public void SetMakeANumberLabel(){
		currentCounterText.text = GameStatus.NewTargetText ();
		currentCounterText.color = GameStatus.defaultColor[indexColor];
		setTargetText();
	}

	public void ResetPointsAndCounterText(){
		currentCounterText.color = GameStatus.defaultColor[indexColor];
		SetCurrentCounterText(0);
	}

	public void SetCurrentCounterText(int addValue){
		// Zero means no tiles are counted, so the new-target prompt replaces the sum.
		if (addValue == 0) {
			SetMakeANumberLabel ();
		} else {
			currentCounterText.text = currentCalculator.ToString ();

			if  (currentCalculator == GameStatus.target) {
				// With target 2, a single tile of 2 only shows the warning, while tiles 1 and 1
				// reach the success text.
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
		// With the forced target of 2, pointsToAdd 3 adds 6.
		gamePoints += pointsToAdd * GameStatus.target;

	}

	public static void GrowCurrentCalculator(int addValue) {
		currentCalculator += addValue;
	}

	public static void GrowCurrentCounterSelectedTile(){
		currentCounterSelectedTile++;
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

	public static void DrowngradeCurrentCalculator(int removeValue) {
		currentCalculator -= removeValue;
	}

	public static void DowngradeCurrentCounterSelectedTile(){
		currentCounterSelectedTile--;

		// Clamped at zero, so extra deselects cannot make the count negative.
		if (currentCounterSelectedTile < 0) {
			currentCounterSelectedTile = 0;
		}
	}

}
