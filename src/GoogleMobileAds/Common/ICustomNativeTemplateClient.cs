using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// A client interface for custom native template ad.
    /// </summary>
    public interface ICustomNativeTemplateClient
    {
        /// <summary>
        /// Returns the native ad template id.
        /// </summary>
        string GetTemplateId();

        /// <summary>
        /// Gets the image asset by key.
        /// </summary>
        byte[] GetImageByteArray(string key);

        /// <summary>
        /// Gets the available asset names in the native template.
        /// </summary>
        List<string> GetAvailableAssetNames();

        /// <summary>
        /// Gets the string asset by key.
        /// </summary>
        string GetText(string key);

        /// <summary>
        /// Performs the click action for the given asset.
        /// </summary>
        void PerformClick(string assetName);
        
        /// <summary>
        /// Records the defined impression.
        /// </summary>
        void RecordImpression();
    }
}
