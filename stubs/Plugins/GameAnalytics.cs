// Stand-in for the GameAnalytics plug-in: progression and design events are logged to stderr,
// plus the Game record that GameAnalyticsSDK.Studio lists by name.
using System;

namespace GameAnalyticsSDK
{
	public static class GameAnalytics
	{
		/// <summary>
		/// This stub only writes a line to stderr, unlike the GameAnalytics SDK, which queues the
		/// event and sends it to its servers.
		/// </summary>
		public static void NewProgressionEvent(GA_Progression.GAProgressionStatus progressionStatus, string progression01)
		{
			Log(progressionStatus, progression01);
		}

		public static void NewProgressionEvent(GA_Progression.GAProgressionStatus progressionStatus, string progression01, string progression02)
		{
			Log(progressionStatus, progression01 + ":" + progression02);
		}

		public static void NewDesignEvent(string eventName)
		{
			Console.Error.WriteLine("analytics: design " + eventName);
		}

		static void Log(GA_Progression.GAProgressionStatus status, string progression)
		{
			string name = status.ToString().Replace("GAProgressionStatus", "");
			Console.Error.WriteLine("analytics: progression " + name + " " + progression);
		}
	}

	public class GA_Progression
	{
		public enum GAProgressionStatus
		{
			Undefined,
			GAProgressionStatusStart,
			GAProgressionStatusComplete,
			GAProgressionStatusFail
		}
	}

	public class Game
	{
		public Game(string name)
		{
			this.Name = name;
		}

		public string Name { get; private set; }
	}
}
