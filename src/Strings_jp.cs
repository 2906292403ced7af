/*
 * Holds the Japanese interface text as public static string fields, with names matching the other
 * Strings_ tables. Static initializers assign them once, in declaration order, when the class is
 * first accessed. The game name is copied from Strings_nl then and placed first in the rating
 * title and last in the share message. The final list writes one to a hundred in kanji numerals.
 */
using UnityEngine;

public class Strings_jp : MonoBehaviour
{
	//buttons
	public static string bt_play = "プレイ";
	/// <summary>
	/// These fields can be reassigned from any code, and the change affects every later read.
	/// </summary>
	public static string bt_newGame = "新しいゲーム";
	public static string bt_share = "シェア";
	public static string bt_tutorial = "チュートリアル";
	public static string bt_feedback = "フィードバック";
	public static string bt_rate = "星5つで評価";
	public static string bt_home = "ホーム";
	public static string bt_quit = "終了";
	public static string bt_continue = "続ける";
	public static string bt_noads = "広告を削除";
	public static string bt_credits = "私たちについて";
	public static string bt_on = "オン"; // activate / toggle these
	public static string bt_off = "オフ";
	public static string bt_login = "ログイン";
	public static string bt_logout = "ログアウト";
	public static string bt_leaderboard = "ランキング";
	public static string bt_achievements = "実績";
	public static string bt_restore = "購入を復元";
	
	// labels
	public static string lb_music = "音楽";
	public static string lb_sounds = "効果音";
	public static string lb_nightTheme = "ナイトテーマ";
	/// <summary>
	/// The game center and google play labels remain in lowercase Latin script.
	/// </summary>
	public static string lb_gameCenter = "game center";
	public static string lb_googlePlay = "google play";
	public static string lb_topLevel = "最高の数字";
	public static string lb_highScore = "ハイスコア";
	public static string lb_longestGame = "最長ゲーム";
	public static string lb_gameCenterConnected = "接続済み";
	
	// text
	public static string find = "を作ってください";
	/// <summary>
	/// Unlike the English prefix "Make a", find and found here read as endings that follow the
	/// number, matching Japanese word order.
	/// </summary>
	public static string found = "です";
	public static string gameOver = "ゲームオーバー";
	public static string level = "レベル";
	public static string points = "ポイント";
	/// <summary>
	/// Read from Strings_nl when the class initializes. It must stay above the fields that use it,
	/// or they would be built from null, which concatenates as an empty string.
	/// </summary>
	public static string numberFul = Strings_nl.numberFul;
	
	public static string bestScore = "ベストスコア";
	public static string tooEasy = "簡単すぎ！！！ :)";
	public static string makeAPause = "ひと休み";
	
	// tutorial
	
	public static string tutorial_01_message1 = "覚えておいて、\n数学はうそをつかない。";
	/// <summary>
	/// Start captions exist only for steps 01, 03, 05 and 07; "\n" in a message starts a new line.
	/// </summary>
	public static string tutorial_01_bt_start = "スタート";
	
	public static string tutorial_02_message1 = "数字をスライドして足し合わせよう";
	
	public static string tutorial_03_message1 = "すごい！これを試してみて。";
	public static string tutorial_03_bt_start = "ゴー";
	
	public static string tutorial_04_message1 = "長い足し算でボーナスポイントを獲得";
	
	public static string tutorial_05_message1 = "よくできました！\n今度はタイマー付き！";
	public static string tutorial_05_bt_start = "次へ";
	
	public static string tutorial_06_message1 = "タイムボーナスを使って秒数を取り戻そう";
	
	/// <summary>
	/// The name is inserted mid-sentence, before "へようこそ", and fixed at type initialization.
	/// </summary>
	public static string tutorial_07_message1 = "以上です！\n" + numberFul + "へようこそ。";
	public static string tutorial_07_bt_start = "完了";
	
	// cloud popup
	public static string tutorial_07_popup_title_Android = "Google Play ゲーム";
	public static string tutorial_07_popup_title_IOS = "Game Center";
	public static string tutorial_07_popup_text = "実績を解除して、世界ランキングに参加しますか？";
	public static string tutorial_07_popup_yes = "はい";
	public static string tutorial_07_popup_no = "いいえ";
	/// <summary>
	/// The 5-second, 5-in-a-row, 35 and 4000 figures are literal text, not values computed from the
	/// game rules.
	/// </summary>
	public static string powerup_title_freeze = "5秒間時間を止める";
	public static string powerup_description_freeze = "タイムボーナスを5回連続で使うと、このクールなバッジが解除されます。";
	public static string powerup_title_skip = "数字をスキップ";
	public static string powerup_description_skip = "一度35に到達すると、ずっと使えるようになります。";
	public static string powerup_title_multiply = "ポイント2倍";
	public static string powerup_description_multiply = "4000ポイント以上を獲得して解除し、新たな高みを目指そう。";
	public static string powerup_title_unlocked = "解除されました";
	public static string powerup_description_unlocked = "足し算の中でこれを集めると有効になります。";
	
	// other strings
	
	public static string share_message_part_1 = "数字";
	/// <summary>
	/// The hashtag and game name close part_2, instead of opening it as in the European tables.
	/// </summary>
	public static string share_message_part_2 = "に到達しました。あなたは？ #" + numberFul;
	
	// app rater
	
	public static string appRater_TITLE = numberFul + "を評価";
	public static string appRater_MESSAGE = "このアプリを気に入っていただけたら、少し時間をとって評価してください。\nご支援ありがとうございます！";
	public static string appRater_NO = "いいえ";
	public static string appRater_YES = "今すぐ評価";
	public static string appRater_LATER = "後で";
	
	/// <summary>
	/// A hundred kanji entries where index n-1 is the word for n. For example 35 is index 34,
	/// "三十五", and 100 is index 99, "百". Any other index throws ArgumentOutOfRangeException.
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
		"百" };
}
