using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// The client interface for an ad loader.
    /// </summary>
    public interface IAdLoaderClient
    {
        /// <summary>
        /// An event that fires when an ad fails to load.
        /// </summary>
        event System.EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// An event that fires when a custom native template ad is loaded.
        /// </summary>
        event System.EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Starts an ad request for a single ad.
        /// </summary>
        void LoadAd(AdRequest request);
    }
}
