/*
 * Client contract for initializing mobile ads with an app ID and setting the app's ad volume or
 * mute state.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for using MobileAds.
    /// </summary>
    public interface IMobileAdsClient
    {
        void Initialize(string appId);
        void SetApplicationVolume(float volume);
        void SetApplicationMuted(bool muted);
    }
}
