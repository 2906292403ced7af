/*
 * Holds the simplified Chinese interface text as public static string fields, using the same names
 * as the other Strings_ tables. Every field is set once by a static initializer, in declaration
 * order, on the class's first use. The game name is copied from Strings_nl at that time and
 * concatenated into three messages. The closing list writes one to a hundred in Chinese numerals.
 */
using UnityEngine;

public class Strings_zs : MonoBehaviour
{
	//buttons
	public static string bt_play = "开始";
	/// <summary>
	/// Writable statics: assigning any of them changes the text for all later reads.
	/// </summary>
	public static string bt_newGame = "新游戏";
	public static string bt_share = "分享";
	public static string bt_tutorial = "教程";
	public static string bt_feedback = "反馈";
	public static string bt_rate = "给5星好评";
	public static string bt_home = "主页";
	public static string bt_quit = "退出";
	public static string bt_continue = "继续";
	public static string bt_noads = "去除广告";
	public static string bt_credits = "关于我们";
	public static string bt_on = "开"; // activate / toggle these
	public static string bt_off = "关";
	public static string bt_login = "登录";
	public static string bt_logout = "退出登录";
	public static string bt_leaderboard = "排行榜";
	public static string bt_achievements = "我的成就";
	public static string bt_restore = "恢复我的购买";
	
	// labels
	public static string lb_music = "音乐";
	public static string lb_sounds = "音效";
	public static string lb_nightTheme = "夜间主题";
	/// <summary>
	/// The game center and google play labels stay in lowercase Latin letters.
	/// </summary>
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "最高数字";
	public static string lb_highScore = "最高分";
	public static string lb_longestGame = "最长游戏";
	public static string lb_gameCenterConnected = "已连接";
	
	// text
	public static string find = "凑出";
	public static string found = "这是";
	public static string gameOver = "游戏结束";
	public static string level = "关卡";
	public static string points = "分";
	/// <summary>
	/// Copied from Strings_nl during type initialization. It must be declared before the fields
	/// that concatenate it, because a later declaration would leave them joining null, which gives
	/// an empty string.
	/// </summary>
	public static string numberFul = Strings_nl.numberFul;
	
	public static string bestScore = "最佳成绩";
	public static string tooEasy = "太简单了！！！ :)";
	public static string makeAPause = "休息一下";
	
	// tutorial
	
	public static string tutorial_01_message1 = "记住，\n数学不会说谎。";
	/// <summary>
	/// Same caption as bt_play. Only steps 01, 03, 05 and 07 have a start button, and "\n" breaks a
	/// message line.
	/// </summary>
	public static string tutorial_01_bt_start = "开始";
	
	public static string tutorial_02_message1 = "滑过数字，把它们加起来";
	
	public static string tutorial_03_message1 = "太棒了！现在试试这个。";
	public static string tutorial_03_bt_start = "出发";
	
	public static string tutorial_04_message1 = "加得越长，额外得分越多";
	
	public static string tutorial_05_message1 = "很好！\n现在开始计时！";
	public static string tutorial_05_bt_start = "下一步";
	
	public static string tutorial_06_message1 = "使用时间奖励来赢回额外的秒数";
	
	/// <summary>
	/// Includes spaces before the name and a full-width period after it, and is fixed once built.
	/// </summary>
	public static string tutorial_07_message1 = "就是这样！\n欢迎来到 " + numberFul + "。";
	public static string tutorial_07_bt_start = "完成";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play 游戏";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "想要解锁成就并查看全球排行榜吗？";
	public static string tutorial_07_popup_yes = "是";
	public static string tutorial_07_popup_no = "否";
	/// <summary>
	/// The 5-second, 5-in-a-row, 35 and 4000 figures are written into these sentences by hand.
	/// </summary>
	public static string powerup_title_freeze = "冻结时间5秒";
	public static string powerup_description_freeze = "连续使用5次时间奖励即可解锁这枚酷炫徽章。";
	public static string powerup_title_skip = "跳过一个数字";
	public static string powerup_description_skip = "到达一次数字35即可永久解锁。";
	public static string powerup_title_multiply = "双倍积分";
	public static string powerup_description_multiply = "获得4000分以上即可解锁，冲向新高度！";
	public static string powerup_title_unlocked = "已解锁";
	public static string powerup_description_unlocked = "在求和中收集它即可启用。";
	
	// other strings
	
	public static string share_message_part_1 = "我在 #" + numberFul + " 中到达了";
	public static string share_message_part_2 = "！你呢？";
	
	// app rater
	
	public static string appRater_TITLE = "评价 " + numberFul;
	public static string appRater_MESSAGE = "如果你喜欢这个应用，请花一点时间给它评分。\n感谢你的支持！";
	public static string appRater_NO = "不，谢谢";
	public static string appRater_YES = "立即评价";
	public static string appRater_LATER = "以后再说";
	
	/// <summary>
	/// Entry n-1 is the numeral for n: 35 is index 34, "三十五", and 100 is index 99, "一百". There is
	/// no zero, and indexes outside 0–99 throw ArgumentOutOfRangeException.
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
