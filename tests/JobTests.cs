/*
 * Plays the game end to end through the player program. Each test launches, sends tap, swipe,
 * wait, back and other commands, and waits for named scenes. It then checks the rendered screen
 * text, the console output captured as the phone, the stored preferences and static game state.
 * GameTest gives each test a new preference file and English. StartGame returns the Grid of a
 * first dealt board, and Solution turns that board's hidden track into a swipe command.
 */
using System;
using System.IO;
using System.Linq;
using Prime31;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test a job, driving the scenes through the player program.
public class JobTests : GameTest
{
	/// <summary>
	/// Reads the text shown by the named object's Text component, and fails with a null reference
	/// if GameObject.Find finds no such object.
	/// </summary>
	static string TextOf(string name) { return GameObject.Find(name).GetComponent<Text>().text; }

	[Fact]
	public void AFirstLaunchGoesToTheTutorialAndTheNextToTheMenu()
	{
		// Preferences stay in the same file across launches within a test, so the second launch
		// follows the first and opens the menu instead.
		Launch();
		WaitFor("01_tutorial");
		Launch();
		WaitFor("00_Main");
	}

	[Fact]
	public void TheTutorialLeadsThroughThreeBoardsAndTheQuestionToTheMenu()
	{
		// RulesTests shows the stored wish starts true and this call flips it, so here it is false
		// through the tutorial, and the last assert expects ButtonYes to have made it true again.
		PlayerPrefsManager.SetWantLogin();
		Launch();
		WaitFor("01_tutorial");
		Run("tap ButtonStart");
		WaitFor("02_tutorial");
		// Swipes name grid positions in chain order, so the tutorial boards must deal exactly
		// these chains.
		Run("swipe 1 2");
		WaitFor("03_tutorial");
		Run("tap ButtonStart");
		WaitFor("04_tutorial");
		Run("swipe 5 6 9");
		WaitFor("05_tutorial");
		Run("tap ButtonStart");
		WaitFor("06_tutorial");
		Run("swipe 5 9 10");
		WaitFor("07_tutorial");
		// The question only lists its buttons after a second of game time has passed.
		Assert.Contains("ButtonYes", Run("tap ButtonStart", "wait 1"));
		Run("tap ButtonYes");
		WaitFor("00_Main");
		Assert.True(PlayerPrefsManager.GetWantLogin());
	}

	[Fact]
	public void TheMenuOpensEachScreenAndAsksForARatingOnTheThirdLaunch()
	{
		PlayerPrefsManager.SetReturningPlayer();
		Launch();
		WaitFor("00_Main");
		// Run with no commands only renders the current screen.
		Assert.Contains("buttons: ButtonPlay, ButtonOptions, ButtonStats", Run());
		// The phone output builds up over the whole test, so the rate dialog checks cover all
		// launches: none on the first, shown by the third.
		Assert.DoesNotContain("[rate dialog]", phone.ToString());
		Run("tap ButtonStats");
		WaitFor("01c_Stats");
		Launch();
		WaitFor("00_Main");
		Run("tap ButtonOptions");
		WaitFor("01b_Options");
		Launch();
		WaitFor("00_Main");
		Assert.Contains("[rate dialog]", phone.ToString());
		Run("rate rated");
		Assert.Contains("[open url] market://", phone.ToString());
		Launch();
		// Splitting on n occurrences gives n+1 parts, so 2 parts means the dialog showed once and
		// rating stopped the fourth launch from asking again.
		Assert.Equal(1, phone.ToString().Split("[rate dialog]").Length - 1);
	}

	[Fact]
	public void SwipingTheHiddenPathScoresTilesTimesTargetAndDealsTheNextTarget()
	{
		Grid grid = StartGame();
		// Target starts at 1 and each early chain has two tiles, so scoring is tiles times target:
		// 2×1 = 2, then 2 + 2×2 = 6, with a full board of 16 tiles dealt between.
		Assert.Contains("CurrentCounterText: Make a one", Run());
		Run(Solution(grid), "wait 1.5");
		Assert.Equal("2", TextOf("PointsText"));
		Assert.Equal("Make a two", TextOf("CurrentCounterText"));
		Assert.Equal(16, GameObject.FindGameObjectsWithTag("Tile").Length);
		Run(Solution(grid), "wait 1.5");
		Assert.Equal("6", TextOf("PointsText"));

		// Going to the background keeps the board of 16 tiles and the target of 3 reached after
		// two solves.
		Run("background");
		Assert.Equal(16, GameObject.FindGameObjectsWithTag("Tile").Length);
		Assert.Equal(3, GameStatus.target);
	}

