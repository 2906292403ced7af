/*
 * Holds the French interface text as public static string fields, using the same names as the
 * other Strings_ tables. The values are assigned by static initializers, which run once and in
 * declaration order when the class is first accessed. At that moment the game name is copied from
 * Strings_nl and joined into the tutorial farewell, the share message and the rating title. The
 * list at the end spells the numbers one to a hundred in French.
 */
using UnityEngine;

public class Strings_fr : MonoBehaviour
{
	//buttons
	public static string bt_play = "Jouer";
	/// <summary>
	/// None of these fields is readonly, so assigning a new value from any code replaces the text
	/// for every later read.
	/// </summary>
	public static string bt_newGame = "Nouvelle partie";
	public static string bt_share = "Partager";
	public static string bt_tutorial = "Tutoriel";
	public static string bt_feedback = "Commentaires";
	public static string bt_rate = "Donner 5 étoiles";
	public static string bt_home = "Accueil";
	public static string bt_quit = "Quitter";
	public static string bt_continue = "Continuer";
	public static string bt_noads = "Supprimer les pubs";
	public static string bt_credits = "à propos";
	/// <summary>
	/// The on/off captions are "activé"/"désactivé", noticeably longer than their English
	/// counterparts.
	/// </summary>
	public static string bt_on = "activé"; // activate / toggle these
	public static string bt_off = "désactivé";
	public static string bt_login = "connexion";
	public static string bt_logout = "déconnexion";
	public static string bt_leaderboard = "classements";
	public static string bt_achievements = "mes succès";
	public static string bt_restore = "restaurer mon achat";
	
	// labels
	public static string lb_music = "musique";
	public static string lb_sounds = "sons";
	public static string lb_nightTheme = "thème nuit";
	/// <summary>
	/// The service labels for game center and google play stay in lowercase English.
	/// </summary>
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "plus grand nombre";
	public static string lb_highScore = "meilleur score";
	public static string lb_longestGame = "partie la plus longue";
	public static string lb_gameCenterConnected = "connecté";
	
	// text
	public static string find = "Fais";
	/// <summary>
	/// find is the bare imperative "Fais", which needs more text after it to make a sentence.
	/// </summary>
	public static string found = "C'est";
	public static string gameOver = "Partie terminée";
	public static string level = "Niveau";
	public static string points = "points";
	/// <summary>
	/// Taken from Strings_nl during type initialization. It has to be declared before the fields
	/// that use it, because initializers run in textual order; moved lower, those fields would
	/// concatenate null, which gives an empty string.
	/// </summary>
	public static string numberFul = Strings_nl.numberFul;
	
	public static string bestScore = "Meilleur Score";
	public static string tooEasy = "Trop facile !!! :)";
	public static string makeAPause = "Fais une pause";
	
	// tutorial
	
	public static string tutorial_01_message1 = "Souviens-toi,\nles maths ne mentent pas.";
	/// <summary>
	/// Steps 01, 03, 05 and 07 carry a button caption next to their message, and steps 02, 04 and
	/// 06 only a message. "\n" breaks the line.
	/// </summary>
	public static string tutorial_01_bt_start = "Commencer";
	
	public static string tutorial_02_message1 = "glisse sur les nombres pour les additionner";
	
	public static string tutorial_03_message1 = "Super ! Essaie ceci maintenant.";
	public static string tutorial_03_bt_start = "Allez";
	
	public static string tutorial_04_message1 = "fais des sommes plus longues pour des points bonus";
	
	public static string tutorial_05_message1 = "Très bien !\nMaintenant avec le chrono !";
	public static string tutorial_05_bt_start = "Suivant";
	
	public static string tutorial_06_message1 = "utilise les bonus de temps pour regagner des secondes";
	
