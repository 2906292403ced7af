/*
 * Supplies the Portuguese text under the same static field names used by Strings_nl and
 * Strings_ru, so a caller can switch languages by choosing the class without changing field names.
 * The fields cover buttons, labels, game messages, tutorial steps, the sign-in popup, power-up
 * cards, the share message, the rating dialog and a list of number words. No instance is needed to
 * read any of them. The values are mutable statics, so an assignment changes the text globally for
 * the rest of the run.
 */
using UnityEngine;

public class Strings_pt : MonoBehaviour
{
	//buttons
	public static string bt_play = "Jogar";
	public static string bt_newGame = "Novo";
	public static string bt_share = "Compartilhe seu resultado";
	public static string bt_tutorial = "Aprenda a jogar";
	public static string bt_feedback = "Comentários";
	public static string bt_rate = "Avaliar 5 estrelas";
	public static string bt_home = "Home";
	public static string bt_quit = "Sair";
	public static string bt_continue = "Continuar";
	public static string bt_noads = "Remover propagandas";
	public static string bt_credits = "sobre nós";
	public static string bt_on = "ligar"; // activate / toggle these
	public static string bt_off = "desligar";
	public static string bt_login = "entrar";
	public static string bt_logout = "sair";
	public static string bt_leaderboard = "placares";
	public static string bt_achievements = "minhas conquistas";
	public static string bt_restore = "restaurar minha compra";
	
	// labels
	public static string lb_music = "música";
	public static string lb_sounds = "efeitos sonoros";
	public static string lb_nightTheme = "tema noite";
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "número recorde";
	public static string lb_highScore = "melhor pontuação";
	public static string lb_longestGame = "jogo mais longo";
	public static string lb_gameCenterConnected = "conectado";
	
	// text
	public static string find = "Faça";
	public static string found = "È";
	public static string gameOver = "Fim";
	public static string level = "Nível";
	public static string points = "pontos";
	/// <summary>
	/// appRater_TITLE reads this field during static initialization, which runs in declaration
	/// order. Moving numberFul below that field would make the title concatenate null, leaving
	/// "Avalie " alone.
	/// </summary>
	public static string numberFul = "Numberful";
	public static string bestScore = "Melhor Pontuação";
	public static string tooEasy = "Moleza!";
	public static string makeAPause = "Faça uma pausa";
	
	// tutorial
	
	public static string tutorial_01_message1 = "Lembre-se que\na matemática não mente.";
	public static string tutorial_01_bt_start = "Iniciar";
	
	public static string tutorial_02_message1 = "deslize sobre os números para somá-los";
	
	public static string tutorial_03_message1 = "Ótimo! tente isso agora.";
	public static string tutorial_03_bt_start = "Vai";
	
	public static string tutorial_04_message1 = "some mais números para conseguir mais pontos";
	
	public static string tutorial_05_message1 = "Agora, com o timer funcionando!";
	public static string tutorial_05_bt_start = "Avançar";
	
	public static string tutorial_06_message1 = "pegue o bônus de tempo para ganhar de volta segundos";
	
	public static string tutorial_07_message1 = "Beleza!\nBem-vindos ao Numberful.";
	public static string tutorial_07_bt_start = "Completar";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play Jogos";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Você gostaria de desbloquear conquistas e participar dos placares?";
	public static string tutorial_07_popup_yes = "Sim";
	public static string tutorial_07_popup_no = "Não";
	/// <summary>
	/// The thresholds 5, 35 and 4000 appear only as text inside these descriptions and are the same
	/// figures used in the other two language classes.
	/// </summary>
	public static string powerup_title_freeze = "Pare o tempo por 5s";
	public static string powerup_description_freeze = "Pegue 5 bônus de tempo consecutivos para desbloquear.";
	public static string powerup_title_skip = "Pule um número";
	public static string powerup_description_skip = "Alcançe o 35 uma vez para desbloquear sempre.";
	public static string powerup_title_multiply = "Pontos dobros";
	public static string powerup_description_multiply = "Consigua 4000 ou mais pontos para desbloquear.";
	public static string powerup_title_unlocked = "Desbloqueado";
	public static string powerup_description_unlocked = "Recolha este símbolo em uma soma para ativá-lo.";
	
	// other strings
	
	public static string share_message_part_1 = "Cheguei até";
	public static string share_message_part_2 = "em #Numberful, e você?";
	
	// app rater
	
	public static string appRater_TITLE = "Avalie " + numberFul;
	public static string appRater_MESSAGE = "Se você gosta deste jogo, por favor avaliá-lo com 5 estrelas. Muito obrigado!";
	public static string appRater_NO = "Não";
	public static string appRater_YES = "Avalie";
	public static string appRater_LATER = "Mais tarde";
	
	/// <summary>
	/// Portuguese words for 1 to 100 with no zero entry, so the word for n is at index n - 1 and
	/// the valid indices are 0 to 99. Some entries contain spaces, such as "vinte e um". Example: n
	/// = 35 reads index 34, "trinta e cinco".
	/// </summary>
	public static System.Collections.Generic.List<string> numbersInWords = new System.Collections.Generic.List<string> { "um", "dois", "três", "quatro", "cinco", "seis", "sete", "oito", "nove",
		"dez" , "onze", "doze", "treze", "quatorze", "quinze", "dezesseis", "dezessete", "dezoito", "dezenove" ,
			"vinte", "vinte e um", "vinte e dois", "vinte e três", "vinte e quatro", "vinte e cinco", "vinte e seis", "vinte e sete", "vinte e oito", "vinte e nove",
			"trinta", "trinta e um", "trinta e dois", "trinta e três", "trinta e quatro", "trinta e cinco", "trinta e seis", "trinta e sete", "trinta e oito", "trinta e nove",
			"quarenta", "quarenta e um", "quarenta e dois", "quarenta e três", "quarenta e quatro", "quarenta e cinco", "quarenta e seis", "quarenta e sete", "quarenta e oito", "quarenta e nove",
			"cinquenta", "cinquenta e um", "cinquenta e dois", "cinquenta e três", "cinquenta e quatro", "cinquenta e cinco", "cinquenta e seis", "cinquenta e sete", "cinquenta e oito", "cinquenta e nove",
			"sessenta", "sessenta e um", "sessenta e dois", "sessenta e três", "sessenta e quatro", "sessenta e cinco", "sessenta e seis", "sessenta e sete", "sessenta e oito", "sessenta e nove",
			"setenta", "setenta e um", "setenta e dois", "setenta e três", "setenta e quatro", "setenta e cinco", "setenta e seis", "setenta e sete", "setenta e oito", "setenta e nove",
			"oitenta", "oitenta e um", "oitenta e dois", "oitenta e três", "oitenta e quatro", "oitenta e cinco", "oitenta e seis", "oitenta e sete", "oitenta e oito", "oitenta e nove",
			"noventa", "noventa e um", "noventa e dois", "noventa e três", "noventa e quatro", "noventa e cinco", "noventa e seis", "noventa e sete", "noventa e oito", "noventa e nove",
		"cem" };
}
