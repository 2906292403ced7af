// Stand-in for the Mobile Native Pro plug-in: the rating dialog (answered through
// MobileNativeRateUs.Answer), the preloader, the share sheet and the feature base component.
using System;
using UnityEngine;

public enum MNDialogResult
{
	RATED,
	REMIND,
	DECLINED
}

public class MobileNativeRateUs
{
	// The rating dialog on screen, or null.
	public static MobileNativeRateUs current;

	public string title;
	public string message;
	public string appleId;
	public string androidAppUrl;

	public event Action<MNDialogResult> OnComplete;

	public MobileNativeRateUs(string title, string message)
	{
		this.title = title;
		this.message = message;
	}

	public void SetAppleId(string appleId)
	{
		this.appleId = appleId;
	}

	public void SetAndroidAppUrl(string androidAppUrl)
	{
		this.androidAppUrl = androidAppUrl;
	}

	public void Start()
	{
		current = this;
		Console.WriteLine("[rate dialog] " + MobileNative.OneLine(title) + ": " + MobileNative.OneLine(message));
	}

	// Hook for the player program: the user answers the dialog on screen. False if none is shown.
	public static bool Answer(MNDialogResult result)
	{
		MobileNativeRateUs dialog = current;
		if (dialog == null)
			return false;
		current = null;
		if (dialog.OnComplete != null)
			dialog.OnComplete(result);
		return true;
	}
}

public static class MNP
{
	public static void HidePreloader()
	{
		Console.Error.WriteLine("mobile native: preloader hidden");
	}
}

public static class MobileNative
{
	public static void ShareScreenshot(string text)
	{
		Console.WriteLine("[share] " + OneLine(text));
	}

	// Line breaks written as \n so that what is shown stays on one line.
	internal static string OneLine(string text)
	{
		return (text ?? "").Replace("\r\n", "\\n").Replace("\n", "\\n").Replace("\r", "\\n");
	}
}

public class MNFeaturePreview : MonoBehaviour
{
}
