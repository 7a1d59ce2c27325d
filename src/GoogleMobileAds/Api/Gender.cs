/*
 * Fixes an integer code for each gender, with 0 meaning unknown.
 */
namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Gender of the user for ad targeting.
    /// </summary>
    public enum Gender
    {
        Unknown = 0,
        Male = 1,
        Female = 2,
    }
}
