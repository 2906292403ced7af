// The engine player's part: loads scene 0, runs frames on the simulated clock and turns typed commands
// into touches, keys and button clicks; `show` prints the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Prime31;

public static class Player
{
	/// <summary>
	/// Seconds of simulated time per frame; every acting command ends with one frame of this
	/// length, and Wait and Swipe count in it.
	/// </summary>
	public const float Step = 0.05f;

	public static void Launch()
	{
		// Scenes are registered only when none exist yet, so scenes added before Launch are kept
		// and nothing is registered twice.
		if (Engine.SceneNames.Count == 0) {
			Scenes.Register();
		}
		Engine.Launch();
		// One frame runs straight after launch, so the first scene has stepped once before the
		// first command is read.
		Engine.Frame(Step);
	}

	public static void Wait(float seconds)
	{
		// Frames run while t is below seconds minus half a step, which rounds to the nearest step
		// and absorbs float drift: wait 2 gives 40 frames, wait 0.03 gives one, and wait 0.02 or a
		// negative value gives none.
		for (float t = 0f; t < seconds - Step / 2; t += Step) {
			Engine.Frame(Step);
		}
	}

	// Runs one command; false on quit. What it has to say goes to stdout.
	public static bool Command(string line)
	{
		// Runs of spaces count as one separator, and words are matched case-sensitively; only the
		// first word and, except for swipe, the second are used.
		string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) {
			return true;
		}
		string arg = words.Length > 1 ? words[1] : "";
		switch (words[0]) {
		case "quit":
			return false;
		case "show":
			Console.Write(Screen());
			return true;
		case "tap":
			Tap(arg);
			break;
		case "swipe":
			Swipe(words.Skip(1).ToArray());
			break;
		case "back":
			Input.Press(KeyCode.Escape);
			break;
		case "wait":
			float seconds;
			// The invariant culture makes 1.5 parse the same on every system locale; a bad number
			// prints usage and runs no frame.
			if (!float.TryParse(arg, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds)) {
				Console.WriteLine("wait takes seconds, e.g. wait 2");
				return true;
			}
			Wait(seconds);
			return true;
		case "background":
			Engine.Background();
			break;
		case "rate":
			string[] answers = { "rated", "remind", "declined" };
			// The word's index in answers (rated 0, remind 1, declined 2) is cast straight to
			// MNDialogResult; Answer returning false means no dialog was waiting.
			int i = Array.IndexOf(answers, arg);
			if (i < 0) {
				Console.WriteLine("rate takes rated, remind or declined");
			} else if (!MobileNativeRateUs.Answer((MNDialogResult)i)) {
				Console.WriteLine("no rating dialog is shown");
			}
			break;
		default:
			Console.WriteLine("unknown command: " + words[0] + " (show, tap, swipe, back, wait, background, rate, quit)");
			return true;
		}
		// Commands that break out of the switch end with exactly one frame, which processes the
		// tap, key, swipe end or answer; show, wait and every error return before it.
		Engine.Frame(Step);
		return true;
	}

	/// <summary>
	/// Tap and the buttons line of Screen both use this test, so show lists exactly what tap
	/// accepts.
	/// </summary>
	static bool Tappable(Button b) { return b.enabled && b.gameObject.activeInHierarchy && b.image != null && b.image.enabled; }

	static void Tap(string name)
	{
		// The first active object with this name that carries a Button wins; same-named objects
		// without a Button are skipped.
		Button b = Engine.ActiveObjects().Where(go => go.name == name).Select(go => go.GetComponent<Button>()).FirstOrDefault(x => x != null);
		if (b == null) {
			Console.WriteLine("no button " + name + " on this screen");
		} else if (!Tappable(b)) {
			Console.WriteLine(name + " can't be tapped now");
		} else {
			// An exception from a handler is logged and swallowed, so the session goes on and the
			// frame still runs.
			try {
				b.onClick.Invoke();
			} catch (Exception e) {
				Debug.Log(e);
			}
		}
	}

	static Dictionary<int, Tile> Board()
	{
		Dictionary<int, Tile> board = new Dictionary<int, Tile>();
		// Tiles are keyed by grid position; if two share one, the later in the search replaces the
		// earlier.
		foreach (GameObject go in GameObject.FindGameObjectsWithTag("Tile")) {
			board[go.GetComponent<Tile>().GetGridPos()] = go.GetComponent<Tile>();
		}
		return board;
	}

	// Touch down on the first tile, move through the others, lift the finger: a frame each.
	static void Swipe(string[] positions)
	{
		Dictionary<int, Tile> board = Board();
		List<Vector2> points = new List<Vector2>();
		foreach (string p in positions) {
			int pos;
			// Every position is checked before any touch is fed, so one bad or absent number
			// aborts the swipe with nothing sent.
			if (!int.TryParse(p, out pos) || !board.ContainsKey(pos)) {
				Console.WriteLine("no tile at " + p);
				return;
			}
			points.Add(board[pos].transform.position);
		}
		// Each point gets its touch and one frame, Began first and Moved after: swipe 1 2 5 takes
		// three frames.
		for (int i = 0; i < points.Count; i++) {
			Input.Feed(i == 0 ? TouchPhase.Began : TouchPhase.Moved, points[i]);
			Engine.Frame(Step);
		}
		if (points.Count > 0) {
			// Ended is fed without a frame here; the frame Command runs after Swipe returns is the
			// one that sees the finger lift.
			Input.Feed(TouchPhase.Ended, points[points.Count - 1]);
		}
	}

	public static string Screen()
	{
		StringBuilder s = new StringBuilder();
		s.AppendLine("scene: " + Application.loadedLevelName);
		List<GameObject> active = Engine.ActiveObjects().ToList();
		foreach (Text t in active.Select(go => go.GetComponent<Text>()).Where(t => t != null && t.enabled && t.text != "")) {
			s.AppendLine(t.gameObject.name + ": " + t.text.Replace("\n", " "));
		}
		s.AppendLine("buttons: " + string.Join(", ", active.Select(go => go.GetComponent<Button>()).Where(b => b != null && Tappable(b)).Select(b => b.gameObject.name)));
		Dictionary<int, Tile> board = Board();
		// Rows print highest row number first and columns in ascending order; a selected tile
		// shows in brackets, such as [9:3] for tile 9 holding 3.
		foreach (IGrouping<int, Tile> row in board.Values.GroupBy(t => t.GetRow()).OrderByDescending(r => r.Key)) {
			s.AppendLine("board: " + string.Join(" ", row.OrderBy(t => t.GetColumn()).Select(t => t.GetIsSelected() ? "[" + t.GetGridPos() + ":" + t.GetValue() + "]" : t.GetGridPos() + ":" + t.GetValue())));
		}
		foreach (TimeBonusScript b in active.Select(go => go.GetComponent<TimeBonusScript>()).Where(b => b != null)) {
			// Only time bonuses show their seconds, e.g. bonus: time +2s on tile 9.
			s.AppendLine("bonus: " + b.GetBonusType() + (b.GetBonusType() == "time" ? " +" + b.GetValue() + "s" : "") + " on tile " + b.GetGridPos());
		}
		UnlockSpecialBonusHandler tools = UnityEngine.Object.FindObjectOfType<UnlockSpecialBonusHandler>();
		if (tools != null) {
			s.AppendLine("tools: freeze " + Tool(PreferencesGetter.isFreezUnlocked, tools.GetFreezActiveStatus()) + ", skip " + Tool(PreferencesGetter.isSkipUnloked, tools.GetSkipActiveStatus()) + ", multiply " + Tool(PreferencesGetter.isMultiplyUnlocked, tools.GetMultiplyActiveStatus()));
		}
		return s.ToString();
	}

	/// <summary>
	/// Held outranks unlocked, so a held tool prints held whatever its unlock state.
	/// </summary>
	static string Tool(bool unlocked, bool held) { return held ? "held" : unlocked ? "unlocked" : "locked"; }
}

public static class Program
{
	public static void Main()
	{
		Player.Launch();
		string line;
		// Commands run until stdin ends or quit makes Command return false.
		while ((line = Console.ReadLine()) != null && Player.Command(line)) {
		}
	}
}
