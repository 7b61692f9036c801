namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Enum representing native ad types.
    /// </summary>
    public enum NativeAdType
    {
        /// <summary>
        /// A custom native template ad.
        /// </summary>
        CustomTemplate
    }
}
