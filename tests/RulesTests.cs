/*
 * Checks the rules the jobs rest on by calling Grid, Points, GameStatus, the preference helpers
 * and the game service wrapper directly, mostly on a board dealt by StartGame. Tests set static
 * state such as GameStatus.target or the Points fields by hand, then rebuild the board with
 * DestroyEveryThings and GenerateRightTrack. They let frames run with Player.Wait before reading
 * tiles, and Input.Feed with Engine.Frame drives single touches.
 */
using System.Collections.Generic;
using System.Linq;
using GameAnalyticsSDK;
using Prime31;
using UnityEngine;
using Xunit;

// The rules that the jobs rest on.
public class RulesTests : GameTest
{
	/// <summary>
	/// Value of the tile at grid position p, one of the 16 positions.
	/// </summary>
	static int Value(Grid grid, int p) { return grid.GetGrid()[p].GetComponent<Tile>().GetValue(); }

	/// <summary>
	/// Every active object tagged Tile, taken as its Tile component.
	/// </summary>
	static List<Tile> Tiles() { return GameObject.FindGameObjectsWithTag("Tile").Select(t => t.GetComponent<Tile>()).ToList(); }

	[Fact]
	public void EveryTargetGetsAChainOfItsBandThatAddsUpAndFillersThatDoNot()
	{
		Grid grid = StartGame();
		// Each target from 1 to 100 gets a rebuilt board, and one frame runs so the new tiles
		// exist before they are read.
		for (int target = 1; target <= 100; target++) {
			GameStatus.target = target;
			grid.DestroyEveryThings();
			grid.GenerateRightTrack();
			Player.Wait(Player.Step);
			List<int> track = grid.GetTrack();
			// Chain length by band: targets 1 to 10 give 2 tiles, 11 to 30 give 4, 31 to 70 give 6
			// and 71 to 100 give 8, so target 25 gives four.
			Assert.Equal(target <= 10 ? 2 : target <= 30 ? 4 : target <= 70 ? 6 : 8, track.Count);
			// No position repeats, and each step goes to a position listed in Grid.vincles for the
			// one before.
			Assert.Equal(track.Count, track.Distinct().Count());
			for (int i = 1; i < track.Count; i++) {
				Assert.Contains(track[i], Grid.vincles[track[i - 1]]);
			}
			List<GameObject> tiles = grid.GetGrid();
			Assert.Equal(target, track.Sum(p => tiles[p].GetComponent<Tile>().GetValue()));
			// Only up to target 18 must no tile off the chain hold the target itself.
			if (target <= 18) {
				Assert.DoesNotContain(target, Enumerable.Range(0, 16).Where(p => !track.Contains(p)).Select(p => tiles[p].GetComponent<Tile>().GetValue()));
			}
		}
	}

	[Fact]
	public void AChainGrowsOnlyThroughUnusedNeighboursAndStepsBack()
	{
		Grid grid = StartGame();
		grid.ClearSelection();
		// From an empty selection 0 and then 5 join. 0 is refused once used, and 7 is refused as
		// the next step from 5.
		Assert.True(grid.isAddesToSelection(0));
		Assert.True(grid.isAddesToSelection(5));
		Assert.False(grid.isAddesToSelection(0));
		Assert.False(grid.isAddesToSelection(7));
		// Only the tile before the last, here 0, undoes the last step. 5, the last tile itself,
		// does not.
		Assert.True(grid.CanRemoveLastTileSelection(0));
		Assert.False(grid.CanRemoveLastTileSelection(5));
		grid.ClearSelection();

		List<GameObject> tiles = grid.GetGrid();
		// Touch 0, move to 5, then touch 0 again with phase Began. This leaves only 0 selected,
		// the calculator at tile 0's value and 5 unselected.
		foreach (int p in new[] { 0, 5, 0 }) {
			Input.Feed(p == 5 ? TouchPhase.Moved : TouchPhase.Began, tiles[p].transform.position);
			Engine.Frame(Player.Step);
		}
		Assert.Equal(new List<int> { 0 }, grid.GetSelection());
		Assert.Equal(tiles[0].GetComponent<Tile>().GetValue(), Points.currentCalculator);
		Assert.Equal(1, Points.currentCounterSelectedTile);
		Assert.False(tiles[5].GetComponent<Tile>().GetIsSelected());
	}

