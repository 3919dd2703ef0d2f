namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface IApiVersions_PublicApiVersions_ApiVersion
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersions_PublicApiVersions
    {
    }
}
