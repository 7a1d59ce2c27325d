/*
 * STAND-IN for the Google Mobile Ads (AdMob) SDK: no network and no ads, only what the game
 * calls. Each banner and interstitial prints what happens to it. An interstitial loads at once;
 * Show shows it and the viewer closes it straight away, which raises OnAdClosed.
 */
using System;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
		public static readonly AdSize Banner = new AdSize("Banner");
		public static readonly AdSize MediumRectangle = new AdSize("MediumRectangle");
		readonly string name;
		AdSize(string name) { this.name = name; }
		public override string ToString() { return name; }
	}

	public class AdRequest
	{
		public class Builder
		{
			public AdRequest Build() { return new AdRequest(); }
		}
	}

	public class AdFailedToLoadEventArgs : EventArgs { }

	public class CustomNativeEventArgs : EventArgs { }

	public class BannerView
	{
		static int count;
		readonly string label;

		public BannerView(string adUnitId, AdSize adSize, AdPosition position)
		{
			label = "banner #" + ++count + " (" + adSize + ", " + position + ")";
			Print("created");
		}

		void Print(string what) { Console.WriteLine("AdMob " + label + ": " + what); }
		public void LoadAd(AdRequest request) { Print("loaded"); }
		public void Show() { Print("shown"); }
		public void Hide() { Print("hidden"); }
		public void Destroy() { Print("destroyed"); }
	}

	public class InterstitialAd
	{
		static int count;
		readonly string label = "interstitial #" + ++count;
		bool loaded;
		public event EventHandler<EventArgs> OnAdClosed;

		public InterstitialAd(string adUnitId) { }

		void Print(string what) { Console.WriteLine("AdMob " + label + ": " + what); }
		public void LoadAd(AdRequest request) { loaded = true; Print("loaded"); }
		public bool IsLoaded() { return loaded; }
		public void Destroy() { loaded = false; Print("destroyed"); }

		public void Show()
		{
			if (!loaded) return;
			loaded = false;
			Print("shown");
			Print("closed");
			OnAdClosed?.Invoke(this, EventArgs.Empty);
		}
	}
}
