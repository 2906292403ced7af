/*
 * Holds the Italian interface text as public static string fields, with names matching the other
 * Strings_ tables. Static initializers fill them once, in declaration order, the first time the
 * class is used. The game name comes from Strings_nl at that time and is built into the tutorial
 * ending, the share message and the rating title. The number list gives Italian words for one
 * through a hundred.
 */
using UnityEngine;

public class Strings_it : MonoBehaviour
{
	//buttons
	public static string bt_play = "Gioca";
	/// <summary>
	/// Static and writable: reassigning one of these changes what every later reader gets.
	/// </summary>
	public static string bt_newGame = "Nuova partita";
	public static string bt_share = "Condividi";
	public static string bt_tutorial = "Tutorial";
	public static string bt_feedback = "Feedback";
	public static string bt_rate = "Dai 5 stelle";
	public static string bt_home = "Home";
	public static string bt_quit = "Esci";
	public static string bt_continue = "Continua";
	public static string bt_noads = "Rimuovi pubblicità";
	public static string bt_credits = "chi siamo";
	/// <summary>
	/// bt_logout below is "esci", the same word as bt_quit.
	/// </summary>
	public static string bt_on = "attivo"; // activate / toggle these
	public static string bt_off = "disattivo";
	public static string bt_login = "accedi";
	public static string bt_logout = "esci";
	public static string bt_leaderboard = "classifiche";
	public static string bt_achievements = "i miei obiettivi";
	public static string bt_restore = "ripristina il mio acquisto";
	
	// labels
	public static string lb_music = "musica";
	/// <summary>
	/// The game center and google play labels are not translated and stay lowercase.
	/// </summary>
	public static string lb_sounds = "suoni";
	public static string lb_nightTheme = "tema notte";
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "numero più alto";
	public static string lb_highScore = "punteggio migliore";
	public static string lb_longestGame = "partita più lunga";
	public static string lb_gameCenterConnected = "connesso";
	
	// text
	public static string find = "Fai";
	/// <summary>
	/// find is just "Fai", so it only forms a sentence together with further text.
	/// </summary>
	public static string found = "Ecco";
	public static string gameOver = "Fine partita";
	public static string level = "Livello";
	public static string points = "punti";
	/// <summary>
	/// Copied from Strings_nl on type initialization. It must precede the fields that concatenate
	/// it, since initializers run in order; otherwise they would read null, and concatenation
	/// treats null as an empty string.
	/// </summary>
	public static string numberFul = Strings_nl.numberFul;
	
	public static string bestScore = "Record";
	public static string tooEasy = "Troppo facile!!! :)";
	public static string makeAPause = "Fai una pausa";
	
	// tutorial
	
	public static string tutorial_01_message1 = "Ricorda,\nla matematica non mente.";
	/// <summary>
	/// Tutorial steps 01, 03, 05 and 07 have a button caption as well as a message, while 02, 04
	/// and 06 have only a message. "\n" marks a line break.
	/// </summary>
	public static string tutorial_01_bt_start = "Inizia";
	
	public static string tutorial_02_message1 = "scorri sui numeri per sommarli";
	
	public static string tutorial_03_message1 = "Ottimo! Ora prova questo.";
	public static string tutorial_03_bt_start = "Vai";
	
	public static string tutorial_04_message1 = "fai somme più lunghe per avere punti extra";
	
	public static string tutorial_05_message1 = "Molto bene!\nOra con il timer!";
	public static string tutorial_05_bt_start = "Avanti";
	
	public static string tutorial_06_message1 = "usa i bonus tempo per recuperare secondi extra";
	