	[Fact]
	public void AWrongChainOrASingleTileIsDroppedAndARightOneScores()
	{
		Grid grid = StartGame();
		int first = grid.GetTrack()[0];
		// Picks a neighbour of the first chain tile whose value added to it is not 1, so the
		// two-tile swipe is wrong for target 1.
		int other = Grid.vincles[first].First(p => Value(grid, first) + Value(grid, p) != 1);
		Run("swipe " + first + " " + other);
		Assert.Equal(0, Points.gamePoints);
		Assert.True(Tiles().All(t => !t.GetIsSelected()));
		Assert.Equal("Make a one", GameObject.Find("CurrentCounterText").GetComponent<UnityEngine.UI.Text>().text);

		// A single tile whose value already equals target 1 is still dropped: no points, and the
		// target stays 1.
		Points.currentCalculator = 1;
		Points.currentCounterSelectedTile = 1;
		Grid.RemoveOrDeselectTiles(1);
		Assert.Equal(0, Points.gamePoints);
		Assert.Equal(1, GameStatus.target);

		// The right two-tile chain at target 1 scores 2×1 = 2 and moves on to target 2.
		Run(Solution(grid));
		Assert.Equal(2, Points.gamePoints);
		Assert.Equal(2, GameStatus.target);
	}

	[Fact]
	public void OnlyOnePendingPowerUpReachesTheNextBoardFreezeThenSkipThenMultiply()
	{
		Grid grid = StartGame();
		// With skip and multiply both pending, the new board gets only a skip bonus, placed on a
		// chain tile.
		grid.SetIsToSkip(true);
		grid.SetIsToMultiply(true);
		grid.DestroyEveryThings();
		grid.GenerateRightTrack();
		Player.Wait(0.1f);
		TimeBonusScript bonus = GameObject.FindGameObjectWithTag("Bonus").GetComponent<TimeBonusScript>();
		Assert.Equal("skip", bonus.GetBonusType());
		Assert.Contains(bonus.GetGridPos(), grid.GetTrack());
		Run("tap ButtonUnlockedContinue", "wait 0.5");

		grid.DestroyEveryThings();
		grid.SetIsToFreez(true);
		grid.SetIsToMultiply(true);
		GameStatus.target = 2;
		grid.GenerateRightTrack();
		Player.Wait(0.5f);
		// With freeze and multiply pending, only freez appears. The next board then has no bonus,
		// so the multiply was not kept.
		Assert.Equal(new[] { "freez" }, GameObject.FindGameObjectsWithTag("Bonus").Select(b => b.GetComponent<TimeBonusScript>().GetBonusType()));

		grid.DestroyEveryThings();
		grid.GenerateRightTrack();
		Player.Wait(0.5f);
		Assert.Empty(GameObject.FindGameObjectsWithTag("Bonus"));
	}

	[Fact]
	public void TargetTextsPutTheArticleAndTheNumberWhereEachLanguageWantsThem()
	{
		Launch();
		// English number words and the found prefix, index 0, are set by hand, with a trailing
		// space after the prefix.
		GameStatus.targetInWordsArray = StringsHandler.numbersInWords[0];
		GameStatus.ThatisText = StringsHandler.found_list[0] + " ";
		// 8, 11, 18 and 83 begin with a vowel sound in English, so they take "an", while 7 takes
		// "a".
		foreach (int target in new[] { 8, 11, 18, 83 }) {
			GameStatus.target = target;
			Assert.StartsWith("Make an ", GameStatus.NewTargetText());
		}
		GameStatus.target = 7;
		Assert.Equal("Make a seven", GameStatus.NewTargetText());
		Assert.Equal("That's seven", GameStatus.FoundTargetText());

		// At index 11, Korean, the number word comes first and then the verb, with no article.
		LanguagesDetector.languageToUse = GameStatus.lenguageIndex = 11;
		GameStatus.targetInWordsArray = StringsHandler.numbersInWords[11];
		GameStatus.ThatisText = StringsHandler.found_list[11];
		Assert.Equal(Strings_ko.numbersInWords[6] + " " + Strings_ko.find, GameStatus.NewTargetText());
		Assert.Equal(Strings_ko.numbersInWords[6] + " " + Strings_ko.found, GameStatus.FoundTargetText());
	}

