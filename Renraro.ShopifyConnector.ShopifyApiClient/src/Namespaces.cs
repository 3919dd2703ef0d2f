/*
 * Declares the namespaces that other files import with `using` but that hold no types of their own,
 * so that those imports resolve.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient.Client { }
namespace Renraro.ShopifyConnector.ShopifyApiClient.Json { }
namespace Renraro.ShopifyConnector.ShopifyApiClient.Serializers { }
