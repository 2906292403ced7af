/*
 * Runs the tutorial's ten-second timer, calling UpdateTimeText each second once started. The last
 * five seconds show the warning color and the last four also play a sound. At zero it hides the
 * bonus text, clears the grid's connections, marks the tracked tiles and saves the seconds since
 * the scene loaded. Two seconds later it animates the tiles and panel out, then reloads the
 * tutorial scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Countdown_tutorial : MonoBehaviour {

	public int timeLeft = 10;
	public AudioClip audioClip_warning;
	public Text text;

	public float timeToChangeScene;

	public int indexColor;

	// Use this for initialization
	void Start () {
		//depending level apply theme color to timer
		if(PreferencesGetter.isNightThemeOn){
			indexColor = (int)Theme.NIGHT;
		}else{
			indexColor = (int)Theme.DAY;
		}

		text.text = timeLeft.ToString () + "s";
		text.color = GameStatus.timerColor[indexColor];
	}
	
	//update time left
	void UpdateTimeText () {

		timeLeft--;
		if (timeLeft >= 1 && timeLeft <= 4) {
			if (PreferencesGetter.isSoundsOn == true) {
				PlayAudioClip.PlayClipAt (audioClip_warning, Vector3.zero);
			}
		}
		// Unlike the main timer, the warning color starts at 5 while the sound starts at 4.
		if (timeLeft <= 5) {
			text.color = GameStatus.warningColor[indexColor];
		} else {
			text.color = GameStatus.timerColor[indexColor];
		}
		text.text = timeLeft.ToString () + "s";
		if (timeLeft == 0) {
			// Stopping the ticker here keeps timeLeft from going below zero.
			CancelInvoke();
			
			GameObject.Find("BonusPoints").GetComponent<TimeBonusScript>().DisappearAnimation();

			//destroy all match showed (green line)
			GameObject.Find ("Grid").GetComponent<Grid_tutorial_3> ().DestoyAllConnection ();

			GameStatus.isPause = true;

			GameObject go = GameObject.Find ("Grid");
			System.Collections.Generic.List<GameObject> temp_grid =go.GetComponent<Grid_tutorial_3>().GetGrid();
			System.Collections.Generic.List<int> temp_list = go.GetComponent<Grid_tutorial_3>().GetTrack(); 
			
			// Saves whole seconds since the level loaded, truncated, rather than a count of ticks.
			int temp_time = (int)(Time.timeSinceLevelLoad);
			PlayerPrefsManager.SetSeconds (temp_time);
			
			// Tracked tiles stay selected; the rest are deselected and faded before every sprite
			// is refreshed.
			for (int i = 0; i < temp_grid.Count; i++ ) {
                if (!temp_list.Contains(i))
                {
                    temp_grid[i].GetComponent<Tile>().SetSelected(false);
                    temp_grid[i].GetComponent<Tile>().GetComponent<Animator>().SetTrigger("transparante_trigger");
                }
                else
                {
                    temp_grid[i].GetComponent<Tile>().SetSelected(true);
                }

                temp_grid[i].GetComponent<SpriteRenderer>().sprite = GameObject.Find("SpritesSelector").GetComponent<SpritesHandler>().ChangeSprite(temp_grid[i].GetComponent<Tile>().GetValue(), temp_grid[i].GetComponent<Tile>().GetIsSelected());
            }
			Invoke("GameOver",2f);
		}
	}
	
	public void StartCountDown () 
	{
		GameStatus.isPause = false;
		CancelInvoke ();
		InvokeRepeating ("UpdateTimeText", 1.0f, 1.0f);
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
		// animate dialog out
		var background = GameObject.Find("FadePanel");
		background.GetComponent<Animator>().SetTrigger("fade_out");

		Invoke("LoadScene", timeToChangeScene);
	}

	public void GrowTime(int secondsToGrow){
		CancelInvoke ();
		// Adds three extra seconds on top of secondsToGrow and restarts the ticker at once; for
		// example 4 left plus 3 gives 10.
		timeLeft = timeLeft + 2 + secondsToGrow + 1;
		InvokeRepeating ("UpdateTimeText", 1.0f, 1.0f);
	}

	public void GrowTimeTut(){
		// Stops the ticker and sets isPause, so time stays still until StartCountDown is called
		// again.
		StopCountDown ();
		CancelInvoke ();
		timeLeft = timeLeft + 2;
		text.text = timeLeft.ToString () + "s";
		if (timeLeft <= 5) {
			text.color = GameStatus.warningColor[indexColor];
		} else {
			text.color = GameStatus.timerColor[indexColor];
		}
		//animate
		GameObject.Find("TimerText").GetComponent<Animator>().SetTrigger("time_zoom");
	}

	public void LoadScene() {
		// Reloads the tutorial scene by name.
		FindObjectOfType<LevelManager> ().LoadLevel ("07_tutorial");
	}
}
