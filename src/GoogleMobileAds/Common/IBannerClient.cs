/*
 * Platform-neutral contract for a banner ad: create the view at a named AdPosition or at x, y
 * coordinates, load it with an AdRequest, then show, hide or destroy it. Load results and user
 * interaction arrive through the five events rather than as return values.
 */
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// LoadAd takes only a request, so the ad unit ID and size must already be set by one of the
    /// CreateBannerView overloads.
    /// </summary>
    public interface IBannerClient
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

        // Creates a native banner ad view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Creates a native banner ad view with the given position.
        void CreateBannerView(string adUnitId, AdSize adSize, int x, int y);

        // Loads a banner ad.
        void LoadAd(AdRequest request);

        // Shows the banner.
        void ShowBannerView();

        // Hides the banner.
        void HideBannerView();

        // Destroys the banner and frees all the resources used.
        void DestroyBannerView();
    }
}