	[Fact]
	public void FiveTimeBonusesInARowUnlockFreezeWhichThenFreezesTheTimer()
	{
		Grid grid = StartGame();
		// Freeze starts locked, so tapping it shows the locked notice, which must be dismissed
		// before play goes on.
		Run("tap ToolFreeze");
		Assert.Contains("LockedTitle", Run());
		Run("tap ButtonLockedContinue", "wait 0.5");

		UnlockSpecialBonusHandler tools = GameObject.Find("UnlockSpecialBonusHandler").GetComponent<UnlockSpecialBonusHandler>();
		// Five increments set the stored freeze flag. The next board then carries a freez bonus,
		// whose unlock notice must be dismissed before another solve leaves freeze held.
		for (int i = 0; i < 5; i++) {
			tools.IncreseToFreez();
		}
		Assert.True(PlayerPrefsManager.GetFreez());
		Run(Solution(grid), "wait 1.5");
		Assert.Contains("bonus: freez", Run());
		Assert.Contains("UnlockedTitle", Run());
		Run("tap ButtonUnlockedContinue", "wait 0.5", Solution(grid), "wait 1.5");
		Assert.Contains("freeze held", Run());
		Run("tap ToolFreeze");
		Countdown timer = GameObject.Find("Timer").GetComponent<Countdown>();
		// Once freeze is tapped, three seconds of game time pass with isFreezTime set and timeLeft
		// unchanged.
		int left = timer.timeLeft;
		Run("wait 3");
		Assert.True(timer.isFreezTime);
		Assert.Equal(left, timer.timeLeft);
	}

	[Fact]
	public void ThePauseMenuContinuesStartsANewGameOrQuits()
	{
		Grid grid = StartGame();
		Run(Solution(grid), "wait 1.5");
		// Back opens the pause menu, and while it shows the countdown does not move.
		Run("back");
		Assert.Contains("buttons: ButtonNewGame, ButtonContinue, ButtonQuit", Run());
		int left = GameObject.Find("Timer").GetComponent<Countdown>().timeLeft;
		Run("wait 3");
		Assert.Equal(left, GameObject.Find("Timer").GetComponent<Countdown>().timeLeft);
		Run("tap ButtonContinue", "wait 1");
		// After Continue, the pause button named just Button is listed again. Tapping it reopens
		// the menu for New Game and then Quit.
		Assert.Contains("Button", Run().Split('\n').First(l => l.StartsWith("buttons:")));
		Run("tap Button", "tap ButtonNewGame", "wait 2");
		// A new game goes back to target 1 and 0 points.
		Assert.Equal(1, GameStatus.target);
		Assert.Equal("0", TextOf("PointsText"));
		Run("tap Button", "tap ButtonQuit");
		WaitFor("00_Main");
	}

	[Fact]
	public void WhenTheTimeRunsOutTheGameOverScreenShowsAndKeepsTheBests()
	{
		Grid grid = StartGame();
		Run(Solution(grid), "wait 1.5");
		// Seventy seconds outlast the countdown. The 2 points from one solved board become best
		// points, and the target reached, 2, becomes best target.
		Run("wait 70");
		WaitFor("02_Lose");
		string screen = Run("wait 1");
		Assert.Contains("2 points", screen);
		Assert.Equal(2, PlayerPrefsManager.GetBestPoints());
		Assert.Equal(2, PlayerPrefsManager.GetBestTarget());
		Run("tap ButtonShare", "tap ButtonReplay", "tap ButtonShareReplay", "tap ButtonLike", "tap ButtonLeaderboards");
		string shown = phone.ToString();
		Assert.Contains("[share] ", shown);
		Assert.Contains("[replay] ", shown);
		Assert.Contains("[replay share] ", shown);
		Assert.Contains("[open url] http://facebook.com/", shown);
		// The leaderboards line must report the 2 points under the score leaderboard id.
		Assert.Contains("YOUR_LEADERBOARD_SCORE_ID: 2", shown.Split("\n").First(l => l.StartsWith("[leaderboards]")));
		Run("back");
		WaitFor("00_Main");
	}

	[Fact]
	public void OptionsTogglesPersistAndTheOtherButtonsAnswer()
	{
		PlayerPrefsManager.SetReturningPlayer();
		Launch();
		WaitFor("00_Main");
		Run("tap ButtonOptions");
		WaitFor("01b_Options");
		// Each button is tapped once. The checks expect music and sounds off and Play Games signed
		// out, plus a billing query for the first sku and a store link in the output.
		Run("tap ButtonMusic", "tap ButtonSounds", "tap ButtonPlayGames", "tap ButtonFeedback", "tap ButtonRate");
		Assert.False(PreferencesGetter.isMusicOn);
		Assert.False(GameObject.Find("Persistent Music").GetComponent<AudioSource>().isPlaying);
		Assert.False(GameServiceManager.isSigned());
		Assert.Contains("[billing] " + IAPManager.numberful_skus_array[0] + ": not purchased", phone.ToString());
		Assert.Contains("[open url] market://", phone.ToString());
		// A relaunch reads the toggles back from the preference file, so they stay off.
		Launch();
		WaitFor("00_Main");
		Assert.False(PreferencesGetter.isMusicOn);
		Assert.False(PreferencesGetter.isSoundsOn);
		Assert.False(GameServiceManager.isSigned());
		Run("tap ButtonOptions");
		WaitFor("01b_Options");
		Run("tap ButtonCredits");
		WaitFor("01d_Credits");
		Run("back");
		WaitFor("01b_Options");
		Run("tap ButtonHowToPlay");
		WaitFor("01_tutorial");
	}

