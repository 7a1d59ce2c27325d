/*
 * Lists the native ad kinds that can be requested; the custom template, code 0, is the only one.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Kinds of native ads that can be requested.
    /// </summary>
    public enum NativeAdType
    {
        CustomTemplate = 0,
    }
}
