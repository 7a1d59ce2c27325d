/*
 * Platform-neutral contract for a loaded custom native template ad. Callers read its template ID,
 * its asset names, and each asset as text or raw image bytes, then report impressions and clicks
 * back. Asset lookups are keyed by the names that GetAvailableAssetNames returns.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Clicks are reported per asset name, so callers pass the name of the asset the user touched.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Return the template ID which the ad was loaded with
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Return the backing image for the asset with the given name, if any.
        /// </summary>
        /// <returns>The backing image bytes for the asset.</returns>
        /// <param name="key">Asset name.</param>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Return the list of all available asset names.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Return the text asset with the given name, if any.
        /// </summary>
        /// <returns>The text.</returns>
        /// <param name="key">Key.</param>
        string GetText(string key);

        /// <summary>
        /// Perform the click action for the given asset, triggering any app download / launch activities, etc.
        /// </summary>
        /// <param name="assetName">The name of the asset with which the user interacted.</param>
        void PerformClick(string assetName);

        /// <summary>
        /// Alert the SDK that an impression has occurred with the ad.
        /// </summary>
        void RecordImpression();
    }
}
