/*
 * Internal contracts for the nend platform bridges that cover banners, icon ads and interstitials.
 */
namespace NendUnityPlugin.Platform
{
    /// <summary>
    /// After creation, banner calls name their target through the gameObject string; creation and
    /// layout take their settings as the single paramString.
    /// </summary>
    internal interface NendAdBannerInterface
    {
        void TryCreateBanner(string paramString);

        void ShowBanner(string gameObject);

        void HideBanner(string gameObject);

        void ResumeBanner(string gameObject);

        void PauseBanner(string gameObject);

        void DestroyBanner(string gameObject);

        void LayoutBanner(string gameObject, string paramString);

    }

    /// <summary>
    /// Icon ads use the same create, show, hide, pause, resume, layout and destroy set as banners.
    /// </summary>
    internal interface NendAdIconInterface
    {
        void TryCreateIcons(string paramString);

        void ShowIcons(string gameObject);

        void HideIcons(string gameObject);

        void ResumeIcons(string gameObject);

        void PauseIcons(string gameObject);

        void DestroyIcons(string gameObject);

        void LayoutIcons(string gameObject, string paramString);

    }

    internal interface NendAdInterstitialInterface
    {
        /// <summary>
        /// Interstitials are addressed by spot ID rather than by object name; loading also takes
        /// the API key and a logging switch.
        /// </summary>
        void LoadInterstitialAd(string apiKey, string spotId, bool isOutputLog);

        void ShowInterstitialAd(string spotId);

        void DismissInterstitialAd();

        void SetAutoReloadEnabled(bool enabled);

    }

}
