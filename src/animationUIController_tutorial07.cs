/*
 * Drives the end of the tutorial: it themes the start button and message, and on leaving either
 * asks for the game-services login choice or goes straight to the main scene. Each exit path
 * stores the target scene, plays fade and out animations, and calls LoadScene after
 * timeChangeLevel, which loads whatever scene was stored.
 */
using UnityEngine;
using UnityEngine.UI;
using Prime31;
using UnityEngine.SceneManagement;

public class animationUIController_tutorial07 : MonoBehaviour {

	public Sprite[] sprites_button_primary;

	public GameObject startBT;
	public GameObject messageTXT;
	public GameObject levelManager;
	public GameObject fadePanel;
	public GameObject pan;

	/// <summary>
	/// Read by LoadScene after the delay, so it must be set before the Invoke.
	/// </summary>
	private string sceneToLoad;

	public float timeChangeLevel;

	public AudioClip buttonSound;

	int indexColor;

	// Use this for initialization
	void Start () {
		if(PreferencesGetter.isNightThemeOn){
			indexColor = (int)Theme.NIGHT;
		}else{
			indexColor = (int)Theme.DAY;
		}

		messageTXT.GetComponent<Text>().color = GameStatus.defaultColor[indexColor];
		
		var bt1 = startBT.GetComponent<Button> ();

		SetButtonUI (bt1);
	}
	

	public void SetSceneToLoad (string scene){
		sceneToLoad = scene;
	}

	public string GetSceneToLoad(){
		return sceneToLoad;
	}

	public void AnimateOutUI (string sceneToCall){
		if (PreferencesGetter.isSoundsOn) {
			PlayAudioClip.PlayClipAt(buttonSound, startBT.transform.position);
		}
		
		SetSceneToLoad (sceneToCall);
		this.fadePanel.GetComponent<Animator>().SetTrigger("fade_out");

		this.messageTXT.GetComponent<Animator>().SetTrigger("text_out");
		this.startBT.GetComponent<Animator>().SetTrigger("play_out");
		Invoke("LoadScene", this.timeChangeLevel);
	}


	public void ShowMenu(){

		// Signed-in players skip the connect dialog and go straight to the main scene.
		if(!GameServiceManager.isSigned()){
			var dialog = GameObject.Find("DialogConnect");
			this.pan.SetActive(true);
			dialog.GetComponent<Animator>().SetTrigger("appear");
		}else{
			AnimateOutUI("00_Main");
		}

	}


	public void removeMenu(bool isToConnect){
		var dialog = GameObject.Find("DialogConnect");

		// Writes the preference only when the choice differs from the stored one; the analytics
		// event then follows the value read back, not the argument.
		if (PlayerPrefsManager.GetWantLogin() != isToConnect) {
			PlayerPrefsManager.SetWantLogin();
			PreferencesGetter.wantLogin = PlayerPrefsManager.GetWantLogin ();

			if (PreferencesGetter.wantLogin == true) {
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent ("Tutorial:GameServices:Yes");
			} else {
				GameAnalyticsSDK.GameAnalytics.NewDesignEvent ("Tutorial:GameServices:No");
			}
		}

		fadePanel.GetComponent<Animator>().SetTrigger("fade_in");
		dialog.GetComponent<Animator>().SetTrigger("disappear");

		// Short delay lets the dialog's disappear animation start before the exit sequence.
		Invoke("LunchMainFromTut", 0.25f);

	}


	public void LunchMainFromTut(){
		print("FUNNELS: complete tutorial");
		if (PreferencesGetter.isSoundsOn) {
			PlayAudioClip.PlayClipAt(buttonSound, startBT.transform.position);
		}

		// Hides the dialog's panel, then repeats the AnimateOutUI sequence with the main scene.
		pan.SetActive(false);
		SetSceneToLoad ("00_Main");
		this.fadePanel.GetComponent<Animator>().SetTrigger("fade_out");
		
		this.messageTXT.GetComponent<Animator>().SetTrigger("text_out");
		this.startBT.GetComponent<Animator>().SetTrigger("play_out");
		Invoke("LoadScene", this.timeChangeLevel);
	}

	public void SetButtonUI(Button bt){
		// Ui part of button
		SpriteState ss = new SpriteState();

		var tempIndex = indexColor;
		
		// Each theme uses a pair of sprites, normal at tempIndex and pressed at tempIndex+1, so
		// index 1 maps to 2 to skip the first pair; for example indexColor 1 uses sprites 2 and 3
		// and needs at least four entries.
		if (indexColor == 1) {
			tempIndex = 2;
		}
		ss.disabledSprite = sprites_button_primary[tempIndex];
		ss.highlightedSprite = sprites_button_primary[tempIndex];
		ss.pressedSprite = sprites_button_primary[tempIndex+1];
		
		bt.image.sprite =  sprites_button_primary[tempIndex];
		bt.spriteState = ss;
		//change font color
		bt.GetComponentInChildren<Text>().color = GameStatus.labelOnPrimaryButtonColor[indexColor];
		// END button UI section
	}

	public void LoadScene(){
		levelManager.GetComponent<LevelManager> ().LoadLevel (GetSceneToLoad ());
	}

	
}
