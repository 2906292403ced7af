using UnityEngine;
using UnityEngine.UI;

public class DialogPowerUnLocked : MonoBehaviour {

	public Text titleTXT, descriptionTXT;
    string string_title, string_description;
    
    public Image imageLocked;
    
    public Sprite[] imagesSprites;

    public GameObject panelDialog, toolFreez, toolSkip, toolMultiply;
    
    bool clickable;

    // Use this for initialization
    void Start () {
        //retrive text depending current selected locale
        string_title = StringsHandler.powerup_title_unlocked_list[LanguagesDetector.languageToUse];
        string_description = StringsHandler.powerup_description_unlocked_list[LanguagesDetector.languageToUse];

        titleTXT.text = string_title;
        descriptionTXT.text = string_description;
    }

    //to show icon depending power clicked
    public void ShowDialog(string powerClicked)
    {
        if (GameStatus.isPause == true) {
            return;
        }
        clickable = true;

        if (powerClicked.Equals("freez")) {
            imageLocked.sprite = imagesSprites[0];
        } else if (powerClicked.Equals("skip")) {
			imageLocked.sprite = imagesSprites[1];
		} else if (powerClicked.Equals("multiply")) {
			imageLocked.sprite = imagesSprites[2];
		}

		GameObject.Find ("Timer").GetComponent<Countdown> ().StopCountDown ();

        //turn visible
        panelDialog.SetActive(true);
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

    public void AutoShow(string powered) {
        ShowDialog(powered);
    }

    //when user press "continue" button starts animation out
    public void OnContinuePressed()
    {
        if (clickable == true) {
            clickable = false;
            //turn invisible
            GetComponent<Animator>().SetTrigger("disappear");
            Invoke("RemovePanelWithDelay", 0.35f);
        }

    }

    //remove panel and scene start again
    public void RemovePanelWithDelay()
    {
		GameObject.Find ("Timer").GetComponent<Countdown> ().StartCountDown ();
        panelDialog.SetActive(false);
		//show buttons
		SetVisibleOrNotTexts (true);
		
    }
}
