using System.Collections.Generic;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IApiVersionsResult
    {
        /// <summary>
        /// The list of public Api versions, including supported, unsupported and release candidate versions.
        /// </summary>
        System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.IApiVersions_PublicApiVersions> PublicApiVersions { get; }
    }
}
