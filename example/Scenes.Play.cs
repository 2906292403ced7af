// The play scene (01a_Play), built as its scene file would hold it.
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
	// The board's prefabs: tiles, time and power-up bonuses, and the three kinds of link between tiles.
	static GameObject TilePrefab(out GameObject[] connections)
	{
		// The bonus prefab is built first because the tile prefab holds it in timeBonus.
		GameObject bonus = Engine.Prefab(Obj("Bonus"));
		bonus.tag = "Bonus";
		Add<SpriteRenderer>(bonus);
		// Events are keyed by trigger: disappearTrigger calls DestroyBonus 0.3 s in, as
		// out_trigger calls DestroyTileObject on tiles.
		Add<Animator>(bonus).AddEvent("disappearTrigger", "DestroyBonus", 0.3f);
		Add<TimeBonusScript>(bonus).extraBonusSprites = Sprites("bonus_power", 3);

		GameObject tile = Engine.Prefab(Obj("Tile"));
		tile.tag = "Tile";
		Add<SpriteRenderer>(tile);
		Add<Animator>(tile).AddEvent("out_trigger", "DestroyTileObject", 0.3f);
		// Tiles carry a circle collider of radius 0.5; the bonus prefab gets none.
		Add<CircleCollider2D>(tile).radius = 0.5f;
		Tile t = Add<Tile>(tile);
		t.timeBonus = bonus;
		t.audioClip_select = Clip("select");

		// Three connection prefabs, Connection1 to Connection3, tagged Connection; Play and the
		// tutorial boards hand them to the grid in that order.
		connections = new GameObject[3];
		for (int i = 0; i < 3; i++) {
			connections[i] = Engine.Prefab(Obj("Connection" + (i + 1)));
			connections[i].tag = "Connection";
			Add<SpriteRenderer>(connections[i]);
		}
		return tile;
	}

	/// <summary>
	/// Each of the eight number sets, positive or negative, plain or selected, with and without
	/// _day, gets 18 sprites, and both bonus time sets get 5.
	/// </summary>
	static SpritesHandler SpritesSelector()
	{
		SpritesHandler s = Add<SpritesHandler>(Obj("SpritesSelector"));
		s.positiveNumbersDefault = Sprites("positive", 18);
		s.positiveNumbersDefault_DAY = Sprites("positive_day", 18);
		s.positiveNumbersSelected = Sprites("positive_selected", 18);
		s.positiveNumbersSelected_DAY = Sprites("positive_selected_day", 18);
		s.negativeNumbersDefault = Sprites("negative", 18);
		s.negativeNumbersDefault_DAY = Sprites("negative_day", 18);
		s.negativeNumbersSelected = Sprites("negative_selected", 18);
		s.negativeNumbersSelected_DAY = Sprites("negative_selected_day", 18);
		s.bonusSprites = Sprites("bonus_time", 5);
		s.bonusSprites_DAY = Sprites("bonus_time_day", 5);
		return s;
	}

	static void Play()
	{
		// The camera carries the hue, saturation and colorization components besides the Camera
		// itself.
		GameObject cam = Camera();
		Add<CC_HueSaturationValue>(cam);
		Add<ScreensColorization>(cam);
		GameObject lm = Manager();
		Add<GameStatus>(Obj("GameStatus"));
		Add<TouchHandler2>(Obj("TouchHandler"));
		Add<Ads>(Obj("Ads"));
		SpritesSelector();
		GameObject warning = Obj("WarningOverlayBg");
		Add<Image>(warning);
		Add<Animator>(warning);

		GameObject[] connections;
		Grid grid = Add<Grid>(Obj("Grid"));
		// TilePrefab fills connections through its out parameter, so it must run before the three
		// connection fields are set.
		grid.tile = TilePrefab(out connections);
		grid.connectionPref = connections[0];
		grid.connectionPref2 = connections[1];
		grid.connectionPref3 = connections[2];
		grid.audioClip_correctSequence = Clip("correct_sequence");
		grid.audioClip_bonusApparance = Clip("bonus_appearance");

		// All three points texts sit at the scene root; PointsText starts at 0 and the others
		// empty, so at first show lists only PointsText among them.
		Points points = Add<Points>(Obj("Points"));
		points.targetText = Label("TargetText");
		points.pointsText = Label("PointsText", null, "0");
		points.currentCounterText = Label("CurrentCounterText");

		// The timer text is shared: Countdown gets it and its object, and the pause menu holds it
		// too.
		Text timerText = Label("TimerText");
		Countdown countdown = Add<Countdown>(Obj("Timer"));
		countdown.text = timerText;
		countdown.timeObj = timerText.gameObject;
		countdown.audioClip_warning = Clip("warning");
		countdown.audioClip_end = Clip("end");
		countdown.timeToChangeScene = 1f;

		// Its clip deals every board: at the scene start and on moveNumbers.
		GameObject indicator = Obj("NumberIndicator");
		Add<Image>(indicator);
		Animator clip = Add<Animator>(indicator);
		foreach (string trigger in new string[] { null, "moveNumbers" }) {
			// For the start clip and moveNumbers alike: PauseGame at 0 s, GrowLevelPoints at 0.5
			// s, ResumeGame at 1 s, so the board stays paused for one second on each deal.
			clip.AddEvent(trigger, "PauseGame", 0f).AddEvent(trigger, "GrowLevelPoints", 0.5f).AddEvent(trigger, "ResumeGame", 1f);
		}
		NumberIndicator ni = Add<NumberIndicator>(indicator);
		ni.numberIndicatorBackGrounds = Sprites("number_indicator", 2);
		ni.t = Label("NumberIndicatorText", indicator);

		// The three tool buttons stand at the scene root and pass freez, skip or multiply; the
		// pause menu and both power dialogs receive the same three objects.
		UnlockSpecialBonusHandler tools = Add<UnlockSpecialBonusHandler>(Obj("UnlockSpecialBonusHandler"));
		GameObject freeze = Btn("ToolFreeze", () => tools.OnToolPressed("freez")).gameObject;
		GameObject skip = Btn("ToolSkip", () => tools.OnToolPressed("skip")).gameObject;
		GameObject multiply = Btn("ToolMultiply", () => tools.OnToolPressed("multiply")).gameObject;

		PauseMenuHandler pause = Add<PauseMenuHandler>(Obj("PauseMenu"));
		// The pause button is named plain Button, so tap Button calls OnPauseBTPressed.
		pause.pauseBT = Btn("Button", pause.OnPauseBTPressed);
		// PausePanel starts inactive, so the dialog buttons under it fail Tappable's hierarchy
		// check and aren't listed until the panel is activated.
		pause.panelDialog = Obj("PausePanel", null, false);
		pause.dialog_dialogMenu = Obj("PauseDialog", pause.panelDialog);
		Add<Image>(pause.dialog_dialogMenu);
		Add<Animator>(pause.dialog_dialogMenu);
		pause.dialog_Text = Label("PauseText", pause.dialog_dialogMenu);
		pause.dialog_newBT = Btn("ButtonNewGame", pause.OnNewGamePressed, pause.dialog_dialogMenu);
		pause.dialog_continueBT = Btn("ButtonContinue", pause.OnContinuePressed, pause.dialog_dialogMenu);
		pause.dialog_quit = Btn("ButtonQuit", pause.OnQuitPressed, pause.dialog_dialogMenu);
		// Captions are added here as separate children because Btn was called without a label.
		pause.newGame_Text = Label("ButtonNewGameText", pause.dialog_newBT.gameObject);
		pause.continue_Text = Label("ButtonContinueText", pause.dialog_continueBT.gameObject);
		pause.quit_Text = Label("ButtonQuitText", pause.dialog_quit.gameObject);
		pause.sprites_pauseBT = Sprites("pause", 2);
		pause.sprites_buttonPrimary = Sprites("button_primary", 4);
		pause.sprites_buttonSecondary = Sprites("button_secondary", 4);
		pause.sprites_backGround = Sprites("pause_background", 2);
		pause.targetText = points.targetText;
		pause.pointsText = points.pointsText;
		pause.timerText = timerText;
		pause.messageText = points.currentCounterText;
		pause.toolFreez = freeze;
		pause.toolSkip = skip;
		pause.toolMultiply = multiply;

		GameObject lockedObj = Obj("DialogPowerLocked");
		Add<Animator>(lockedObj);
		DialogPowerLocked locked = Add<DialogPowerLocked>(lockedObj);
		// The panel starts inactive under an always active holder with the Animator; its continue
		// button lives in the panel, so tap reaches it only while the panel is shown.
		locked.panelDialog = Obj("LockedPanel", lockedObj, false);
		locked.titleTXT = Label("LockedTitle", locked.panelDialog);
		locked.descriptionTXT = Label("LockedDescription", locked.panelDialog);
		locked.imageLocked = Add<Image>(Obj("LockedImage", locked.panelDialog));
		locked.imagesSprites = Sprites("power_locked", 3);
		Btn("ButtonLockedContinue", locked.OnContinuePressed, locked.panelDialog);
		locked.toolFreez = freeze;
		locked.toolSkip = skip;
		locked.toolMultiply = multiply;

		GameObject unlockedObj = Obj("DialogPowerUnLocked");
		Add<Animator>(unlockedObj);
		DialogPowerUnLocked unlocked = Add<DialogPowerUnLocked>(unlockedObj);
		// Built like the locked dialog, with its own panel, sprites and continue handler but the
		// same tool buttons.
		unlocked.panelDialog = Obj("UnlockedPanel", unlockedObj, false);
		unlocked.titleTXT = Label("UnlockedTitle", unlocked.panelDialog);
		unlocked.descriptionTXT = Label("UnlockedDescription", unlocked.panelDialog);
		unlocked.imageLocked = Add<Image>(Obj("UnlockedImage", unlocked.panelDialog));
		unlocked.imagesSprites = Sprites("power_unlocked", 3);
		Btn("ButtonUnlockedContinue", unlocked.OnContinuePressed, unlocked.panelDialog);
		unlocked.toolFreez = freeze;
		unlocked.toolSkip = skip;
		unlocked.toolMultiply = multiply;
	}
}
