// Stand-in for the Google Play billing plug-in (Prime31): the store never reports a purchase,
// so every product stays unpaid.
using System;

public static class GoogleIAB
{
	static bool initialised;

	public static void init(string publicKey)
	{
		initialised = true;
		Console.Error.WriteLine("billing: initialised");
	}

	public static void queryInventory(string[] skus)
	{
		if (!initialised)
		{
			Console.Error.WriteLine("billing: queryInventory before init");
			return;
		}
		Console.Error.WriteLine("billing: inventory " + string.Join(", ", skus) + ": none purchased");
	}

	public static void purchaseProduct(string sku)
	{
		if (!initialised)
		{
			Console.Error.WriteLine("billing: purchaseProduct before init");
			return;
		}
		Console.WriteLine("[billing] " + sku + ": not purchased");
	}
}
