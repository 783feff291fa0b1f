using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for interacting with a CustomNativeTemplateAd.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Return the native ad template ID.
        /// </summary>
        /// <returns>
        /// The template ID.
        /// </returns>
        string GetTemplateId();

        /// <summary>
        /// Return the bytes to the image corresponding to the given key.
        /// </summary>
        /// <param name="key">
        /// Key of the image.
        /// </param>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Returns all of the available asset names.
        /// </summary>
        /// <returns>
        /// Available asset names.
        /// </returns>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Return the text corresponding to the given key.
        /// </summary>
        /// <param name="key">
        /// Key of the text value.
        /// </param>
        string GetText(string key);

        /// <summary>
        /// Performs a click using the given assetName.
        /// </summary>
        /// <param name="assetName"> Asset name of clickable UI.</param>
        void PerformClick(string assetName);

        /// <summary>
        /// Records an impression for this ad.
        /// </summary>
        void RecordImpression();
    }
}