	[Fact]
	public void PreferenceTogglesFlipAndTheLongestGameOnlyGrows()
	{
		// A new preference file starts with music on and login wished.
		Assert.True(PlayerPrefsManager.GetIsMusicOn());
		PlayerPrefsManager.SetMusicStatus();
		Assert.False(PlayerPrefsManager.GetIsMusicOn());
		PlayerPrefsManager.SetMusicStatus();
		Assert.True(PlayerPrefsManager.GetIsMusicOn());
		Assert.True(PlayerPrefsManager.GetWantLogin());
		PlayerPrefsManager.SetWantLogin();
		Assert.False(PlayerPrefsManager.GetWantLogin());
		// SetSeconds keeps the longest: 90 and then 30 leaves 90.
		PlayerPrefsManager.SetSeconds(90);
		PlayerPrefsManager.SetSeconds(30);
		Assert.Equal(90, PlayerPrefsManager.GetTimeSeconds());
	}

	[Fact]
	public void AchievementsFollowTheirThresholdsOnlyWhenSignedIn()
	{
		// While signed out, even 5000 points unlock nothing.
		GameServiceManager.UnlockAchievementsPoints(5000);
		Assert.Empty(PlayGameServices.unlocked);

		GameServiceManager.LogIn();
		GameServiceManager.UnlockAchievementsPoints(1200);
		GameServiceManager.UnlockAchievementSerieRight(7);
		GameServiceManager.UnlockAchievementsConsecutiveGames(4);
		GameServiceManager.UnlockDurationGame(301);
		GameServiceManager.unlockaAchievementLevel(35);
		// 1200 points unlock the 250, 500 and 1000 point achievements, and a series of 7 unlocks
		// the 3 and 5 series ones. 4 consecutive games, 301 seconds and level 35 unlock none.
		Assert.Equal(new[] { "YOUR_ACHIEVEMENT_3_SERIES_ID", "YOUR_ACHIEVEMENT_5_SERIES_ID", "YOUR_ACHIEVEMENT_POINTS1000_ID", "YOUR_ACHIEVEMENT_POINTS250_ID", "YOUR_ACHIEVEMENT_POINTS500_ID" }, PlayGameServices.unlocked.OrderBy(a => a));
		GameServiceManager.registerPointsToLeaderBoard(40);
		// The leaderboard keeps the higher score: 40 stays after 20.
		GameServiceManager.registerPointsToLeaderBoard(20);
		Assert.Equal(40, PlayGameServices.scores["YOUR_LEADERBOARD_SCORE_ID"]);
	}

	[Fact]
	public void SignInFollowsTheWishOnlyWhereTheyDiffer()
	{
		// Taking the first argument as the present state and the second as the wish: signed out
		// wishing in signs in, equal values change nothing, and signed in wishing out signs out.
		GameServiceManager.loginOrLogOut(false, true);
		Assert.True(GameServiceManager.isSigned());
		GameServiceManager.loginOrLogOut(true, true);
		Assert.True(GameServiceManager.isSigned());
		GameServiceManager.loginOrLogOut(true, false);
		Assert.False(GameServiceManager.isSigned());
	}

	[Fact]
	public void StudioNameListsPadRepeatedNamesAndStartWithADash()
	{
		// Repeated names get a trailing space so each stays distinct. The list starts with "-"
		// unless false is passed, and null studios, or a studio with null games, give only "-".
		List<Studio> studios = new List<Studio> { new Studio("A", "1", new List<Game> { new Game("X"), new Game("X") }), new Studio("A", "2", null) };
		Assert.Equal(new[] { "-", "A", "A " }, Studio.GetStudioNames(studios));
		Assert.Equal(new[] { "A", "A " }, Studio.GetStudioNames(studios, false));
		Assert.Equal(new[] { "-" }, Studio.GetStudioNames(null, false));
		Assert.Equal(new[] { "-", "X", "X " }, Studio.GetGameNames(0, studios));
		Assert.Equal(new[] { "-" }, Studio.GetGameNames(1, studios));
	}

