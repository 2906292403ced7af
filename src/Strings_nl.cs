/*
 * Holds the Dutch interface text as public static string fields, grouped into buttons, labels,
 * in-game text, tutorial steps, the sign-in popup, power-up cards, the share message and the
 * app-rating dialog, followed by a list of number words. The field names match those in Strings_pt
 * and Strings_ru, so the three classes line up field for field. Every member is static, so the
 * text is read through the class name and no instance of this MonoBehaviour has to exist in a
 * scene. None of the fields is readonly, so an assignment anywhere changes the text for every
 * reader.
 */
using UnityEngine;

public class Strings_nl : MonoBehaviour
{
	//buttons
	public static string bt_play = "Speel";
	public static string bt_newGame = "Nieuw Spel";
	public static string bt_share = "Delen";
	public static string bt_tutorial = "Handleiding";
	public static string bt_feedback = "Feedback";
	public static string bt_rate = "Geef 5 Sterren";
	public static string bt_home = "Home";
	public static string bt_quit = "Stop";
	public static string bt_continue = "Verder";
	public static string bt_noads = "Verwijder advertenties";
	public static string bt_credits = "over ons";
	public static string bt_on = "aan"; // activate / toggle these
	public static string bt_off = "uit";
	public static string bt_login = "inloggen";
	public static string bt_logout = "uitloggen";
	public static string bt_leaderboard = "ranglijst";
	public static string bt_achievements = "prestaties";
	public static string bt_restore = "herstellen mijn aankoop";
	
	// labels
	public static string lb_music = "muziek";
	public static string lb_sounds = "geluiden";
	public static string lb_nightTheme = "nacht-thema";
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "hoogste getal";
	public static string lb_highScore = "topscore";
	public static string lb_longestGame = "langste spel";
	public static string lb_gameCenterConnected = "verbonden";
	
	// text
	public static string find = "Maak een";
	public static string found = "Dat is";
	public static string gameOver = "Game Over";
	public static string level = "Level";
	public static string points = "punten";
	/// <summary>
	/// appRater_TITLE below reads numberFul in its initializer. Static initializers run in textual
	/// order, so this field must stay declared above it. If it were declared later, the
	/// concatenation would see null and give a title without the name.
	/// </summary>
	public static string numberFul = "Numberful";
	
	public static string bestScore = "Beste Score";
	public static string tooEasy = "Too easy!!! :)";
	public static string makeAPause = "Maak een pauze";
	
	// tutorial
	
	public static string tutorial_01_message1 = "Onthoud,\nwiskunde liegt niet.";
	public static string tutorial_01_bt_start = "Begin";
	
	public static string tutorial_02_message1 = "schuif de getallen om ze op te tellen";
	
	public static string tutorial_03_message1 = "Geweldig! Check dit eens.";
	public static string tutorial_03_bt_start = "Ga";
	
	public static string tutorial_04_message1 = "maak een langere som voor extra punten";
	
	public static string tutorial_05_message1 = "Goed zo!\nNu met de timer!";
	public static string tutorial_05_bt_start = "Volgende";
	
	public static string tutorial_06_message1 = "gebruik tijdsbonussen om extra seconden te herstellen";
	
	public static string tutorial_07_message1 = "Dat is alles!\nWelkom bij Numberful.";
	public static string tutorial_07_bt_start = "Klaar";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play Spel";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Wil je prestaties ontgrendelen en toegang verkrijgen tot de wereldwijde ranglijsten?";
	public static string tutorial_07_popup_yes = "Ja";
	public static string tutorial_07_popup_no = "Nee";
	/// <summary>
	/// Freeze, skip and multiply each have a title and description pair, and one more pair serves
	/// the unlocked state. The figures 5, 35 and 4000 are literal text repeated in each language
	/// class, so a changed figure has to be edited in all three.
	/// </summary>
	public static string powerup_title_freeze = "Bevries tijd voor 5s";
	public static string powerup_description_freeze = "Gebruik 5 tijdsbonussen achterelkaar om deze coole badge te ontgrendelen.";
	public static string powerup_title_skip = "Sla een getal over";
	public static string powerup_description_skip = "Bereik getal 35 één keer om dit voor altijd te ontgrendelen.";
	public static string powerup_title_multiply = "Dubbele punten";
	public static string powerup_description_multiply = "Verdien ≥ 4000 ptn om nieuwe hoogtepunten te ontgrendelen en te bereiken.";
	public static string powerup_title_unlocked = "Ontgrendeld";
	public static string powerup_description_unlocked = "Verzamel dit in je sommen om in te schakelen.";
	
	// other strings
	
	public static string share_message_part_1 = "";
	public static string share_message_part_2 = "bereikt in #Numberful. En jij?";
	
	// app rater
	
	public static string appRater_TITLE = "Beoordeel " + numberFul;
	public static string appRater_MESSAGE = "Als u genieten van het gebruik van deze app, neem een moment om het te beoordelen.\nBedankt voor uw steun!";
	public static string appRater_NO = "Nee";
	public static string appRater_YES = "Beoordeel nu";
	public static string appRater_LATER = "Later";
	
	/// <summary>
	/// Dutch words for 1 through 100. Index 0 holds one and index 99 holds one hundred, so the word
	/// for n sits at index n - 1, and there is no entry for zero. An index below 0 or above 99
	/// makes List&lt;T&gt; throw ArgumentOutOfRangeException. Example: n = 21 reads index 20,
	/// eenentwintig.
	/// </summary>
	public static System.Collections.Generic.List<string> numbersInWords = new System.Collections.Generic.List<string> { "één", "twee", "drie", "vier", "vijf", "zes", "zeven", "acht", "negen",
		"tien" , "elf", "twaalf", "dertien", "veertien", "vijftien", "zestien", "zeventien", "achttien", "negentien" ,
			"twintig", "eenentwintig", "tweeëntwintig", "drieëntwintig", "vierentwintig", "vijfentwintig", "zesentwintig", "zevenentwintig", "achtentwintig", "negenentwintig",
			"dertig", "eenendertig", "tweeëndertig", "drieëndertig", "vierendertig", "vijfendertig", "zesendertig", "zevenendertig", "achtendertig", "negenendertig",
			"veertig", "eenenveertig", "tweeënveertig", "drieënveertig", "vierenveertig", "vijfenveertig", "zesenveertig", "zevenenveertig", "achtenveertig", "negenenveertig",
			"vijftig", "eenenvijftig", "tweeënvijftig", "drieënvijftig", "vierenvijftig", "vijfenvijftig", "zesenvijftig", "zevenenvijftig", "achtenvijftig", "negenenvijftig",
			"zestig", "eenenzestig", "tweeënzestig", "drieënzestig", "vierenzestig", "vijfenzestig", "zesenzestig", "zevenenzestig", "achtenzestig", "negenenzestig",
			"zeventig", "eenenzeventig", "tweeënzeventig", "drieënzeventig", "vierenzeventig", "vijfenzeventig", "zesenzeventig", "zevenenzeventig", "achtenzeventig", "negenenzeventig",
			"tachtig", "eenentachtig", "tweeëntachtig", "drieëntachtig", "vierentachtig", "vijfentachtig", "zesentachtig", "zevenentachtig", "achtentachtig", "negenentachtig",
			"negentig", "eenennegentig", "tweeënnegentig", "Drieënnegentig", "vierennegentig", "vijfennegentig", "zesennegentig", "zevenennegentig", "achtennegentig", "negenennegentig",
		"honderd" };
}
