/*
 * Root of a GetTranslatableResourcesByIds response: translatable resources for several ids at
 * once, each with its translations for a single locale.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesByIdsResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds TranslatableResourcesByIds { get; }
    }
}
