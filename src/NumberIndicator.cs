/*
 * Shows the current target number on a badge drawn for the active theme, and resets the target to
 * 1 when the scene starts. It also passes pause, resume and level-up actions on to the Timer and
 * Grid objects, which it finds by name.
 */
using UnityEngine;
using UnityEngine.UI;

public class NumberIndicator : MonoBehaviour {

	public Sprite[] numberIndicatorBackGrounds;

	public Text t; //text

	private int indexColor;

	public bool isFirsTime = true;

	// Use this for initialization
	void Start () {
		GameStatus.target = 1;

		if (PreferencesGetter.isNightThemeOn) {
			indexColor = (int)Theme.NIGHT;
		} else {
			indexColor = (int)Theme.DAY;
		}

		// Only the day theme recolors the label; at night the text keeps the color set on the
		// component.
		if (indexColor == (int)Theme.DAY) {
			t.color = GameStatus.labelOnSecondaryButtonColor [indexColor];
		}
		GetComponent<Image>().sprite = numberIndicatorBackGrounds[indexColor];

		ChangeText ();

	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void ChangeText(){
		t.text = GameStatus.target.ToString();
	}

	public void StartToAnimate(){
		ChangeText ();
		GetComponent<Animator> ().SetTrigger ("moveNumbers");
	}

	public void PauseGame(){
		GameObject.Find ("Timer").GetComponent<Countdown> ().StopCountDown ();
	}

	public void ResumeGame(){
		GameStatus.isPause = false;
		GameStatus.isAnimationHand = false;
		GameObject.Find ("Timer").GetComponent<Countdown> ().StartCountDown ();
		// The grid is emptied before it is regenerated, so the rebuild starts from no tiles.
		GameObject.Find ("Grid").GetComponent <Grid>().DestroyEveryThings();
		GameObject.Find ("Grid").GetComponent <Grid>().RegenerateAllGrid();
	}

	public void GrowLevelPoints(){
		// The first call after SetIsFirstTime only clears the flag; every later call calls
		// GrowTimeNOBonus(2) and plays the timer zoom.
		if (isFirsTime) {
			isFirsTime = false;
			} else {
			GameObject.Find ("Timer").GetComponent<Countdown>().GrowTimeNOBonus(2);
			GameObject.Find("TimerText").GetComponent<Animator>().SetTrigger("time_zoom");
		}
	}

	public void SetIsFirstTime(){
		isFirsTime = true;
	}
}
