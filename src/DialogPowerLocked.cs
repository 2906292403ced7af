/*
 * Shows a dialog explaining a locked power-up: ShowDialog fills in the localized title,
 * description and matching icon, stops the main countdown and hides the in-game buttons. Continue
 * plays the disappear animation and, 0.35 seconds later, restarts the countdown, hides the panel
 * and shows the buttons again. The localized strings are read once in Start, indexed by the
 * detected language.
 */
using UnityEngine;
using UnityEngine.UI;

public class DialogPowerLocked : MonoBehaviour {

	public Text titleTXT, descriptionTXT;
    private string string_title_freez, string_title_skip, string_title_multiply;

	private string string_description_freez, string_description_skip, string_description_multiply;

    public Image imageLocked;
    
    /// <summary>
    /// Icons for freez, skip and multiply at indices 0, 1 and 2, so at least three entries are
    /// needed.
    /// </summary>
    public Sprite[] imagesSprites;

    public GameObject panelDialog, toolFreez, toolSkip, toolMultiply;
    
    /// <summary>
    /// Set when the dialog opens and cleared on the first Continue press, so repeated presses
    /// schedule only one removal.
    /// </summary>
    private bool clickable;

    // Use this for initialization
    void Start () {
        //retrive text depending current selected locale
        string_title_freez = StringsHandler.powerup_title_freeze_list[LanguagesDetector.languageToUse];
        string_description_freez = StringsHandler.powerup_description_freeze_list[LanguagesDetector.languageToUse];

        string_title_skip = StringsHandler.powerup_title_skip_list[LanguagesDetector.languageToUse];
        string_description_skip = StringsHandler.powerup_description_skip_list[LanguagesDetector.languageToUse];

        string_title_multiply = StringsHandler.powerup_title_multiply_list[LanguagesDetector.languageToUse];
        string_description_multiply = StringsHandler.powerup_description_multiply_list[LanguagesDetector.languageToUse];

    }

    //to set text and show icon depending power clicked (locked)
    public void ShowDialog(string powerClicked)
    {
        // StopCountDown below sets isPause, so the dialog cannot be opened again while it is
        // showing or while the game is paused.
        if (GameStatus.isPause == true) {
            return;
        }
        clickable = true;
        // An unrecognized name leaves the previous texts and icon in place but still opens the
        // dialog.
        if (powerClicked.Equals("freez")) {
			titleTXT.text = string_title_freez;
			descriptionTXT.text = string_description_freez;
			imageLocked.sprite = imagesSprites [0];
		} else if (powerClicked.Equals("skip")) {
			titleTXT.text = string_title_skip;
			descriptionTXT.text = string_description_skip;
			imageLocked.sprite = imagesSprites [1];
		} else if (powerClicked.Equals("multiply")) {
			titleTXT.text = string_title_multiply;
			descriptionTXT.text = string_description_multiply;
			imageLocked.sprite = imagesSprites [2];
		}

		GameObject.Find ("Timer").GetComponent<Countdown> ().StopCountDown ();

        //turn visible
		panelDialog.SetActive (true);
        GetComponent<Animator>().SetTrigger("appear");

		//hide buttons
		SetVisibleOrNotTexts (false);
    }

	//when turn visible dialog (off its a false)
	public void SetVisibleOrNotTexts(bool isVisible){
		GameObject.Find ("Button").GetComponent<Image> ().enabled = isVisible; //tree dots
		GameObject.Find ("CurrentCounterText").GetComponent<Text> ().enabled = isVisible; //counter text
		toolFreez.SetActive(isVisible);
		toolSkip.SetActive(isVisible);
		toolMultiply.SetActive(isVisible);
	}

    //when user press "continue" button starts animation out
    public void OnContinuePressed()
    {
        if (clickable == true) {
            clickable = false;
            //turn invisible
            GetComponent<Animator>().SetTrigger("disappear");
            // The delay lets the disappear animation run before the panel is deactivated.
            Invoke("RemovePanelWithDelay", 0.35f);
        }

    }

    //remove panel and scene start again
    public void RemovePanelWithDelay()
    {
		// Restarting clears isPause, which lets ShowDialog open again.
		GameObject.Find ("Timer").GetComponent<Countdown> ().StartCountDown ();
        panelDialog.SetActive(false);
		//show buttons
		SetVisibleOrNotTexts (true);
    }
}
