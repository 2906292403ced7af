// Stand-in for the Play Games Services plug-in (Prime31): sign-in, leaderboard scores and
// achievements kept in memory; showing the leaderboards or the achievements prints what is kept.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Prime31
{
	public static class PlayGameServices
	{
		static bool signedIn;

		// Best score per leaderboard id.
		public static readonly Dictionary<string, long> scores = new Dictionary<string, long>();
		// Ids of unlocked achievements.
		public static readonly HashSet<string> unlocked = new HashSet<string>();
		// Steps reached per incremental achievement id.
		public static readonly Dictionary<string, int> steps = new Dictionary<string, int>();

		public static void authenticate()
		{
			if (signedIn)
				return;
			signedIn = true;
			Console.WriteLine("[play games] signed in");
		}

		public static void signOut()
		{
			if (!signedIn)
				return;
			signedIn = false;
			Console.WriteLine("[play games] signed out");
		}

		public static bool isSignedIn()
		{
			return signedIn;
		}

		/// <summary>
		/// This stub only keeps the best score per leaderboard in memory and logs it, where the
		/// real plug-in submits the score to Google Play Games Services.
		/// </summary>
		public static void submitScore(string leaderboardId, long score, string tag)
		{
			if (!SignedInFor("submitScore"))
				return;
			long best;
			if (!scores.TryGetValue(leaderboardId, out best) || score > best)
				scores[leaderboardId] = score;
			Console.Error.WriteLine("play games: score " + score + " (" + tag + ") submitted to " + leaderboardId);
		}

		public static void unlockAchievement(string achievementId, bool showsCompletionNotification)
		{
			if (!SignedInFor("unlockAchievement"))
				return;
			if (unlocked.Add(achievementId))
				Console.Error.WriteLine("play games: achievement unlocked " + achievementId);
		}

		public static void incrementAchievement(string achievementId, int numSteps)
		{
			if (!SignedInFor("incrementAchievement"))
				return;
			int current;
			steps.TryGetValue(achievementId, out current);
			steps[achievementId] = current + numSteps;
			Console.Error.WriteLine("play games: achievement " + achievementId + " at " + steps[achievementId] + " steps");
		}

		/// <summary>
		/// This stub prints the kept scores instead of opening the Play Games leaderboard screen as
		/// the real plug-in does.
		/// </summary>
		public static void showLeaderboards()
		{
			if (!SignedInFor("showLeaderboards"))
				return;
			var items = scores.Keys.OrderBy(k => k, StringComparer.Ordinal).Select(k => k + ": " + scores[k]);
			Console.WriteLine("[leaderboards] " + JoinOrNone(items));
		}

		public static void showAchievements()
		{
			if (!SignedInFor("showAchievements"))
				return;
			var items = unlocked.OrderBy(k => k, StringComparer.Ordinal).Select(k => k + ": unlocked")
				.Concat(steps.Keys.OrderBy(k => k, StringComparer.Ordinal).Select(k => k + ": " + steps[k] + " steps"));
			Console.WriteLine("[achievements] " + JoinOrNone(items));
		}

		// Hook for tests: signed out, nothing kept.
		public static void Reset()
		{
			signedIn = false;
			scores.Clear();
			unlocked.Clear();
			steps.Clear();
		}

		static bool SignedInFor(string call)
		{
			if (!signedIn)
				Console.Error.WriteLine("play games: " + call + " ignored, not signed in");
			return signedIn;
		}

		static string JoinOrNone(IEnumerable<string> items)
		{
			string text = string.Join(", ", items);
			return text.Length == 0 ? "none" : text;
		}
	}

	public class MonoBehaviourGUI : MonoBehaviour
	{
	}
}
