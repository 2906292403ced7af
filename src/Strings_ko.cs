/*
 * Holds the Korean interface text of the game as public static string fields, grouped by the
 * comments into buttons, labels, in-game text, tutorial, power-ups, sharing and the rating prompt.
 * Static initializers run in textual order, so appRater_TITLE can build on numberFul only because
 * numberFul is declared earlier in the class. numbersInWords holds 100 entries, the words for one
 * to one hundred, so the word for n sits at index n - 1; for example, index 0 is "일" and index 99
 * is "백".
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Derives from MonoBehaviour but keeps only static fields, so the text can be read without any
/// instance in a scene. The fields are neither const nor readonly, so any code can overwrite them
/// at run time.
/// </summary>
public class Strings_ko : MonoBehaviour {

	//MAIN BUTTONS TEXT
	public static string bt_play				= "시작하기";
	public static string bt_newGame				= "새로운 게임";
	public static string bt_share				= "공유하기";
	public static string bt_tutorial			= "튜토리얼";
	public static string bt_feedback			= "피드백";
	public static string bt_rate				= "5개 별점 주기";
	public static string bt_home				= "홈";
	public static string bt_quit				= "끝내기";
	public static string bt_continue			= "계속하기";
	public static string bt_noads				= "광고를 제거";
	public static string bt_credits				= "회사 소개";
	/// <summary>
	/// On and off are separate fields, so each state of a toggle gets its own caption.
	/// </summary>
	public static string bt_on					= "온";
	public static string bt_off					= "오프";
	public static string bt_login				= "로그인";
	public static string bt_logout				= "로그아웃";
	public static string bt_leaderboard			= "점수판";
	public static string bt_achievements		= "달성기록";
	public static string bt_restore             = "내 구매를 복원";

	//LABEL
	public static string lb_music				= "음악";
	public static string lb_sounds				= "사운드";
	public static string lb_nightTheme			= "나이트 테마";
	/// <summary>
	/// These service names stay in their English form rather than being translated.
	/// </summary>
	public static string lb_gameCenter			= "game center";
	public static string lb_googlePlay			= "google play";
	public static string lb_topLevel			= "가장 높은 숫자";
	public static string lb_highScore			= "최고 기록";
	public static string lb_longestGame			= "제일 긴 게임";
	public static string lb_gameCenterConnected 	= "연결됨";

	//IN GAME TEXT
	public static string find					= "을 만드세요";
	/// <summary>
	/// find and found both begin with a Korean particle, so each reads correctly only when appended
	/// right after another word or number, never on its own.
	/// </summary>
	public static string found					= "입니다";
	public static string gameOver				= "게임 오버";
	public static string level					= "레벨";
	public static string points					= "포인트";

	//MAIN MENU
	public static string numberFul				= "Numberful";
	public static string bestScore				= "베스트 스코어";

	//MESSAGES
	public static string tooEasy				= "Too easy!!! :)";
	public static string makeAPause				= "일시정지 하기";
	//tutorial
	public static string tutorial_01_message1	= "기억하세요,\n수학은 거짓말 하지 않습니다.";
	public static string tutorial_01_bt_start	= "시작하기";
	public static string tutorial_02_message1	= "모두 합산하기 위해 숫자를 슬라이드하세요";
	public static string tutorial_03_message1	= "잘하셨네요! 확인해볼까요";
	public static string tutorial_03_bt_start	= "고";
	public static string tutorial_04_message1	= "더 많은 포인트를 얻기 위해 더 긴 합산을 만들어주세요";
	/// <summary>
	/// The embedded \n splits the message over two lines, as in the first tutorial message.
	/// </summary>
	public static string tutorial_05_message1	= "매우 잘하셨네요!\n 이제 타이머와 함께 해봅시다!";
	public static string tutorial_05_bt_start	= "다음";
	public static string tutorial_06_message1 	= "추가 시간을 회복하기 위해 타임 보너스를 사용하세요";
	public static string tutorial_07_message1	= "네! 넘버풀에 오신 것을 환영합니다";
	public static string tutorial_07_bt_start   = "완료";
	//login popup
	public static string tutorial_07_popup_title_Android        = "Google Play Games";
    /// <summary>
    /// Only the popup title differs by platform; the question and the yes and no answers below are
    /// shared by both.
    /// </summary>
    public static string tutorial_07_popup_title_IOS            = "Game Center";
    public static string tutorial_07_popup_text 				= "업적 기능과 전 세계가 공유하는 최고 점수 기록판 기능을 사용하시겠습니까?";
    public static string tutorial_07_popup_yes					= "네";
    public static string tutorial_07_popup_no 					= "아니오";
	
	//POWER UP
	public static string powerup_title_freeze				= "5초 멈추기";
	/// <summary>
	/// Each power-up has a title and a description; the description states what unlocks it, with
	/// the numbers written into the text itself.
	/// </summary>
	public static string powerup_description_freeze			= "쿨 뱃지를 사용하기 위해 연속적인 5 타임 보너스를 사용하기.";
	public static string powerup_title_skip					= "숫자 넘어가기";
	public static string powerup_description_skip			= "35 숫자에 도달할 경우 해당 사항을 평생 이용하실 수 있습니다.";
	public static string powerup_title_multiply				= "더블 포인트";
	public static string powerup_description_multiply		= "잠금 해제와 새로운 높이에 닿기 위해 4000 포인트 이상을 만드세요.";
	public static string powerup_title_unlocked				= "잠금 해제 완료";
	public static string powerup_description_unlocked		= "합산을 가능하게 하기 위해 모아주세요.";
	
	//SHARE TEXT
	public static string share_message_part_1	= "숫자";
	/// <summary>
	/// Like find, part 2 starts with a particle, so it is meant to follow other text rather than
	/// stand alone.
	/// </summary>
	public static string share_message_part_2	= "에 도달했습니다. 당신은 어때요? #numberufl";

	//APP RATER
	public static string appRater_TITLE			= numberFul+" 평가하기";
	public static string appRater_MESSAGE		= "어플이 마음에 드셨나요? 잠시 시간을 내어 평가해주세요. 감사합니다!";
	public static string appRater_NO			= "아니오";
	public static string appRater_YES			= "지금 평가하기";
	public static string appRater_LATER			= "나중에";
	
	

	//NUMBERS IN WORDS 
	public static List<string> numbersInWords		= new List<string>{"일",
		"이",
		"삼",
		"사",
		"오",
		"육",
		"칠", 
		"팔", 
		"구", 
		"십", 
		"십일",
		"십이",
		"십삼",
		"십사",
		"십오", 
		"십육", 
		"십칠", 
		"십팔", 
		"십구", 
		"이십",
		"이십일",
		"이십이",
		"이십삼",
		"이십사",
		"이십오", 
		"이십육", 
		"이십칠", 
		"이십팔", 
		"이십구", 
		"삼십",
		"삼십일",
		"삼십이",
		"삼십삼",
		"삼십사",
		"삼십오", 
		"삼십육", 
		"삼십칠", 
		"삼십팔", 
		"삼십구", 
		"사십",
		"사십일",
		"사십이",
		"사십삼",
		"사십사",
		"사십오", 
		"사십육", 
		"사십칠", 
		"사십팔", 
		"사십구", 
		"오십",
		"오십일",
		"오십이",
		"오십삼",
		"오십사",
		"오십오", 
		"오십육", 
		"오십칠", 
		"오십팔", 
		"오십구", 
		"육십",
		"육십일",
		"육십이",
		"육십삼",
		"육십사",
		"육십오", 
		"육십육", 
		"육십칠", 
		"육십팔", 
		"육십구", 
		"칠십",
		"칠십일",
		"칠십이",
		"칠십삼",
		"칠십사",
		"칠십오", 
		"칠십육", 
		"칠십칠", 
		"칠십팔", 
		"칠십구", 
		"팔십",
		"팔십일",
		"팔십이",
		"팔십삼",
		"팔십사",
		"팔십오", 
		"팔십육", 
		"팔십칠", 
		"팔십팔", 
		"팔십구", 
		"구십",
		"구십일",
		"구십이",
		"구십삼",
		"구십사",
		"구십오", 
		"구십육", 
		"구십칠", 
		"구십팔", 
		"구십구",
		"백"};


	
	

}
