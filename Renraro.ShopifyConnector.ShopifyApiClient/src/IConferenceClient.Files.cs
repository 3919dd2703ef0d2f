namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// The file operations that IShopifyApiClient calls through the client. ConferenceClient
    /// already exposes them.
    /// </summary>
    public partial interface IConferenceClient
    {
        /// <summary>
        /// Creates staged upload targets.
        /// 
        /// Input: <c>$input</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateMutation StagedUploadsCreate { get; }

        /// <summary>
        /// Updates files.
        /// 
        /// Input: <c>$files</c>.
        /// </summary>
        global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesMutation UpdateFiles { get; }
    }
}
