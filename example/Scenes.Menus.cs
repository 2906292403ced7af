// The menu scenes (00_Main, 01b_Options, 01c_Stats, 01d_Credits) and the game over scene (02_Lose),
// built as their scene files would hold them.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	/// <summary>
	/// An image with its Animator and a blank sprite named after the object; the menu logos, icons
	/// and carets are all built this way.
	/// </summary>
	static Image MenusImage(string name, GameObject parent)
	{
		GameObject go = Obj(name, parent);
		Add<Animator>(go);
		Image image = Add<Image>(go);
		image.sprite = Sprite(name);
		return image;
	}

	/// <summary>
	/// Returns the first Text under the button, which is the caption Btn adds when given a label; a
	/// button built without one, such as ButtonBack, has none to find.
	/// </summary>
	static Text MenusCaption(Button b) { return b.GetComponentInChildren<Text>(); }

	// The options and credits screens: their container and the script that animates them out.
	static animationUIController_options OptionsScreen(string name, out GameObject box)
	{
		Camera();
		GameObject ui = Obj(name);
		box = Obj("Container", ui);
		Add<Animator>(box);
		animationUIController_options anim = Add<animationUIController_options>(ui);
		anim.conteiner = box;
		anim.fadePanel = FadePanel();
		anim.levelManager = Manager();
		// Half a second, the same scene change delay every menu controller in these scenes gets.
		anim.timeChangeLevel = 0.5f;
		return anim;
	}

	// Main menu: play, options, stats, Play Games sign-in, theme, rating dialog.
	static void Menu()
	{
		// The main menu builds its own frame instead of OptionsScreen, because its controller type
		// differs and it has no Container.
		Camera();
		GameObject fade = FadePanel();
		GameObject lm = Manager();
		GameObject ui = Obj("MenuUI");
		animationUIController_menu menu = Add<animationUIController_menu>(ui);
		// Only ButtonPlay gets an empty label, so it alone has a caption child for
		// Main_UI_textSetter below; being empty, show leaves it out until it is filled.
		Button play = Btn("ButtonPlay", () => menu.AnimateOutUI("01a_Play"), ui, true, "");
		Button options = Btn("ButtonOptions", () => menu.AnimateOutUI("01b_Options"), ui);
		Button stats = Btn("ButtonStats", () => menu.AnimateOutUI("01c_Stats"), ui);
		Button login = Btn("ButtonLogin", () => menu.Login(), ui);
		Image logo = MenusImage("Logo", ui);
		// The controller holds the button and logo objects, while the theme setter below holds
		// their Button and Image components; both point at the same four objects.
		menu.playBT = play.gameObject;
		menu.optionsBT = options.gameObject;
		menu.statsBT = stats.gameObject;
		menu.logo = logo.gameObject;
		menu.levelManager = lm;
		menu.fadePanel = fade;
		menu.timeChangeLevel = 0.5f;

		MainThemeSetter theme = Add<MainThemeSetter>(ui);
		// Four play sprites and two of every other set, each a blank named like button_play_0 to
		// button_play_3.
		theme.button_PLAY = Sprites("button_play", 4);
		theme.button_OPTION = Sprites("button_option", 2);
		theme.button_STATS = Sprites("button_stats", 2);
		theme.image_LOGO = Sprites("logo", 2);
		theme.loginAndroidSprites = Sprites("login_android", 2);
		theme.playBT = play;
		theme.optionBT = options;
		theme.statsBT = stats;
		theme.logo = logo;
		// Only the login button's image goes to the theme; the menu controller is not given the
		// login button.
		theme.loginImage = login.image;
		Add<Main_UI_textSetter>(ui).playTXT = MenusCaption(play);

		// The rater and the game counter sit on their own root objects; the rater takes its store
		// address from SocialLinks' static field.
		MNUseAppRater rater = Add<MNUseAppRater>(Obj("AppRater"));
		rater.apdroidAppUrl = SocialLinks.appStoreUrl;
		Add<ConsecutiveGamesCounter>(Obj("ConsecutiveGamesCounter"));
	}

	// Options: music, sounds, Play Games, how to play, remove ads, rate, credits, back.
	static void Options()
	{
		GameObject box;
		animationUIController_options anim = OptionsScreen("OptionsUI", out box);
		// anim.gameObject is the OptionsUI object, so the text and theme setters land beside the
		// controller.
		GameObject ui = anim.gameObject;

		Image logo = MenusImage("Logo", box);
		Image icon = MenusImage("IconOption", box);
		Text labelMusic = Label("LabelMusic", box);
		Text labelSounds = Label("LabelSounds", box);
		Text labelGames = Label("LabelPlayGames", box);
		// Buttons whose captions a setter fills get an empty label; ButtonBack has none and is
		// themed through its Button alone.
		Button music = Btn("ButtonMusic", () => anim.OnMusicPressed(), box, true, "");
		Button sounds = Btn("ButtonSounds", () => anim.OnSoundsPressed(), box, true, "");
		Button games = Btn("ButtonPlayGames", () => anim.OnLoginPressed(), box, true, "");
		// The night theme status is a plain label, not a button, so tap can't reach it.
		Text nightTheme = Label("NightThemeStatus", box);
		Button howToPlay = Btn("ButtonHowToPlay", () => anim.AnimateOutUI("01_tutorial"), box, true, "");
		Button feedback = Btn("ButtonFeedback", () => anim.OnNoAdsPressed(), box, true, "");
		Button restore = Btn("ButtonRestore", () => { }, box, true, "");
		Button rate = Btn("ButtonRate", () => anim.OnRatePressed(), box, true, "");
		Button credits = Btn("ButtonCredits", () => anim.AnimateOutUI("01d_Credits"), box, true, "");
		Button back = Btn("ButtonBack", () => anim.AnimateOutUI("00_Main"), box);

		// Captions are fetched with MenusCaption, while the labels above are passed directly.
		Options_UI_textSetter texts = Add<Options_UI_textSetter>(ui);
		texts.lb_music = labelMusic;
		texts.lb_sounds = labelSounds;
		texts.lb_gameCenter = labelGames;
		texts.bt_credits = MenusCaption(credits);
		texts.bt_musicStatus = MenusCaption(music);
		texts.bt_soundsStatus = MenusCaption(sounds);
		texts.bt_nightThemeStatus = nightTheme;
		texts.bt_gameCenterStatus = MenusCaption(games);
		texts.bt_howToPlay = MenusCaption(howToPlay);
		texts.bt_feedBack = MenusCaption(feedback);
		texts.bt_rateFiveStars = MenusCaption(rate);

		// The theme and text setters share several Text objects, such as the music label and the
		// credits and Play Games captions.
		OptionsThemeSetter theme = Add<OptionsThemeSetter>(ui);
		theme.sprites_button_secondary = Sprites("button_secondary", 4);
		theme.sprites_back = Sprites("back", 2);
		theme.sprites_logo = Sprites("logo", 2);
		theme.sprites_iconOption = Sprites("icon_option", 2);
		theme.back = back;
		theme.howToPlayBT = howToPlay;
		theme.feedbackBT = feedback;
		theme.rateBT = rate;
		theme.logo = logo;
		theme.icon_option = icon;
		theme.label_music = labelMusic;
		theme.label_sounds = labelSounds;
		theme.label_gameCenter = labelGames;
		theme.credits = MenusCaption(credits);
		theme.login = MenusCaption(games);
		theme.restore_app_purchase = MenusCaption(restore);

		// IAPManager and SocialLinks get no fields here; the remove ads and rate buttons call the
		// controller's handlers.
		Add<IAPManager>(ui);
		Add<SocialLinks>(ui);
	}

	// Stats: bests and longest game, leaderboards, achievements, back.
	static void Stats()
	{
		// Same frame as OptionsScreen but with the stats controller, a type OptionsScreen can't
		// return.
		Camera();
		GameObject fade = FadePanel();
		GameObject lm = Manager();
		GameObject ui = Obj("StatsUI");
		GameObject box = Obj("Container", ui);
		Add<Animator>(box);
		animationUIController_stats anim = Add<animationUIController_stats>(ui);
		anim.conteiner = box;
		anim.fadePanel = fade;
		anim.levelManager = lm;
		anim.timeChangeLevel = 0.5f;
		// One shower serves both buttons, each passing the key stats; the game over scene passes
		// lose.
		LeaderBoardAndAchievementShow show = Add<LeaderBoardAndAchievementShow>(ui);

		Image logo = MenusImage("Logo", box);
		Image settings = MenusImage("IconSettings", box);
		Text labelLevel = Label("LabelTopLevel", box);
		Text labelScore = Label("LabelHighScore", box);
		Text labelLongest = Label("LabelLongestGame", box);
		// The value texts start empty and go to global::Stats as bestScore, bestTarget and
		// seconds, and to the theme setter.
		Text level = Label("TopLevelValue", box);
		Text score = Label("TopScoreValue", box);
		Text longest = Label("LongestGameValue", box);
		Button leaderboards = Btn("ButtonLeaderboards", () => show.ShowLeaderBoard("stats"), box, true, "");
		Button achievements = Btn("ButtonAchievements", () => show.ShowAchievement("stats"), box, true, "");
		Button back = Btn("ButtonBack", () => anim.AnimateOutUI("00_Main"), box);

		// global:: is needed because inside Scenes the bare name Stats means this method.
		global::Stats stats = Add<global::Stats>(ui);
		stats.bestScore = score;
		stats.bestTarget = level;
		stats.seconds = longest;

		StatsThemeSetter theme = Add<StatsThemeSetter>(ui);
		theme.image_leaderboard = Sprites("leaderboard", 4);
		theme.image_achievement = Sprites("achievement", 4);
		theme.image_settings = Sprites("settings", 2);
		theme.image_back = Sprites("back", 2);
		theme.image_caret = Sprites("caret", 2);
		theme.image_logo = Sprites("logo", 2);
		theme.back = back;
		// Icons and carets become children of their buttons alongside the caption and carry no
		// Text, so MenusCaption still returns the caption.
		theme.icon_leaderboard = MenusImage("IconLeaderboard", leaderboards.gameObject);
		theme.icon_achievement = MenusImage("IconAchievement", achievements.gameObject);
		theme.icon_settings = settings;
		theme.icon_caret1 = MenusImage("Caret1", leaderboards.gameObject);
		theme.icon_caret2 = MenusImage("Caret2", achievements.gameObject);
		theme.icon_logo = logo;
		theme.leaderboardTextButton = MenusCaption(leaderboards);
		theme.achievementTextButton = MenusCaption(achievements);
		theme.topLevelTXT = labelLevel;
		theme.topScoreTXT = labelScore;
		theme.longestGameTXT = labelLongest;
		theme.topLevel_value = level;
		theme.topScore_value = score;
		theme.longestGame_value = longest;

		Stats_UI_textSetter texts = Add<Stats_UI_textSetter>(ui);
		texts.lb_topLevel = labelLevel;
		texts.lb_highScore = labelScore;
		texts.lb_longestGame = labelLongest;
		texts.bt_leaderBoards = MenusCaption(leaderboards);
		texts.bt_achievements = MenusCaption(achievements);
	}

	// Credits: the studio's and the team's pages, back to the options.
	static void Credits()
	{
		GameObject box;
		// Credits reuses the options frame and controller; its back button returns to 01b_Options,
		// not the main menu.
		animationUIController_options anim = OptionsScreen("CreditsUI", out box);
		GameObject ui = anim.gameObject;
		// All eight link buttons call into this one SocialLinks, and none has a label.
		SocialLinks links = Add<SocialLinks>(ui);

		MenusImage("Logo", box);
		Btn("ButtonStudioFacebook", () => links.OpenWeldarexFacebook(), box);
		Btn("ButtonStudioTwitter", () => links.OpenWeldarexTwitter(), box);
		Btn("ButtonStudioGooglePlus", () => links.OpenWeldarexGooglePlus(), box);
		Btn("ButtonStudioWeb", () => links.OpenWeldarexWWW(), box);
		Btn("ButtonGameFacebook", () => links.OpenNumberfulFacebook(), box);
		Btn("ButtonDavidTwitter", () => links.OpenDavidTwitter(), box);
		Btn("ButtonJulienTwitter", () => links.OpenJulienTwitter(), box);
		Btn("ButtonMarcoTwitter", () => links.OpenMarcoTwitter(), box);
		Btn("ButtonBack", () => anim.AnimateOutUI("01b_Options"), box);
	}

	// Game over: points, level, record and cup, new game, menu, sharing, replay, like page, Play Games.
	static void Lose()
	{
		Camera();
		FadePanel();
		// The game over controller is given no fade panel; its scene change uses
		// timeToLoadNewScene instead.
		GameObject lm = Manager();
		GameObject ui = Obj("LoseUI");
		GameObject box = Obj("Container", ui);
		Add<Animator>(box);
		animationUIController_lose anim = Add<animationUIController_lose>(ui);
		// FacebookManager sits on its own root object; ButtonShare calls its screenshot share.
		FacebookManager facebook = Add<FacebookManager>(Obj("FacebookManager"));
		SocialLinks links = Add<SocialLinks>(ui);
		LeaderBoardAndAchievementShow show = Add<LeaderBoardAndAchievementShow>(ui);

		// The Label* texts are captions for the text setter, while the Text* texts below are value
		// fields of the controller.
		Lose_UI_textSetter texts = Add<Lose_UI_textSetter>(ui);
		texts.lb_gameOver = Label("LabelGameOver", box);
		texts.lb_points = Label("LabelPoints", box);
		texts.lb_level = Label("LabelLevel", box);

		// A 1.5 s clip, the only sound this scene builds.
		anim.audioClip_bestScore = Clip("best_score", 1.5f);
		anim.gameOverTXT = Label("TextGameOver", box);
		anim.pointsTXT = Label("TextPoints", box);
		anim.targetTXT = Label("TextLevel", box);
		anim.levelManager = lm;
		anim.container = box;
		anim.cup = MenusImage("Cup", box).gameObject;
		// Three buttons are stored on the controller; replay, share replay, like, leaderboards and
		// achievements are only wired to handlers.
		anim.buttonNewGame = Btn("ButtonNewGame", () => anim.NewGame(), box);
		anim.buttonShare = Btn("ButtonShare", () => facebook.ShareSreenshot(), box);
		anim.buttonBackToMain = Btn("ButtonMenu", () => anim.MenuGame(), box);
		anim.timeToLoadNewScene = 0.5f;
		Btn("ButtonReplay", () => anim.ShowReplay(), box);
		Btn("ButtonShareReplay", () => anim.ShareReplay(), box);
		Btn("ButtonLike", () => links.OpenNumberfulFacebook(), box);
		Btn("ButtonLeaderboards", () => show.ShowLeaderBoard("lose"), box);
		Btn("ButtonAchievements", () => show.ShowAchievement("lose"), box);
	}
}
