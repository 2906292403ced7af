// Stand-in for the Facebook SDK: initialisation and the app activation event (logged to stderr).
using System;

namespace Facebook.Unity
{
	public delegate void InitDelegate();

	public static class FB
	{
		public static bool IsInitialized { get; private set; }

		public static void Init(InitDelegate onInitComplete)
		{
			IsInitialized = true;
			if (onInitComplete != null)
				onInitComplete();
		}

		public static void ActivateApp()
		{
			Console.Error.WriteLine("facebook: app activated");
		}
	}
}
