/*
 * Provides the Russian strings for the interface as static fields with the same names as the Dutch
 * and Portuguese classes, so the three tables can be swapped without changing field names. The
 * groups follow the same order: buttons, labels, game text, tutorial, sign-in popup, power-ups,
 * the sharing text, the rating dialog and number words. As in the other two classes, no instance
 * of the MonoBehaviour is required to read the values. Because the fields are not readonly,
 * reassigning one affects every reader.
 */
using UnityEngine;

public class Strings_ru : MonoBehaviour
{
	//buttons
	public static string bt_play = "Играть";
	public static string bt_newGame = "Новая игра";
	public static string bt_share = "Поделиться";
	public static string bt_tutorial = "Инструкция";
	public static string bt_feedback = "Оставить отзыв";
	public static string bt_rate = "Дать 5 звезд";
	public static string bt_home = "Главная";
	public static string bt_quit = "Выход";
	public static string bt_continue = "Продолжить";
	public static string bt_noads = "Убрать рекламу";
	public static string bt_credits = "о нас";
	public static string bt_on = "вкл"; // activate / toggle these
	public static string bt_off = "выкл";
	public static string bt_login = "войти";
	public static string bt_logout = "выйти";
	public static string bt_leaderboard = "рейтинг игроков";
	public static string bt_achievements = "мои достижения";
	public static string bt_restore = "восстановить покупки";
	
	// labels
	public static string lb_music = "музыка";
	public static string lb_sounds = "мелодия";
	public static string lb_nightTheme = "ночная тема";
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "максимум";
	public static string lb_highScore = "рекорд";
	public static string lb_longestGame = "самая долгая игра";
	public static string lb_gameCenterConnected = "подключено";
	
	// text
	public static string find = "Сложи";
	public static string found = "Это";
	public static string gameOver = "Игра окончена";
	public static string level = "уровень";
	public static string points = "очки";
	/// <summary>
	/// Must stay above appRater_TITLE. That initializer reads this field, and static initializers
	/// run top to bottom.
	/// </summary>
	public static string numberFul = "Numberful";
	public static string bestScore = "Рекорд";
	public static string tooEasy = "Too easy!!! :)";
	public static string makeAPause = "Пауза";
	
	// tutorial
	
	public static string tutorial_01_message1 = "Помни,\nматематика не лжет.";
	public static string tutorial_01_bt_start = "Старт";
	
	public static string tutorial_02_message1 = "Передвигай числа, складывая их";
	
	public static string tutorial_03_message1 = "Супер! Попробуй это.";
	public static string tutorial_03_bt_start = "Начнем";
	
	public static string tutorial_04_message1 = "Больше слагаемых дают больше баллов";
	
	public static string tutorial_05_message1 = "Очень хорошо!\nА теперь на время";
	public static string tutorial_05_bt_start = "Далее";
	
	public static string tutorial_06_message1 = "Используй бонус времени и получи дополнительные секунды";
	
	public static string tutorial_07_message1 = "Добро пожаловать в Numberful";
	public static string tutorial_07_bt_start = "Ясно!";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play Games";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "Хочешь получить доступ к всем рекордам?";
	public static string tutorial_07_popup_yes = "Да";
	public static string tutorial_07_popup_no = "Нет";
	/// <summary>
	/// Each power-up has a title and description pair, plus one pair for the unlocked state. The
	/// figures 5, 35 and 4000 match those in the Dutch and Portuguese descriptions and must change
	/// together with them.
	/// </summary>
	public static string powerup_title_freeze = "заморозить время на 5 сек.";
	public static string powerup_description_freeze = "Используй 5 бонусов времени подряд и получи классный значок.";
	public static string powerup_title_skip = "Пропустить число";
	public static string powerup_description_skip = "Для доступа нужно дойти до числа 35.";
	public static string powerup_title_multiply = "Двойные очки";
	public static string powerup_description_multiply = "Доступ открывается от 4000 очков. Бей рекорды!";
	public static string powerup_title_unlocked = "Доступ открыт";
	public static string powerup_description_unlocked = "Собирай премии для получения доступа.";
	
	// other strings
	
	public static string share_message_part_1 = "У меня";
	public static string share_message_part_2 = "в #Numberful. А у тебя?";
	
	// app rater
	
	public static string appRater_TITLE = "Оценить " + numberFul;
	public static string appRater_MESSAGE = "Если вам нравится это приложение, оцените его, пожалуйста. Спасибо за поддержку!";
	public static string appRater_NO = "Спасибо, нет";
	public static string appRater_YES = "Оценить";
	public static string appRater_LATER = "Напомнить";
	
	/// <summary>
	/// Russian words for 1 through 100. Index 0 is один and index 99 is сто, so the word for n is
	/// at index n - 1 and zero has no entry. Compound numbers are space-separated. Example: n = 47
	/// reads index 46, "сорок семь".
	/// </summary>
	public static System.Collections.Generic.List<string> numbersInWords = new System.Collections.Generic.List<string> { "один", "два", "три", "четыре", "пять", "шесть", "семь", "восемь", "девять",
		"десять" , "одиннадцать", "двенадцать", "тринадцать", "четырнадцать", "пятнадцать", "шестнадцать", "семнадцать", "восемнадцать", "девятнадцать" ,
			"двадцать", "двадцать один", "двадцать два", "двадцать три", "двадцать четыре", "двадцать пять", "двадцать шесть", "двадцать семь", "двадцать восемь", "двадцать девять",
			"тридцать", "тридцать один", "тридцать два", "тридцать три", "тридцать четыре", "тридцать пять", "тридцать шесть", "тридцать семь", "тридцать восемь", "тридцать девять",
			"сорок", "сорок один", "сорок два", "сорок три", "сорок четыре", "сорок пять", "сорок шесть", "сорок семь", "сорок восемь", "сорок девять",
			"пятьдесят", "пятьдесят один", "пятьдесят два", "пятьдесят три", "пятьдесят четыре", "пятьдесят пять", "пятьдесят шесть", "пятьдесят семь", "пятьдесят восемь", "пятьдесят девять",
			"шестьдесят", "шестьдесят один", "шестьдесят два", "шестьдесят три", "шестьдесят четыре", "шестьдесят пять", "шестьдесят шесть", "шестьдесят семь", "шестьдесят восемь", "шестьдесят девять",
			"семьдесят", "семьдесят один", "семьдесят два", "семьдесят три", "семьдесят четыре", "семьдесят пять", "семьдесят шесть", "семьдесят семь", "семьдесят восемь", "семьдесят девять",
			"восемьдесят", "восемьдесят один", "восемьдесят два", "восемьдесят три", "восемьдесят четыре", "восемьдесят пять", "восемьдесят шесть", "восемьдесят семь", "восемьдесят восемь", "восемьдесят девять",
			"девяносто", "девяносто один", "девяносто два", "девяносто три", "девяносто четыре", "девяносто пять", "девяносто шесть", "девяносто семь", "девяносто восемь", "девяносто девять",
		"сто" };
}
