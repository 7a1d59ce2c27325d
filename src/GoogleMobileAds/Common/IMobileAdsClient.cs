/*
 * Contract for starting the mobile ads SDK with an application ID.
 */
namespace GoogleMobileAds.Common
{
    public interface IMobileAdsClient
    {
        //Start the Mobile Ads SDK.
        void Initialize(string appId);
    }
}