	[Fact]
	public void CreditsLinksOpenTheirPagesAndTheAppWhereItIsInstalled()
	{
		Environment.SetEnvironmentVariable("INSTALLED_PACKAGES", "com.example.other,com.facebook.katana");
		PlayerPrefsManager.SetReturningPlayer();
		Launch();
		WaitFor("00_Main");
		Run("tap ButtonOptions");
		WaitFor("01b_Options");
		Run("tap ButtonCredits");
		WaitFor("01d_Credits");
		Run("tap ButtonStudioFacebook", "tap ButtonStudioTwitter", "tap ButtonStudioWeb", "tap ButtonDavidTwitter", "tap ButtonBack");
		Assert.Contains("[open url] fb://page/", phone.ToString());
		Assert.Contains("[open url] https://twitter.com/example_game", phone.ToString());
		Assert.Contains("[open url] http://www.studio.example", phone.ToString());
		Assert.Contains("[open url] https://twitter.com/example_dev1", phone.ToString());
		WaitFor("01b_Options");
	}

	[Fact]
	public void StatsShowTheBestsAndOpenLeaderboardsAndAchievements()
	{
		PlayerPrefsManager.SetReturningPlayer();
		// The bests are stored before launch, so Stats must show 120 points, target 7 and 95 s.
		PlayerPrefsManager.SetBestPoints(120);
		PlayerPrefsManager.SetBestTarget(7);
		PlayerPrefsManager.SetSeconds(95);
		Launch();
		WaitFor("00_Main");
		Run("tap ButtonStats");
		WaitFor("01c_Stats");
		string screen = Run("tap ButtonLeaderboards", "tap ButtonAchievements");
		Assert.Contains(": 120", screen);
		Assert.Contains(": 7", screen);
		Assert.Contains(": 95 s", screen);
		StatsThemeSetter theme = GameObject.FindObjectOfType<StatsThemeSetter>();
		// Indices 0 and 1 of image_leaderboard are taken as the signed-in look of the leaderboard
		// icon.
		Assert.True(Array.IndexOf(theme.image_leaderboard, theme.icon_leaderboard.sprite) < 2, "signed in: the plain leaderboard icon");
		Assert.Contains("[leaderboards]", phone.ToString());
		Assert.Contains("[achievements]", phone.ToString());
		Run("tap ButtonBack");
		WaitFor("00_Main");
	}

	[Fact]
	public void EachSceneGetsItsMusicAndTilesTheirSound()
	{
		Grid grid = StartGame();
		AudioSource music = GameObject.Find("Persistent Music").GetComponent<AudioSource>();
		// Entry 2 of the music array must play in the game scene, and entry 0 once the menu is
		// back.
		Assert.Equal(GameObject.Find("Persistent Music").GetComponent<MusicManager>().levelMusicCangeArray[2], music.clip);
		Assert.True(music.isPlaying);
		// One raw touch on tile 0 for one frame must create a TempAudio object for the tile sound.
		Input.Feed(TouchPhase.Began, grid.GetGrid()[0].transform.position);
		Engine.Frame(Player.Step);
		Assert.NotNull(GameObject.Find("TempAudio"));
		Run("tap Button", "tap ButtonQuit");
		WaitFor("00_Main");
		Assert.Equal(GameObject.Find("Persistent Music").GetComponent<MusicManager>().levelMusicCangeArray[0], music.clip);
	}

	[Fact]
	public void AdsShowUnlessNoAdsWasBought()
	{
		StartGame();
		Assert.Contains("[ad] banner shown", phone.ToString());
		Run("wait 70");
		WaitFor("02_Lose");
		Assert.Contains("[ad] interstitial shown", phone.ToString());

		// The output is cleared after buying no ads, so the second game is checked only for ads of
		// its own.
		PreferencesGetter.SetNoAds();
		phone.GetStringBuilder().Clear();
		StartGame();
		Assert.DoesNotContain("[ad]", phone.ToString());
	}

	[Fact]
	public void TheMenuSpeaksThePhonesLanguage()
	{
		// A German LANG must make the menu show the German play label.
		Environment.SetEnvironmentVariable("LANG", "de_DE.UTF-8");
		PlayerPrefsManager.SetReturningPlayer();
		Launch();
		WaitFor("00_Main");
		Assert.Contains(Strings_de.bt_play, Run());
	}

	[Fact]
	public void PlayGamesFollowsTheStoredWishAtLaunch()
	{
		// At the default wish the launch signs in, and flipping the wish makes the next launch
		// sign out.
		PlayerPrefsManager.SetReturningPlayer();
		Launch();
		Assert.True(GameServiceManager.isSigned());
		PlayerPrefsManager.SetWantLogin();
		Launch();
		Assert.False(GameServiceManager.isSigned());
	}
}
