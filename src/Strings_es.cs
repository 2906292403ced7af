/*
 * Holds the Spanish interface text as public static string fields, with the same field names as
 * the other Strings_ tables. All of them are assigned by static initializers that run once, in
 * declaration order, on first use of the class. The game name is taken from Strings_nl at that
 * point and joined into the tutorial ending, the share message and the rating title. A final list
 * maps the numbers one to a hundred to Spanish words.
 */
using UnityEngine;

public class Strings_es : MonoBehaviour
{
	//buttons
	public static string bt_play = "Jugar";
	/// <summary>
	/// Being static and writable, any of these can be reassigned at runtime, and the new text is
	/// seen by every later read.
	/// </summary>
	public static string bt_newGame = "Nueva partida";
	public static string bt_share = "Compartir";
	public static string bt_tutorial = "Tutorial";
	public static string bt_feedback = "Comentarios";
	public static string bt_rate = "Dar 5 estrellas";
	public static string bt_home = "Inicio";
	public static string bt_quit = "Salir";
	public static string bt_continue = "Continuar";
	public static string bt_noads = "Quitar anuncios";
	public static string bt_credits = "sobre nosotros";
	/// <summary>
	/// bt_on and bt_off are full past participles here, which makes them longer than the English
	/// "on"/"off".
	/// </summary>
	public static string bt_on = "activado"; // activate / toggle these
	public static string bt_off = "desactivado";
	public static string bt_login = "iniciar sesión";
	public static string bt_logout = "cerrar sesión";
	public static string bt_leaderboard = "clasificaciones";
	public static string bt_achievements = "mis logros";
	public static string bt_restore = "restaurar mi compra";
	
	// labels
	public static string lb_music = "música";
	/// <summary>
	/// The game center and google play labels are left in lowercase English.
	/// </summary>
	public static string lb_sounds = "sonidos";
	public static string lb_nightTheme = "tema nocturno";
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "número más alto";
	public static string lb_highScore = "mejor puntuación";
	public static string lb_longestGame = "partida más larga";
	public static string lb_gameCenterConnected = "conectado";
	
	// text
	public static string find = "Haz";
	/// <summary>
	/// find is the imperative "Haz" with nothing after it, so it does not form a sentence by
	/// itself.
	/// </summary>
	public static string found = "Eso es";
	public static string gameOver = "Fin del juego";
	public static string level = "Nivel";
	public static string points = "puntos";
	/// <summary>
	/// Read from Strings_nl when this class initializes. Keep it above every field that
	/// concatenates it, since initializers run top to bottom and an earlier use would still see
	/// null, which joins as an empty string.
	/// </summary>
	public static string numberFul = Strings_nl.numberFul;
	
	public static string bestScore = "Mejor Puntuación";
	public static string tooEasy = "¡¡¡Demasiado fácil!!! :)";
	public static string makeAPause = "Tómate un descanso";
	
	// tutorial
	
	public static string tutorial_01_message1 = "Recuerda,\nlas matemáticas no mienten.";
	/// <summary>
	/// Odd-numbered tutorial steps 01, 03, 05 and 07 have a start caption, and even steps have a
	/// message only. "\n" splits a message over two lines.
	/// </summary>
	public static string tutorial_01_bt_start = "Empezar";
	
	public static string tutorial_02_message1 = "desliza sobre los números para sumarlos";
	
	public static string tutorial_03_message1 = "¡Genial! Ahora prueba esto.";
	public static string tutorial_03_bt_start = "Vamos";
	
	public static string tutorial_04_message1 = "haz sumas más largas para ganar puntos extra";
	
	public static string tutorial_05_message1 = "¡Muy bien!\n¡Ahora con el temporizador!";
	public static string tutorial_05_bt_start = "Siguiente";
	
	public static string tutorial_06_message1 = "usa los bonus de tiempo para recuperar segundos extra";
	
