using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test plays on a fresh phone: a new preferences file, signed out of Play Games, English unless set.
public abstract class GameTest : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
	readonly TextWriter stdout = Console.Out;
	protected readonly StringWriter phone = new StringWriter();

	// GameStatus fixes its texts to the language of its first use, once a process: English here.
	static GameTest()
	{
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(GameStatus).TypeHandle);
	}

	protected GameTest()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", prefs);
		Environment.SetEnvironmentVariable("LANG", null);
		Environment.SetEnvironmentVariable("INSTALLED_PACKAGES", null);
		Prime31.PlayGameServices.Reset();
		Console.SetOut(phone);
		Console.SetError(TextWriter.Null);
	}

	public void Dispose()
	{
		Console.SetOut(stdout);
		File.Delete(prefs);
		GameStatus.lenguageIndex = 0;
	}

	protected void Launch() { Player.Launch(); }

	protected string Run(params string[] commands)
	{
		foreach (string c in commands) {
			Player.Command(c);
		}
		return Player.Screen();
	}

	// Waits until the scene is loaded; fails after the given seconds of game time.
	protected void WaitFor(string scene, float seconds = 10f)
	{
		for (float t = 0f; Application.loadedLevelName != scene; t += Player.Step) {
			Assert.True(t < seconds, "still in " + Application.loadedLevelName + ", waiting for " + scene);
			Engine.Frame(Player.Step);
		}
		Player.Wait(0.2f);
	}

	// A returning player at the start of a game: splash, menu, Play, first board dealt.
	protected Grid StartGame()
	{
		PlayerPrefsManager.SetReturningPlayer();
		Launch();
		WaitFor("00_Main");
		Run("tap ButtonPlay");
		WaitFor("01a_Play");
		Player.Wait(1.5f);
		return GameObject.Find("Grid").GetComponent<Grid>();
	}

	protected static string Solution(Grid grid) { return "swipe " + string.Join(" ", grid.GetTrack()); }
}
