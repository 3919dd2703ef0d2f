/*
 * Root of a GetTranslatableResources response: one resource looked up by id, with its translations
 * in the requested locale.
 */
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IGetTranslatableResourcesResult
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource TranslatableResource { get; }
    }
}