	/// <summary>
	/// Concatenated once at type initialization from numberFul; later changes to numberFul are not
	/// reflected.
	/// </summary>
	public static string tutorial_07_message1 = "¡Eso es todo!\nBienvenido a " + numberFul + ".";
	public static string tutorial_07_bt_start = "Hecho";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play Juegos";
	/// <summary>
	/// Separate titles for the two platforms, while the question and the Sí/No answers are shared.
	/// </summary>
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "¿Quieres desbloquear logros y acceder a las clasificaciones mundiales?";
	public static string tutorial_07_popup_yes = "Sí";
	public static string tutorial_07_popup_no = "No";
	/// <summary>
	/// The figures 5, 35 and 4000 are written into the text, not computed, so they must be edited
	/// by hand if the rules behind them change.
	/// </summary>
	public static string powerup_title_freeze = "Congela el tiempo 5s";
	public static string powerup_description_freeze = "Usa 5 bonus de tiempo seguidos para desbloquear esta genial insignia.";
	public static string powerup_title_skip = "Salta un número";
	public static string powerup_description_skip = "Alcanza el número 35 una vez para desbloquearlo para siempre.";
	public static string powerup_title_multiply = "Puntos dobles";
	public static string powerup_description_multiply = "Consigue 4000 puntos o más para desbloquearlo y alcanzar nuevas alturas.";
	public static string powerup_title_unlocked = "Desbloqueado";
	public static string powerup_description_unlocked = "Recógelo en tus sumas para activarlo.";
	
	// other strings
	
	public static string share_message_part_1 = "He llegado al";
	/// <summary>
	/// part_1 ends on the contraction "al" and part_2 starts with "en #" plus the game name;
	/// neither carries a space at the join.
	/// </summary>
	public static string share_message_part_2 = "en #" + numberFul + ". ¿Y tú?";
	
	// app rater
	
	public static string appRater_TITLE = "Valora " + numberFul;
	/// <summary>
	/// "\n" moves the thanks to its own line.
	/// </summary>
	public static string appRater_MESSAGE = "Si te gusta esta app, tómate un momento para valorarla.\n¡Gracias por tu apoyo!";
	public static string appRater_NO = "No, gracias";
	public static string appRater_YES = "Valorar ahora";
	public static string appRater_LATER = "Más tarde";
	
	/// <summary>
	/// A hundred words, where index n-1 is the word for n: for example 35 is index 34, "treinta y
	/// cinco", and 100 is index 99, "cien". Zero has no entry, and an index below 0 or above 99
	/// throws ArgumentOutOfRangeException.
	/// </summary>
	public static System.Collections.Generic.List<string> numbersInWords = new System.Collections.Generic.List<string> { "uno", "dos", "tres", "cuatro", "cinco", "seis", "siete", "ocho", "nueve",
		"diez" , "once", "doce", "trece", "catorce", "quince", "dieciséis", "diecisiete", "dieciocho", "diecinueve" ,
			"veinte", "veintiuno", "veintidós", "veintitrés", "veinticuatro", "veinticinco", "veintiséis", "veintisiete", "veintiocho", "veintinueve",
			"treinta", "treinta y uno", "treinta y dos", "treinta y tres", "treinta y cuatro", "treinta y cinco", "treinta y seis", "treinta y siete", "treinta y ocho", "treinta y nueve",
			"cuarenta", "cuarenta y uno", "cuarenta y dos", "cuarenta y tres", "cuarenta y cuatro", "cuarenta y cinco", "cuarenta y seis", "cuarenta y siete", "cuarenta y ocho", "cuarenta y nueve",
			"cincuenta", "cincuenta y uno", "cincuenta y dos", "cincuenta y tres", "cincuenta y cuatro", "cincuenta y cinco", "cincuenta y seis", "cincuenta y siete", "cincuenta y ocho", "cincuenta y nueve",
			"sesenta", "sesenta y uno", "sesenta y dos", "sesenta y tres", "sesenta y cuatro", "sesenta y cinco", "sesenta y seis", "sesenta y siete", "sesenta y ocho", "sesenta y nueve",
			"setenta", "setenta y uno", "setenta y dos", "setenta y tres", "setenta y cuatro", "setenta y cinco", "setenta y seis", "setenta y siete", "setenta y ocho", "setenta y nueve",
			"ochenta", "ochenta y uno", "ochenta y dos", "ochenta y tres", "ochenta y cuatro", "ochenta y cinco", "ochenta y seis", "ochenta y siete", "ochenta y ocho", "ochenta y nueve",
			"noventa", "noventa y uno", "noventa y dos", "noventa y tres", "noventa y cuatro", "noventa y cinco", "noventa y seis", "noventa y siete", "noventa y ocho", "noventa y nueve",
		"cien" };
}