	/// <summary>
	/// Joined once with numberFul at type initialization, so the text does not track later changes
	/// to numberFul.
	/// </summary>
	public static string tutorial_07_message1 = "Tutto qui!\nBenvenuto in " + numberFul + ".";
	public static string tutorial_07_bt_start = "Fatto";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play Giochi";
	/// <summary>
	/// Two platform titles share one question and one pair of Sì/No answers.
	/// </summary>
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Vuoi sbloccare gli obiettivi e accedere alle classifiche mondiali?";
	public static string tutorial_07_popup_yes = "Sì";
	public static string tutorial_07_popup_no = "No";
	/// <summary>
	/// The 5-second duration and the thresholds 5, 35 and 4000 are plain text here and must be kept
	/// in step by hand with the rules they describe.
	/// </summary>
	public static string powerup_title_freeze = "Ferma il tempo per 5s";
	public static string powerup_description_freeze = "Usa 5 bonus tempo di fila per sbloccare questo fantastico distintivo.";
	public static string powerup_title_skip = "Salta un numero";
	public static string powerup_description_skip = "Raggiungi il numero 35 una volta per sbloccarlo per sempre.";
	public static string powerup_title_multiply = "Punti doppi";
	public static string powerup_description_multiply = "Fai almeno 4000 punti per sbloccarlo e raggiungere nuove vette.";
	public static string powerup_title_unlocked = "Sbloccato";
	public static string powerup_description_unlocked = "Raccoglilo nelle tue somme per attivarlo.";
	
	// other strings
	
	public static string share_message_part_1 = "Ho raggiunto il";
	/// <summary>
	/// part_1 ends with the article "il" and part_2 starts with "in #" plus the game name; neither
	/// side adds a space.
	/// </summary>
	public static string share_message_part_2 = "in #" + numberFul + ". E tu?";
	
	// app rater
	
	public static string appRater_TITLE = "Valuta " + numberFul;
	/// <summary>
	/// "\n" puts the thanks on its own line.
	/// </summary>
	public static string appRater_MESSAGE = "Se ti piace questa app, dedica un momento a valutarla.\nGrazie per il tuo supporto!";
	public static string appRater_NO = "No, grazie";
	public static string appRater_YES = "Valuta ora";
	public static string appRater_LATER = "Più tardi";
	
	/// <summary>
	/// Index n-1 holds the word for n across a hundred entries. For example 21 is index 20,
	/// "ventuno", with the elided vowel, and 100 is index 99, "cento". There is no zero, and
	/// out-of-range indexes throw ArgumentOutOfRangeException.
	/// </summary>
	public static System.Collections.Generic.List<string> numbersInWords = new System.Collections.Generic.List<string> { "uno", "due", "tre", "quattro", "cinque", "sei", "sette", "otto", "nove",
		"dieci" , "undici", "dodici", "tredici", "quattordici", "quindici", "sedici", "diciassette", "diciotto", "diciannove" ,
			"venti", "ventuno", "ventidue", "ventitré", "ventiquattro", "venticinque", "ventisei", "ventisette", "ventotto", "ventinove",
			"trenta", "trentuno", "trentadue", "trentatré", "trentaquattro", "trentacinque", "trentasei", "trentasette", "trentotto", "trentanove",
			"quaranta", "quarantuno", "quarantadue", "quarantatré", "quarantaquattro", "quarantacinque", "quarantasei", "quarantasette", "quarantotto", "quarantanove",
			"cinquanta", "cinquantuno", "cinquantadue", "cinquantatré", "cinquantaquattro", "cinquantacinque", "cinquantasei", "cinquantasette", "cinquantotto", "cinquantanove",
			"sessanta", "sessantuno", "sessantadue", "sessantatré", "sessantaquattro", "sessantacinque", "sessantasei", "sessantasette", "sessantotto", "sessantanove",
			"settanta", "settantuno", "settantadue", "settantatré", "settantaquattro", "settantacinque", "settantasei", "settantasette", "settantotto", "settantanove",
			"ottanta", "ottantuno", "ottantadue", "ottantatré", "ottantaquattro", "ottantacinque", "ottantasei", "ottantasette", "ottantotto", "ottantanove",
			"novanta", "novantuno", "novantadue", "novantatré", "novantaquattro", "novantacinque", "novantasei", "novantasette", "novantotto", "novantanove",
		"cento" };
}
