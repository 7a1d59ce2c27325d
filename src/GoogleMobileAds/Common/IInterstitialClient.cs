/*
 * Contract for a full-screen interstitial ad. CreateInterstitialAd binds an ad unit ID, LoadAd
 * fetches with an AdRequest, IsLoaded reports readiness and ShowInterstitial displays the ad;
 * DestroyInterstitial releases it. Events report loading, failure, opening, closing and leaving
 * the app.
 */
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Checking IsLoaded before ShowInterstitial tells whether there is an ad to show.
    /// </summary>
    public interface IInterstitialClient
    {
        // Called when an ad request has successfully loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // Called when an ad request failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Called when an ad is opened.
        event EventHandler<EventArgs> OnAdOpening;

        // Called just before the interstitial is dismissed.
        event EventHandler<EventArgs> OnAdClosed;

        // Called when the *click triggers a transition to another application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates an interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        // Loads an interstitial ad.
        void LoadAd(AdRequest request);

        // Returns whether or not the interstitial has loaded.
        bool IsLoaded();

        // Shows the interstitial.
        void ShowInterstitial();

        // Destroys the interstitial and frees all the resources used.
        void DestroyInterstitial();
    }
}
