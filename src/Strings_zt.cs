/*
 * Holds the game's Chinese interface text as public static strings. They are grouped as button
 * captions, labels, in-game messages, tutorial steps, the cloud sign-in popup, power-up
 * descriptions, sharing and app-rating text, plus number words. No method runs here. The values
 * are set once, field by field in textual order, when the class is first used, and the rest of the
 * game reads the fields directly.
 */
using UnityEngine;

public class Strings_zt : MonoBehaviour
{
	//buttons
	public static string bt_play = "開始";
	public static string bt_newGame = "新遊戲";
	public static string bt_share = "分享";
	public static string bt_tutorial = "教學";
	public static string bt_feedback = "意見回饋";
	public static string bt_rate = "給5星評價";
	public static string bt_home = "主頁";
	public static string bt_quit = "離開";
	public static string bt_continue = "繼續";
	public static string bt_noads = "移除廣告";
	public static string bt_credits = "關於我們";
	public static string bt_on = "開"; // activate / toggle these
	public static string bt_off = "關";
	public static string bt_login = "登入";
	public static string bt_logout = "登出";
	public static string bt_leaderboard = "排行榜";
	public static string bt_achievements = "我的成就";
	public static string bt_restore = "恢復我的購買";
	
	// labels
	public static string lb_music = "音樂";
	public static string lb_sounds = "音效";
	public static string lb_nightTheme = "夜間主題";
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "最高數字";
	public static string lb_highScore = "最高分";
	public static string lb_longestGame = "最長遊戲";
	public static string lb_gameCenterConnected = "已連線";
	
	// text
	public static string find = "湊出";
	public static string found = "這是";
	public static string gameOver = "遊戲結束";
	public static string level = "關卡";
	public static string points = "分";
	/// <summary>
	/// Taken from Strings_nl rather than written here, so both classes share one game name. It must
	/// stay above the fields that concatenate it, because static initializers run top to bottom;
	/// moved below them, it would still be null at that point and the name would silently drop out
	/// of those strings.
	/// </summary>
	public static string numberFul = Strings_nl.numberFul;
	
	public static string bestScore = "最佳成績";
	public static string tooEasy = "太簡單了！！！ :)";
	public static string makeAPause = "休息一下";
	
	// tutorial
	
	public static string tutorial_01_message1 = "記住，\n數學不會說謊。";
	public static string tutorial_01_bt_start = "開始";
	
	public static string tutorial_02_message1 = "滑過數字，把它們加起來";
	
	public static string tutorial_03_message1 = "太棒了！現在試試這個。";
	public static string tutorial_03_bt_start = "出發";
	
	public static string tutorial_04_message1 = "加得越長，額外得分越多";
	
	public static string tutorial_05_message1 = "很好！\n現在開始計時！";
	public static string tutorial_05_bt_start = "下一步";
	
	public static string tutorial_06_message1 = "使用時間獎勵來贏回額外的秒數";
	
	/// <summary>
	/// The welcome line is built once, when the class is initialized, so a later assignment to
	/// numberFul does not change it.
	/// </summary>
	public static string tutorial_07_message1 = "就是這樣！\n歡迎來到 " + numberFul + "。";
	public static string tutorial_07_bt_start = "完成";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play 遊戲";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "想要解鎖成就並查看全球排行榜嗎？";
	public static string tutorial_07_popup_yes = "是";
	public static string tutorial_07_popup_no = "否";
	public static string powerup_title_freeze = "凍結時間5秒";
	/// <summary>
	/// The 5 in this text matches the threshold in UnlockSpecialBonusHandler.IncreseToFreez, so
	/// change both together.
	/// </summary>
	public static string powerup_description_freeze = "連續使用5次時間獎勵即可解鎖這枚酷炫徽章。";
	public static string powerup_title_skip = "跳過一個數字";
	public static string powerup_description_skip = "到達一次數字35即可永久解鎖。";
	public static string powerup_title_multiply = "雙倍積分";
	public static string powerup_description_multiply = "獲得4000分以上即可解鎖，衝向新高度！";
	public static string powerup_title_unlocked = "已解鎖";
	public static string powerup_description_unlocked = "在求和中收集它即可啟用。";
	
	// other strings
	
	public static string share_message_part_1 = "我在 #" + numberFul + " 中到達了";
	public static string share_message_part_2 = "！你呢？";
	
	// app rater
	
	public static string appRater_TITLE = "評價 " + numberFul;
	public static string appRater_MESSAGE = "如果你喜歡這個應用程式，請花一點時間為它評分。\n感謝你的支持！";
	public static string appRater_NO = "不，謝謝";
	public static string appRater_YES = "立即評價";
	public static string appRater_LATER = "以後再說";
	
	/// <summary>
	/// Holds 100 entries for the numbers one to a hundred, starting at index 0, so the word for n
	/// is numbersInWords[n - 1]. For example, n = 35 reads index 34, while n = 0 or any n above 100
	/// throws ArgumentOutOfRangeException.
	/// </summary>
	public static System.Collections.Generic.List<string> numbersInWords = new System.Collections.Generic.List<string> { "一", "二", "三", "四", "五", "六", "七", "八", "九",
		"十" , "十一", "十二", "十三", "十四", "十五", "十六", "十七", "十八", "十九" ,
			"二十", "二十一", "二十二", "二十三", "二十四", "二十五", "二十六", "二十七", "二十八", "二十九",
			"三十", "三十一", "三十二", "三十三", "三十四", "三十五", "三十六", "三十七", "三十八", "三十九",
			"四十", "四十一", "四十二", "四十三", "四十四", "四十五", "四十六", "四十七", "四十八", "四十九",
			"五十", "五十一", "五十二", "五十三", "五十四", "五十五", "五十六", "五十七", "五十八", "五十九",
			"六十", "六十一", "六十二", "六十三", "六十四", "六十五", "六十六", "六十七", "六十八", "六十九",
			"七十", "七十一", "七十二", "七十三", "七十四", "七十五", "七十六", "七十七", "七十八", "七十九",
			"八十", "八十一", "八十二", "八十三", "八十四", "八十五", "八十六", "八十七", "八十八", "八十九",
			"九十", "九十一", "九十二", "九十三", "九十四", "九十五", "九十六", "九十七", "九十八", "九十九",
		"一百" };
}
