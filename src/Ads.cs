/*
 * Loads a bottom banner and an interstitial from one shared ad request at Start, unless the no-ads
 * preference is set. The static methods then show or destroy that interstitial.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class Ads : MonoBehaviour {

	public static BannerView bannerView;
	static InterstitialAd interstitial;

	// Use this for initialization
	void Start () {
		if (!PreferencesGetter.isNoAds) {
			AdRequest request = new AdRequest.Builder ().Build ();

			bannerView = new BannerView ("YOUR_ADMOB_BANNER_ID", AdSize.Banner, AdPosition.Bottom);
			bannerView.LoadAd (request);

			interstitial = new InterstitialAd ("YOUR_ADMOB_INTERSTITIAL_ID");
			interstitial.LoadAd (request);
		}
	}

	public static void ShowInterstitial(){
		// Show only once loading has finished; before that the call does nothing.
		if (interstitial.IsLoaded ()) {
			interstitial.Show ();
		}
	}

	public static void DestroyInterstitial(){
		interstitial.Destroy ();
	}
}