	/// <summary>
	/// Composed once from numberFul when the class initializes, so a later change to numberFul does
	/// not alter this text.
	/// </summary>
	public static string tutorial_07_message1 = "C'est tout !\nBienvenue dans " + numberFul + ".";
	public static string tutorial_07_bt_start = "Terminé";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play Jeux";
	/// <summary>
	/// Only the popup title depends on the platform; the question and the Oui/Non answers are
	/// common to both.
	/// </summary>
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Veux-tu débloquer des succès et accéder aux classements mondiaux ?";
	public static string tutorial_07_popup_yes = "Oui";
	public static string tutorial_07_popup_no = "Non";
	/// <summary>
	/// The numbers 5, 35 and 4000 are literal text inside these strings and do not follow any value
	/// held elsewhere.
	/// </summary>
	public static string powerup_title_freeze = "Gèle le temps 5s";
	public static string powerup_description_freeze = "Utilise 5 bonus de temps d'affilée pour débloquer ce super badge.";
	public static string powerup_title_skip = "Saute un nombre";
	public static string powerup_description_skip = "Atteins le nombre 35 une fois pour le débloquer pour toujours.";
	public static string powerup_title_multiply = "Points doublés";
	public static string powerup_description_multiply = "Marque 4000 pts ou plus pour le débloquer et atteindre de nouveaux sommets.";
	public static string powerup_title_unlocked = "Débloqué";
	public static string powerup_description_unlocked = "Récupère-le dans tes sommes pour l'activer.";
	
	// other strings
	
	public static string share_message_part_1 = "J'ai atteint le";
	/// <summary>
	/// part_1 ends with the article "le" and part_2 begins with "dans #" plus the game name, with
	/// no spaces at either join.
	/// </summary>
	public static string share_message_part_2 = "dans #" + numberFul + ". Et toi ?";
	
	// app rater
	
	public static string appRater_TITLE = "Noter " + numberFul;
	/// <summary>
	/// The thanks sits on a second line after "\n".
	/// </summary>
	public static string appRater_MESSAGE = "Si tu aimes cette appli, prends un moment pour la noter.\nMerci pour ton soutien !";
	public static string appRater_NO = "Non merci";
	public static string appRater_YES = "Noter maintenant";
	public static string appRater_LATER = "Plus tard";
	
	/// <summary>
	/// A hundred entries with index n-1 giving the word for n. For example 71 is index 70,
	/// "soixante et onze", and 80 is index 79, "quatre-vingts". Index 99 is "cent", zero has no
	/// word, and indexes outside 0–99 throw ArgumentOutOfRangeException.
	/// </summary>
	public static System.Collections.Generic.List<string> numbersInWords = new System.Collections.Generic.List<string> { "un", "deux", "trois", "quatre", "cinq", "six", "sept", "huit", "neuf",
		"dix" , "onze", "douze", "treize", "quatorze", "quinze", "seize", "dix-sept", "dix-huit", "dix-neuf" ,
			"vingt", "vingt et un", "vingt-deux", "vingt-trois", "vingt-quatre", "vingt-cinq", "vingt-six", "vingt-sept", "vingt-huit", "vingt-neuf",
			"trente", "trente et un", "trente-deux", "trente-trois", "trente-quatre", "trente-cinq", "trente-six", "trente-sept", "trente-huit", "trente-neuf",
			"quarante", "quarante et un", "quarante-deux", "quarante-trois", "quarante-quatre", "quarante-cinq", "quarante-six", "quarante-sept", "quarante-huit", "quarante-neuf",
			"cinquante", "cinquante et un", "cinquante-deux", "cinquante-trois", "cinquante-quatre", "cinquante-cinq", "cinquante-six", "cinquante-sept", "cinquante-huit", "cinquante-neuf",
			"soixante", "soixante et un", "soixante-deux", "soixante-trois", "soixante-quatre", "soixante-cinq", "soixante-six", "soixante-sept", "soixante-huit", "soixante-neuf",
			"soixante-dix", "soixante et onze", "soixante-douze", "soixante-treize", "soixante-quatorze", "soixante-quinze", "soixante-seize", "soixante-dix-sept", "soixante-dix-huit", "soixante-dix-neuf",
			"quatre-vingts", "quatre-vingt-un", "quatre-vingt-deux", "quatre-vingt-trois", "quatre-vingt-quatre", "quatre-vingt-cinq", "quatre-vingt-six", "quatre-vingt-sept", "quatre-vingt-huit", "quatre-vingt-neuf",
			"quatre-vingt-dix", "quatre-vingt-onze", "quatre-vingt-douze", "quatre-vingt-treize", "quatre-vingt-quatorze", "quatre-vingt-quinze", "quatre-vingt-seize", "quatre-vingt-dix-sept", "quatre-vingt-dix-huit", "quatre-vingt-dix-neuf",
		"cent" };
}
