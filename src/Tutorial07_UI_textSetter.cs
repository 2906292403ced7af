/*
 * Fills the seventh tutorial screen's start button, message and pop-up texts once at Start. All
 * except the pop-up title come from StringsHandler arrays indexed by
 * LanguagesDetector.languageToUse. The title is the fixed
 * Strings_en.tutorial_07_popup_title_Android value, not a per-language list.
 */
using UnityEngine;
using UnityEngine.UI;

public class Tutorial07_UI_textSetter : MonoBehaviour {

	public Text startTXT;
	public Text messageTXT;

	public Text popUpTitle;
	public Text popUpText;
	public Text popUpYes;
	public Text popUpNo;

	// Use this for initialization
	void Start () {
	
		startTXT.text = StringsHandler.tutorial_07_bt_start_list [LanguagesDetector.languageToUse]; 
		messageTXT.text = StringsHandler.tutorial_07_message1_list [LanguagesDetector.languageToUse];

		popUpTitle.text = Strings_en.tutorial_07_popup_title_Android;
		popUpText.text = StringsHandler.tutorial_07_popup_text_list [LanguagesDetector.languageToUse];
		popUpNo.text = StringsHandler.tutorial_07_popup_no [LanguagesDetector.languageToUse];
		popUpYes.text = StringsHandler.tutorial_07_popup_yes [LanguagesDetector.languageToUse];
	}
}
