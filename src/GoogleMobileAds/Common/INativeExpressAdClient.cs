/*
 * Contract for a native express ad view, shaped like the banner client: create it at an AdPosition
 * or at x, y, load it with an AdRequest, then show, hide or destroy it. The same five events
 * report loading, failure, opening, closing and leaving the app.
 */
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// LoadAd takes only a request, so the ad unit ID and size must already be set by one of the
    /// CreateNativeExpressAdView overloads.
    /// </summary>
    public interface INativeExpressAdClient
    {
        // Called when an ad request has successfully loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // Called when an ad request failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Called when an ad is opened.
        event EventHandler<EventArgs> OnAdOpening;

        // Called when the user exits an in app webview.
        event EventHandler<EventArgs> OnAdClosed;

        // Called when the ad *click triggers a transition to another application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        // Creates a native express ad view.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates a native express ad view with the given position.
        void CreateNativeExpressAdView(string adUnitId, AdSize adSize, int x, int y);

        // Loads a native express ad.
        void LoadAd(AdRequest request);

        // Shows the NativeExpressAd.
        void ShowNativeExpressAdView();

        // Hides the NativeExpressAd.
        void HideNativeExpressAdView();

        // Destroys the NativeExpressAd and frees all the resources used.
        void DestroyNativeExpressAdView();
    }
}
