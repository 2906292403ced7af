/*
 * Holds the English interface text as public static string fields, along with a list of number
 * words. Every value comes from a static initializer that runs once, top to bottom, when the class
 * is first touched. The game name is read from Strings_nl at that moment and joined into several
 * messages, which stay fixed from then on. No instance is needed to read any of it.
 */
using UnityEngine;

public class Strings_en : MonoBehaviour
{
	//buttons
	public static string bt_play = "Play";
	/// <summary>
	/// These fields are static and not readonly, so assigning one from anywhere changes the text
	/// for every later reader in the process.
	/// </summary>
	public static string bt_newGame = "New Game";
	public static string bt_share = "Share";
	public static string bt_tutorial = "Tutorial";
	public static string bt_feedback = "Feedback";
	public static string bt_rate = "Rate 5 Stars";
	public static string bt_home = "Home";
	public static string bt_quit = "Quit";
	public static string bt_continue = "Continue";
	public static string bt_noads = "Remove ads";
	public static string bt_credits = "about us";
	public static string bt_on = "on"; // activate / toggle these
	public static string bt_off = "off";
	public static string bt_login = "login";
	public static string bt_logout = "logout";
	public static string bt_leaderboard = "leaderboards";
	public static string bt_achievements = "achievements";
	public static string bt_restore = "restore my purchase";
	
	// labels
	public static string lb_music = "music";
	/// <summary>
	/// lb_gameCenter and lb_googlePlay below keep lowercase service names instead of a translation.
	/// </summary>
	public static string lb_sounds = "sounds";
	public static string lb_nightTheme = "night theme";
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "top number";
	public static string lb_highScore = "high score";
	public static string lb_longestGame = "longest game";
	public static string lb_gameCenterConnected = "connected";
	
	// text
	public static string find = "Make a";
	/// <summary>
	/// find ends on the article "a", so it reads as the start of a sentence rather than a complete
	/// one.
	/// </summary>
	public static string found = "That's";
	public static string gameOver = "Game Over";
	public static string level = "Level";
	public static string points = "points";
	/// <summary>
	/// Copied from Strings_nl during type initialization. It must stay declared above the fields
	/// that concatenate it, because initializers run in textual order. Declared below them, it
	/// would still be null there, and null concatenates as an empty string.
	/// </summary>
	public static string numberFul = Strings_nl.numberFul;
	
	public static string bestScore = "Best Score";
	public static string tooEasy = "Too easy!!! :)";
	public static string makeAPause = "Take a break";
	
	// tutorial
	
	public static string tutorial_01_message1 = "Remember,\nmath doesn't lie.";
	/// <summary>
	/// Steps 01, 03, 05 and 07 pair a message with a button caption, while 02, 04 and 06 have a
	/// message only. "\n" inside a message forces a line break.
	/// </summary>
	public static string tutorial_01_bt_start = "Start";
	
	public static string tutorial_02_message1 = "slide over the numbers to add them up";
	
	public static string tutorial_03_message1 = "Great! Now try this.";
	public static string tutorial_03_bt_start = "Go";
	
	public static string tutorial_04_message1 = "make longer sums for extra points";
	
	public static string tutorial_05_message1 = "Well done!\nNow with the timer!";
	public static string tutorial_05_bt_start = "Next";
	
	public static string tutorial_06_message1 = "use time bonuses to win back extra seconds";
	
	/// <summary>
	/// Built once from numberFul, as "That's all!\nWelcome to " + name + ".". Reassigning numberFul
	/// later does not rebuild it.
	/// </summary>
	public static string tutorial_07_message1 = "That's all!\nWelcome to " + numberFul + ".";
	public static string tutorial_07_bt_start = "Done";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play Games";
	/// <summary>
	/// Only the title differs by platform; the text and the yes/no answers are shared.
	/// </summary>
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Would you like to unlock achievements and access the global leaderboards?";
	public static string tutorial_07_popup_yes = "Yes";
	public static string tutorial_07_popup_no = "No";
	/// <summary>
	/// The thresholds 5, 35 and 4000 and the 5s duration are literal text, so changing them means
	/// editing the matching strings in each Strings_ table.
	/// </summary>
	public static string powerup_title_freeze = "Freeze time for 5s";
	public static string powerup_description_freeze = "Use 5 time bonuses in a row to unlock this cool badge.";
	public static string powerup_title_skip = "Skip a number";
	public static string powerup_description_skip = "Reach number 35 once to unlock it forever.";
	public static string powerup_title_multiply = "Double points";
	public static string powerup_description_multiply = "Score ≥ 4000 pts to unlock it and reach new heights.";
	public static string powerup_title_unlocked = "Unlocked";
	public static string powerup_description_unlocked = "Collect this in your sums to activate it.";
	
	// other strings
	
	public static string share_message_part_1 = "I reached";
	/// <summary>
	/// Neither part has a leading or trailing space, and part_2 opens with "in #" followed by the
	/// game name.
	/// </summary>
	public static string share_message_part_2 = "in #" + numberFul + ". What about you?";
	
	// app rater
	
	public static string appRater_TITLE = "Rate " + numberFul;
	public static string appRater_MESSAGE = "If you enjoy using this app, please take a moment to rate it.\nThanks for your support!";
	public static string appRater_NO = "No, thanks";
	public static string appRater_YES = "Rate now";
	public static string appRater_LATER = "Later";
	
	/// <summary>
	/// One hundred entries in which index n-1 holds the word for n: 35 reads index 34,
	/// "thirty-five", and 100 reads index 99, "hundred". There is no word for zero, and an index
	/// outside 0–99 throws ArgumentOutOfRangeException.
	/// </summary>
	public static System.Collections.Generic.List<string> numbersInWords = new System.Collections.Generic.List<string> { "one", "two", "three", "four", "five", "six", "seven", "eight", "nine",
		"ten" , "eleven", "twelve", "thirteen", "fourteen", "fifteen", "sixteen", "seventeen", "eighteen", "nineteen" ,
			"twenty", "twenty-one", "twenty-two", "twenty-three", "twenty-four", "twenty-five", "twenty-six", "twenty-seven", "twenty-eight", "twenty-nine",
			"thirty", "thirty-one", "thirty-two", "thirty-three", "thirty-four", "thirty-five", "thirty-six", "thirty-seven", "thirty-eight", "thirty-nine",
			"forty", "forty-one", "forty-two", "forty-three", "forty-four", "forty-five", "forty-six", "forty-seven", "forty-eight", "forty-nine",
			"fifty", "fifty-one", "fifty-two", "fifty-three", "fifty-four", "fifty-five", "fifty-six", "fifty-seven", "fifty-eight", "fifty-nine",
			"sixty", "sixty-one", "sixty-two", "sixty-three", "sixty-four", "sixty-five", "sixty-six", "sixty-seven", "sixty-eight", "sixty-nine",
			"seventy", "seventy-one", "seventy-two", "seventy-three", "seventy-four", "seventy-five", "seventy-six", "seventy-seven", "seventy-eight", "seventy-nine",
			"eighty", "eighty-one", "eighty-two", "eighty-three", "eighty-four", "eighty-five", "eighty-six", "eighty-seven", "eighty-eight", "eighty-nine",
			"ninety", "ninety-one", "ninety-two", "ninety-three", "ninety-four", "ninety-five", "ninety-six", "ninety-seven", "ninety-eight", "ninety-nine",
		"hundred" };
}
