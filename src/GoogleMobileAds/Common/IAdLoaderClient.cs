using System;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for loading native ads.
    /// </summary>
    public interface IAdLoaderClient
    {
        /// <summary>
        /// Called when an ad request failed to load.
        /// </summary>
        event EventHandler<GoogleMobileAds.Api.AdFailedToLoadEventArgs>
            OnAdFailedToLoad;

        /// <summary>
        /// Called when a native custom template ad has loaded.
        /// </summary>
        event EventHandler<GoogleMobileAds.Api.CustomNativeEventArgs>
            OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Calls the load ad method.
        /// </summary>
        /// <param name="request">
        /// Request.
        /// </param>
        void LoadAd(GoogleMobileAds.Api.AdRequest request);
    }
}
