/*
 * STAND-IN for nend's native ad type, which the nend plug-in's INativeAdClient hands to its
 * callbacks. No ad is loaded here, so it has no members.
 */
namespace NendUnityPlugin.AD.Native
{
	public interface INativeAd { }
}
