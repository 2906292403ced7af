/*
 * Runs the main game's timer: StartCountDown schedules UpdateTimeText and GrowTimePlayed once per
 * second, and StopCountDown cancels both and sets GameStatus.isPause. Each tick either burns one
 * freeze second or takes one second off timeLeft, turning the text to the warning color in the
 * last four seconds. At zero it submits scores, marks the tiles still in the grid's track, then
 * calls GameOver after two seconds and LoadLoseScene after timeToChangeScene. The GrowTime methods
 * add seconds but leave the timer stopped, so a later StartCountDown is needed to resume.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using UnityEngine.SceneManagement;

public class Countdown : MonoBehaviour {

	/// <summary>
	/// Seconds remaining; ticks clamp it at 0, and ResumeEveryThing resets it to 60.
	/// </summary>
	public int timeLeft = 60;
	public AudioClip audioClip_warning;
	public AudioClip audioClip_end;
	public Text text;
	public GameObject timeObj;

	/// <summary>
	/// Seconds the countdown has been ticking, frozen seconds included, since GrowTimePlayed runs
	/// apart from the freeze logic; passed to PlayerPrefsManager.SetSeconds at game over.
	/// </summary>
	public int playedTime = 0;
	public float timeToChangeScene;
	/// <summary>
	/// Index into the GameStatus color arrays, picked from the night or day theme in Start.
	/// </summary>
	public int indexColor;

	//custom for special bonuses
	public bool isFreezTime = false;
	/// <summary>
	/// Counts frozen ticks; the freeze ends when this reaches 5.
	/// </summary>
	public int timeOfFreez = 0;

	public void FreezTheTime(){
		
		isFreezTime = true;
		// Frozen time shows the default color; the grow methods leave the color alone while frozen
		// so it stays that way.
		text.color = GameStatus.defaultColor[indexColor];
		
	}


	// Use this for initialization
	void Start () {

		//the color cooresponds index of the array list
		if(PreferencesGetter.isNightThemeOn){
			indexColor = (int)Theme.NIGHT;
		}else{
			indexColor = (int)Theme.DAY;
		}

		text.text = timeLeft.ToString () + "s";
		text.color = GameStatus.timerColor[indexColor];

		//start record play video of game
		Everyplay.StartRecording();
	}
	
	public void ResumeEveryThing(){
		if(timeLeft == 0) {
			// Runs only when time has run out and before timeLeft is reset, so the scene's timer
			// still reads 0, below the resume check's limit of 5, and the resume trigger plays.
			Countdown.WarningAnimation_Resume();
		}
		// Does not restart ticking; StartCountDown must follow.
		timeLeft = 60;
		playedTime = 0;
		//custom for special bonuses
		timeOfFreez = 0;
		isFreezTime = false;
		
		text.text = timeLeft.ToString () + "s";
		text.color = GameStatus.timerColor[indexColor];
	}

	public void GrowTimePlayed(){
		playedTime = playedTime + 1;
        // Achievements fire when played time reaches 180, 300 and 600 seconds, that is three, five
        // and ten minutes.
        if (playedTime == 180 || playedTime == 300 || playedTime == 600)
        {
            GameServiceManager.UnlockDurationGame(playedTime);
        }
	}

	//update time left
	void UpdateTimeText () {
		
		if(isFreezTime){
			timeOfFreez++;
			print("TIME OF FREEEEEEZ =" + timeOfFreez);

			//remove 1 time of 5 second
			if(timeOfFreez == 5){
				// After five frozen ticks the freeze ends; the color returns to warning when four
				// or fewer seconds remain, matching the non-frozen warning range.
				timeOfFreez = 0;
				isFreezTime = false;
				FindObjectOfType<UnlockSpecialBonusHandler>().SetFreezActiveStatus(false);
				if(timeLeft > 4){
					text.color = GameStatus.timerColor[indexColor];
				}else{
					text.color = GameStatus.warningColor[indexColor];
				}
			}
		}else{

			timeLeft--;
			// Clamps so a tick starting from 0 stays at 0 instead of showing a negative value.
			if (timeLeft < 0) {
				timeLeft = 0;
			}
			text.text = timeLeft.ToString () + "s";
			if (timeLeft >= 1 && timeLeft <= 4) {
				//audio warning plus change time color to red
				WarningAnimation_1sec ();
				if (PreferencesGetter.isSoundsOn == true) {
					PlayAudioClip.PlayClipAt (audioClip_warning, Vector3.zero);
				}
				text.color = GameStatus.warningColor[indexColor];
			} else if (timeLeft == 0) {
				WarningAnimation_GameOver ();
				GameObject.Find ("Button").SetActive (false);
				GameObject.Find ("Grid").GetComponent<Grid> ().DestoyAllConnection ();
				GameObject.Find ("Grid").GetComponent<Grid> ().DestroyAllBonus ();
				
				GameServiceManager.registerPointsToLeaderBoard (Points.gamePoints); //point leader board

				// Levels above 100 are reported as 100, and 0 or below are not reported; for
				// example target 137 registers 100.
				int temp_level = GameStatus.target;
				if (temp_level > 100) {
					temp_level = 100;
				}

				if (temp_level > 0) {
					GameServiceManager.registerLevelToLeaderBoard (temp_level);
				}

				GameObject musicO = GameObject.Find ("Persistent Music");
				MusicManager pm = musicO.GetComponent<MusicManager>();
				pm.StopMusic();

				//audio ending
				if (PreferencesGetter.isSoundsOn == true) {
					PlayAudioClip.PlayClipAt (audioClip_end, Vector3.zero);
				}
				// Stops both repeating calls, so playedTime stops growing before it is saved
				// below.
				CancelInvoke();
				GameStatus.isPause = true;

				GameObject go = GameObject.Find ("Grid");

				System.Collections.Generic.List<GameObject> temp_grid = go.GetComponent<Grid> ().GetGrid ();
				System.Collections.Generic.List<int> temp_list = go.GetComponent<Grid> ().GetTrack (); 

				PlayerPrefsManager.SetSeconds (playedTime);
				
				// Tiles whose index is in the track stay selected; all others are deselected and
				// faded, then each sprite is refreshed from its value and selection state.
				for (int i = 0; i < temp_grid.Count; i++) {
					if (!temp_list.Contains (i)) {
						temp_grid [i].GetComponent<Tile> ().SetSelected (false);
						temp_grid [i].GetComponent<Tile> ().GetComponent<Animator> ().SetTrigger ("transparante_trigger");
					} else {
						temp_grid [i].GetComponent<Tile> ().SetSelected (true);
					}
					temp_grid [i].GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("SpritesSelector").GetComponent<SpritesHandler> ().ChangeSprite (temp_grid [i].GetComponent<Tile> ().GetValue (), temp_grid [i].GetComponent<Tile> ().GetIsSelected ());
				}
				// GameOver animates the tiles out two seconds later, and LoadLoseScene follows
				// after a further timeToChangeScene.
				Invoke("GameOver", 2f);

			} else {
				text.color = GameStatus.timerColor[indexColor];
			}
		}
	}

	public static void WarningAnimation_1sec(){
		GameObject.Find("WarningOverlayBg").GetComponent<Animator>().SetTrigger("warning_1");
	}

	public static void WarningAnimation_GameOver(){
		Countdown atScene = FindObjectOfType<Countdown> ();
		// Triggers the game over overlay only when the scene's timer is exactly zero.
		if (atScene.timeLeft == 0) {
			GameObject.Find ("WarningOverlayBg").GetComponent<Animator> ().SetTrigger ("warning_2");
		}
	}

	public static void WarningAnimation_Resume(){
		Countdown atScene = FindObjectOfType<Countdown> ();
		if (atScene.timeLeft < 5) {
			GameObject.Find ("WarningOverlayBg").GetComponent<Animator> ().SetTrigger ("warning_resume");
		}
	}
	
	public void StartCountDown () 
	{
		GameStatus.isPause = false;
		// Cancelling first keeps repeated starts from stacking duplicate one-second tickers, which
		// would count down twice as fast.
		CancelInvoke ();
		InvokeRepeating ("UpdateTimeText", 1.0f, 1.0f);
		InvokeRepeating ("GrowTimePlayed", 1.0f, 1.0f);
	} 

	public void StopCountDown()
	{
		GameStatus.isPause = true;
		CancelInvoke ();
	} 

	public void GameOver(){
		// animate all tiles out
		var tiles = GameObject.FindGameObjectsWithTag("Tile");
		foreach(var currentTile in tiles) {
			currentTile.GetComponent<Animator>().SetTrigger("out_trigger");
		}
		Invoke("LoadLoseScene", timeToChangeScene);

	}

	public void GrowTimeBonus(int secondsToGrow){
		CancelInvoke ();
		timeLeft = timeLeft + secondsToGrow;
		// Leaves the timer stopped with isPause set; the caller must call StartCountDown to
		// resume.
		StopCountDown ();
		text.text = timeLeft.ToString () + "s";
		if (isFreezTime == false) {
			// The limit of 5 matches the 1 to 4 warning range of the tick, so added time can turn
			// the text back to the timer color.
			if (timeLeft < 5) {
				text.color = GameStatus.warningColor[indexColor];
			} else {
				text.color = GameStatus.timerColor[indexColor];
			}
		}
	}

	/// <summary>
	/// Same effect as GrowTimeBonus: adds seconds and leaves the countdown stopped.
	/// </summary>
	public void GrowTimeNOBonus(int secondsToGrow){
		CancelInvoke ();
		timeLeft = timeLeft + secondsToGrow;
		StopCountDown ();
		text.text = timeLeft.ToString () + "s";
		if (isFreezTime == false) {
			if (timeLeft < 5) {
				text.color = GameStatus.warningColor[indexColor];
			} else {
				text.color = GameStatus.timerColor[indexColor];
			}
		}
	}
		
	public void AnimateTime(){
		this.timeObj.GetComponent<Animator>().SetTrigger("time_zoom");
	}

	public void LoadLoseScene(){

        //send analytic of lose level
        GameAnalyticsSDK.GameAnalytics.NewProgressionEvent(GameAnalyticsSDK.GA_Progression.GAProgressionStatus.GAProgressionStatusFail,System.Convert.ToString(GameStatus.target));
		print("Game Over on level "+GameStatus.target);

		//end record video gameplay
		Everyplay.StopRecording();
		Everyplay.SetMetadata("level",GameStatus.target);
		Everyplay.SetMetadata("level_name",GameStatus.AmountInWords(GameStatus.target));
		Everyplay.SetMetadata("score",Points.gamePoints);

		//load game over scene
		FindObjectOfType<LevelManager> ().LoadGameOver ();
	}
}
