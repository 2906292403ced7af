/*
 * Opens external pages from UI actions through Application.OpenURL. The two methods that check for
 * an installed app open an app-scheme link when the package is present and a web link otherwise.
 * OpenRateLink picks between two store schemes from a preference flag, and OpenAppPurchase hands
 * the purchase to the scene's IAPManager.
 */
using UnityEngine;
using Prime31;
using GameAnalyticsSDK;

// This script handles with these social network pages

public class SocialLinks : MonoBehaviour {

	/// <summary>
	/// Default store link, opened by OpenRateLink when the PreferencesGetter flag for the other
	/// store is off.
	/// </summary>
	public const string appStoreUrl = "market://details?id=com.example.game";

	public void OpenWeldarexFacebook(){

		if (checkPackageAppIsPresent ("com.facebook.katana"))
			Application.OpenURL("fb://page/000000000000000"); 
		else
			Application.OpenURL("http://facebook.com/example.game.page");
	}	

	/// <summary>
	/// Static, so it can be called without an instance; a PreferencesGetter flag chooses the other
	/// store scheme, and otherwise appStoreUrl is opened.
	/// </summary>
	public static void OpenRateLink(){

		if (PreferencesGetter.isSamsung) {
			Application.OpenURL ("samsungapps://ProductDetail/com.example.game");
		} else {
			Application.OpenURL (appStoreUrl);
		}
	}

	/// <summary>
	/// Needs an IAPManager in the loaded scene; the first one found receives the purchase request.
	/// </summary>
	public static void OpenAppPurchase(){
		FindObjectOfType<IAPManager> ().PurchaseNoAds ();
	}

	public void OpenWeldarexTwitter(){
		Application.OpenURL ("https://twitter.com/example_game");
	}

	public void OpenWeldarexGooglePlus(){
		Application.OpenURL ("https://plus.google.com/000000000000000000000/about");
	}

	/// <summary>
	/// Records a GameAnalytics design event first, then makes the same app-or-web choice as the
	/// other page method.
	/// </summary>
	public void OpenNumberfulFacebook(){

		GameAnalytics.NewDesignEvent ("GameOver:Share:Like");

		if (checkPackageAppIsPresent ("com.facebook.katana"))
			Application.OpenURL("fb://page/000000000000000"); 
		else
			Application.OpenURL("http://facebook.com/example.game.page");
	}

	public void OpenWeldarexWWW(){
		Application.OpenURL ("http://www.studio.example");
	}

	public void OpenDavidTwitter(){
		Application.OpenURL ("https://twitter.com/example_dev1");
	}

	public void OpenJulienTwitter(){
		Application.OpenURL ("https://twitter.com/example_dev2");
	}

	public void OpenMarcoTwitter(){
		Application.OpenURL ("https://twitter.com/example_dev3");
	}

	/// <summary>
	/// Walks the installed-package list through the Android Java bridge: current activity, then its
	/// PackageManager, then getInstalledPackages with flags 0. Returns true at the first
	/// packageName whose CompareTo with the argument is 0, and false if none matches. It depends on
	/// that bridge, so it only works on Android.
	/// </summary>
	private bool checkPackageAppIsPresent(string package){

		AndroidJavaClass UnityPlayer = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = UnityPlayer.GetStatic<AndroidJavaObject>("currentActivity");

		AndroidJavaObject PackageManager = activity.Call<AndroidJavaObject>("getPackageManager");

		AndroidJavaObject appList = PackageManager.Call<AndroidJavaObject>("getInstalledPackages",0);

		int size = appList.Call<int>("size");
		for(int i = 0; i < size; i++)
		{
			AndroidJavaObject appInfo = appList.Call<AndroidJavaObject>("get",i);
			string jstring = appInfo.Get<string>("packageName");
			// Each element's Java reference is released as soon as its name is read, so references
			// do not pile up over a long list.
			appInfo.Dispose();
			if(jstring.CompareTo(package)==0)
				return true;
		}
		return false;
	}
}
