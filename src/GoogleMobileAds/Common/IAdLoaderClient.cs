/*
 * Contract for a native ad loader: LoadAd takes an AdRequest, and the outcome arrives through
 * either the failure event or the custom-template loaded event.
 */
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    public interface IAdLoaderClient
    {
        // Called when an ad request failed to load.
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // Called when a custom native template ad has loaded.
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        // Loads a native ad.
        void LoadAd(AdRequest request);
    }
}
