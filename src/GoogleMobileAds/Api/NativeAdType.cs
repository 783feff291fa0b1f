namespace GoogleMobileAds.Api
{
    /// <summary>
    /// The native ad types.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// The native custom template ad type.
        /// </summary>
        CustomTemplate
    }
}
