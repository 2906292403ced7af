// The splash (00_Splash) and the tutorial scenes (01_tutorial to 07_tutorial), built as their scene files would hold them.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	// The text on a button, as a child named after it (found by field, so it works under an inactive panel too).
	static Text ButtonText(Button b) { return Label(b.gameObject.name + "Text", b.gameObject); }

	// Splash: language, preferences, music kept across scenes, Play Games sign-in, then tutorial or menu.
	static void Splash()
	{
		Add<LanguagesDetector>(Obj("LanguagesDetector"));
		Camera();
		GameObject facebook = Engine.Prefab(Obj("FacebookManager"));
		Add<FacebookManager>(facebook);
		Add<PreferencesGetter>(Obj("PreferencesGetter")).facebook = facebook;
		GameObject music = Obj("Persistent Music");
		Add<AudioSource>(music);
		Add<MusicManager>(music).levelMusicCangeArray = new AudioClip[] { Clip("music_menu", 60f), Clip("music_tutorial", 60f), Clip("music_game", 60f) };
		Add<Prime31.GameServiceManager>(Obj("GameServiceManager"));
		Manager().GetComponent<LevelManager>().autoLoadNextLevelAfter = 2.5f;
		Add<Image>(Obj("Logo")).sprite = Sprite("logo");
	}

	// Text screens 01, 03 and 05: a message and ButtonStart leading to the next board.
	static void TutorialText(string scene, string next)
	{
		Camera();
		GameObject lm = Manager();
		GameObject fade = FadePanel();
		GameObject canvas = Obj("Canvas");
		animationUIController_tutorial01 ui = Add<animationUIController_tutorial01>(canvas);
		Text message = Label("MessageText", canvas);
		Button start = Btn("ButtonStart", () => ui.AnimateOutUI(next), canvas);
		Text startText = ButtonText(start);
		ui.sprites_button_primary = Sprites("button_primary", 4);
		ui.startBT = start.gameObject;
		ui.messageTXT = message.gameObject;
		ui.levelManager = lm;
		ui.fadePanel = fade;
		ui.timeChangeLevel = 0.5f;
		ui.buttonSound = Clip("button", 0.3f);
		if (scene == "01_tutorial") {
			Tutorial01_UI_textSetter texts = Add<Tutorial01_UI_textSetter>(canvas);
			texts.startTXT = startText;
			texts.messageTXT = message;
		} else if (scene == "03_tutorial") {
			Tutorial03_UI_textSetter texts = Add<Tutorial03_UI_textSetter>(canvas);
			texts.startTXT = startText;
			texts.messageTXT = message;
		} else {
			Tutorial05_UI_textSetter texts = Add<Tutorial05_UI_textSetter>(canvas);
			texts.startTXT = startText;
			texts.messageTXT = message;
		}
	}

	// Boards 02, 04 and 06 (make 1, 2, then 3 against the timer with a bonus on tile 9); solving one loads the next text screen.
	static void TutorialBoard(int target)
	{
		GameObject cam = Camera();
		GameObject lm = Manager();
		FadePanel();
		Add<GameStatus>(Obj("GameStatus"));
		Add<TouchHandler2>(Obj("TouchHandler"));
		SpritesSelector();
		Text message = Label("MessageText");
		Text targetText = Label("TargetText");
		Text counterText = Label("CurrentCounterText");
		GameObject[] connections;
		GameObject tile = TilePrefab(out connections);
		GameObject gridObj = Obj("Grid");
		GameObject pointsObj = Obj("Points");
		const float spacing = 1.05f, edge = -1.575f;
		if (target == 1) {
			Grid_tutorial grid = Add<Grid_tutorial>(gridObj);
			grid.t = message;
			grid.timeChangeScene = 0.5f;
			grid.bottomColliderBoard = grid.leftColliderBoard = edge;
			grid.tileColliderRadius = spacing;
			grid.connectionPref = connections[0];
			grid.connectionPref2 = connections[1];
			grid.connectionPref3 = connections[2];
			grid.tile = tile;
			grid.levelManager = lm;
			Points_tutorial points = Add<Points_tutorial>(pointsObj);
			points.targetText = targetText;
			points.currentCounterText = counterText;
		} else if (target == 2) {
			Grid_tutorial_2 grid = Add<Grid_tutorial_2>(gridObj);
			grid.t = message;
			grid.timeChangeScene = 0.5f;
			grid.bottomColliderBoard = grid.leftColliderBoard = edge;
			grid.tileColliderRadius = spacing;
			grid.connectionPref = connections[0];
			grid.connectionPref2 = connections[1];
			grid.connectionPref3 = connections[2];
			grid.tile = tile;
			grid.levelManager = lm;
			Points_tutorial2 points = Add<Points_tutorial2>(pointsObj);
			points.targetText = targetText;
			points.currentCounterText = counterText;
		} else {
			Grid_tutorial_3 grid = Add<Grid_tutorial_3>(gridObj);
			grid.t = message;
			grid.timeChangeScene = 0.5f;
			grid.bottomColliderBoard = grid.leftColliderBoard = edge;
			grid.tileColliderRadius = spacing;
			grid.connectionPref = connections[0];
			grid.connectionPref2 = connections[1];
			grid.connectionPref3 = connections[2];
			grid.tile = tile;
			grid.levelManager = lm;
			Points_tutorial3 points = Add<Points_tutorial3>(pointsObj);
			points.targetText = targetText;
			points.currentCounterText = counterText;

			Text timerText = Label("TimerText");
			GameObject timer = Obj("Timer");
			Add<Animator>(timer).AddEvent(null, "StartCountDown", 1f);
			Countdown_tutorial countdown = Add<Countdown_tutorial>(timer);
			countdown.timeLeft = 10;
			countdown.text = timerText;
			countdown.audioClip_warning = Clip("warning");
			countdown.timeToChangeScene = 1f;

			// The +2 s bonus drawn on tile 9 (column 2, row 3); no collider, so touches reach the tile.
			GameObject bonus = Obj("BonusPoints");
			bonus.transform.position = new Vector3(edge + spacing, edge + spacing * 2);
			bonus.tag = "Bonus";
			Add<SpriteRenderer>(bonus).sprite = Sprite("bonus_time_2");
			Add<Animator>(bonus).AddEvent("disappearTrigger", "DestroyBonus", 0.3f);
			TimeBonusScript b = Add<TimeBonusScript>(bonus);
			b.extraBonusSprites = Sprites("bonus_power", 3);
			b.SetBonusType("time");
			b.SetValue(2);
			b.SetGridBonusPos(9);
		}
	}

	// 07: the last message; ButtonStart asks about Play Games (when signed out) with ButtonYes/ButtonNo, then the menu.
	static void Tutorial07()
	{
		Camera();
		GameObject lm = Manager();
		GameObject fade = FadePanel();
		GameObject canvas = Obj("Canvas");
		animationUIController_tutorial07 ui = Add<animationUIController_tutorial07>(canvas);
		Tutorial07_UI_textSetter texts = Add<Tutorial07_UI_textSetter>(canvas);
		texts.messageTXT = Label("MessageText", canvas);
		Button start = Btn("ButtonStart", ui.ShowMenu, canvas);
		texts.startTXT = ButtonText(start);
		ui.sprites_button_primary = Sprites("button_primary", 4);
		ui.startBT = start.gameObject;
		ui.messageTXT = texts.messageTXT.gameObject;
		ui.levelManager = lm;
		ui.fadePanel = fade;
		ui.timeChangeLevel = 0.5f;
		ui.buttonSound = Clip("button", 0.3f);

		// ShowMenu finds DialogConnect before it shows the panel, so the dialog object stays active and holds the panel.
		GameObject dialog = Obj("DialogConnect", canvas);
		Add<Animator>(dialog);
		ui.pan = Obj("PanelConnect", dialog, false);
		Add<Image>(ui.pan);
		texts.popUpTitle = Label("PopUpTitle", ui.pan);
		texts.popUpText = Label("PopUpText", ui.pan);
		texts.popUpYes = ButtonText(Btn("ButtonYes", () => ui.removeMenu(true), ui.pan));
		texts.popUpNo = ButtonText(Btn("ButtonNo", () => ui.removeMenu(false), ui.pan));
	}
}