	[Fact]
	public void TheRatingCounterCountsLaunchesUntilItIsStopped()
	{
		// The counter grows once a call. Once stopped it reads 100 and stays there, and a reset
		// restarts it so one call gives 1.
		PreferencesGetter.IncreseCounterAppRater();
		PreferencesGetter.IncreseCounterAppRater();
		Assert.Equal(2, PlayerPrefsManager.GetAppRaterCounter());
		PreferencesGetter.DontShowAppRaterAnimore();
		PreferencesGetter.IncreseCounterAppRater();
		Assert.Equal(100, PreferencesGetter.appRaterPopUpCounter);
		PreferencesGetter.ResetAppRaterCounter();
		PreferencesGetter.IncreseCounterAppRater();
		Assert.Equal(1, PlayerPrefsManager.GetAppRaterCounter());
	}

	[Fact]
	public void HeldSkipMovesOnAndHeldMultiplyDoublesTheNextChain()
	{
		Grid grid = StartGame();
		UnlockSpecialBonusHandler tools = GameObject.Find("UnlockSpecialBonusHandler").GetComponent<UnlockSpecialBonusHandler>();
		// Both tools are unlocked and active. Skip moves target 1 to 2 with no points, and
		// multiply then doubles the two-tile chain at target 2: 2×2×2 = 8.
		PreferencesGetter.isSkipUnloked = PreferencesGetter.isMultiplyUnlocked = true;
		tools.SetSkipActiveStatus(true);
		tools.SetMultiplyActiveStatus(true);
		Run("tap ToolSkip", "wait 1.5");
		Assert.Equal(2, GameStatus.target);
		Assert.Equal(0, Points.gamePoints);
		Run("tap ToolMultiply", Solution(grid), "wait 1.5");
		Assert.Equal(2 * 2 * 2, Points.gamePoints);
		Assert.Contains("skip unlocked, multiply unlocked", Run());
	}

	[Fact]
	public void ATimeBonusAddsItsSecondsOnlyWhenTheChainTakesItsTile()
	{
		Grid grid = StartGame();
		Countdown timer = GameObject.Find("Timer").GetComponent<Countdown>();
		// A 5-second time bonus on a tile off the chain adds nothing when the chain scores. On the
		// chain's first tile it adds its 5 seconds.
		Tile offChain = grid.GetGrid().Select(t => t.GetComponent<Tile>()).First(t => !grid.GetTrack().Contains(t.GetGridPos()));
		offChain.SetBouns(5, "time");
		int left = timer.timeLeft;
		Run(Solution(grid));
		Assert.Equal(left, timer.timeLeft);

		Run("wait 1.5");
		grid.GetGrid()[grid.GetTrack()[0]].GetComponent<Tile>().SetBouns(5, "time");
		left = timer.timeLeft;
		Run(Solution(grid));
		Assert.Equal(left + 5, timer.timeLeft);
	}

	[Fact]
	public void EveryTenthTargetTintsTheScreenAndTheHundredthEndsTheGame()
	{
		Grid grid = StartGame();
		CC_HueSaturationValue tint = GameObject.Find("Main Camera").GetComponent<CC_HueSaturationValue>();
		// Solving at target 9 reaches 10, which must move the camera hue away from 0.
		GameStatus.target = 9;
		Run("background");
		Run(Solution(grid), "wait 3");
		Assert.Equal(10, GameStatus.target);
		Assert.NotEqual(0f, tint.hue);

		// Solving at 99 reaches 100 with the game scene still loaded. A further solve leaves the
		// target at 100, and the lose scene follows.
		GameStatus.target = 99;
		Run("background");
		Run(Solution(grid), "wait 3");
		Assert.Equal("01a_Play", Application.loadedLevelName);
		Assert.Equal(100, GameStatus.target);
		Run(Solution(grid), "wait 1");
		Assert.Equal(100, GameStatus.target);
		WaitFor("02_Lose");
	}
}
