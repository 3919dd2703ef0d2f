namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IApiVersions_PublicApiVersions
    {
        /// <summary>
        /// Human-readable version name.
        /// </summary>
        string DisplayName { get; }
        /// <summary>
        /// The version handle.
        /// </summary>
        string Handle { get; }
        /// <summary>
        /// Whether the version is actively supported by Shopify. Supported API versions are guaranteed to be stable. Unsupported API versions include unstable, release candidate, and end-of-life versions that are marked as unsupported. For more information, refer to [Versioning](https://shopify.dev/api/usage/versioning).
        /// </summary>
        bool Supported { get; }
    }
}
