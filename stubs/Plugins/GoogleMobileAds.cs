// Stand-in for the Google Mobile Ads plug-in: banner and interstitial ads, printed when shown
// or destroyed.
using System;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
		public class Builder
		{
			public Builder()
			{
			}

			public AdRequest Build()
			{
				return new AdRequest();
			}
		}
	}

	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize();
	}

	public enum AdPosition
	{
		Top,
		Bottom
	}

	public class BannerView
	{
		readonly string adUnitId;
		bool shown;
		bool destroyed;

		/// <summary>
		/// adSize and position are ignored in this stub, unlike the Google Mobile Ads plug-in,
		/// which lays the banner out by them.
		/// </summary>
		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			if (shown || destroyed)
				return;
			shown = true;
			Console.Error.WriteLine("ads: banner " + adUnitId + " loaded");
			Console.WriteLine("[ad] banner shown");
		}

		public void Destroy()
		{
			if (destroyed)
				return;
			destroyed = true;
			shown = false;
			Console.WriteLine("[ad] banner destroyed");
		}
	}

	public class InterstitialAd
	{
		readonly string adUnitId;
		bool loaded;
		bool destroyed;

		public InterstitialAd(string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd(AdRequest request)
		{
			if (destroyed)
				return;
			loaded = true;
			Console.Error.WriteLine("ads: interstitial " + adUnitId + " loaded");
		}

		public bool IsLoaded()
		{
			return loaded;
		}

		public void Show()
		{
			if (!loaded)
			{
				Console.Error.WriteLine("ads: interstitial " + adUnitId + " not loaded");
				return;
			}
			loaded = false;
			Console.WriteLine("[ad] interstitial shown");
		}

		public void Destroy()
		{
			if (destroyed)
				return;
			destroyed = true;
			loaded = false;
			Console.WriteLine("[ad] interstitial destroyed");
		}
	}
}
