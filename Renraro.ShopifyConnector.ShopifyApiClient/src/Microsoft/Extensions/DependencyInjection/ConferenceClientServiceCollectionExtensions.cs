/*
 * Registers a GraphQL client with the application's container by building a second, private
 * container that holds the client's own services and exposing each query, mutation and client type
 * to the outer container. The outer container gets one singleton for the wrapper around the inner
 * provider. It also gets one singleton per operation, and each of those only forwards the request
 * to the inner provider. Nothing inside is created until the first request: that request runs the
 * client configuration, builds the inner provider once and caches the wrapper, and every later
 * resolution reuses it. So the inner collection must hold all its registrations before any
 * operation or client is first resolved.
 */
#nullable enable

using System.Net.Http;
using StrawberryShake;
using System.Net.Http.Json;
using System.CodeDom.Compiler;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// The ConferenceClient service collection extensions
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public static partial class ConferenceClientServiceCollectionExtensions
    {
        /// <summary>
        /// Adds every registration to the caller's collection and returns a builder that still
        /// holds the inner collection, so chained configuration can add to it until the first
        /// resolution. The strategy, CacheAndNetwork unless given, is only passed on to
        /// ConfigureClient. Calling this twice adds a second wrapper and a second set of
        /// forwarders, and the container resolves single services from the last registration made.
        /// </summary>
        public static IClientBuilder<ConferenceClientStoreAccessor> AddConferenceClient(
            this IServiceCollection services,
            global::StrawberryShake.ExecutionStrategy strategy = ExecutionStrategy.CacheAndNetwork)
        {
            // Held only by the lambda below and the returned builder, so the client's internal
            // services stay out of the application's container and can't clash with its
            // registrations.
            var clientServices = new ServiceCollection();

            // A singleton factory runs on the first request and its result is cached, so
            // configuration and the build happen once per outer container, not when this method
            // runs. The outer provider is handed to ConfigureClient, so the client setup can read
            // outer services at that point.
            services.AddSingleton(sp =>
                {
                    // Must come before the build: registrations added to the inner collection
                    // after the provider exists are not part of it.
                    ConfigureClient(sp, clientServices, strategy);
                    var clientServiceProvider = clientServices.BuildServiceProvider();
                    // Every forwarder below reaches the inner provider only through this wrapper,
                    // so the cached wrapper is the one shared path to all client services.
                    return new ClientServiceProvider(clientServiceProvider);
                });
            // Created directly in the outer container with no tie to the inner provider, so it is
            // available even before any client service has been resolved.
            services.AddSingleton(sp => new ConferenceClientStoreAccessor());
            // Each forwarder is keyed by the concrete type inferred from the generic argument. For
            // example, resolving CreateCollectionMutation from the outer provider runs this
            // lambda, which resolves the wrapper (triggering configure and build if this is the
            // first resolution), then asks the inner provider. The result is cached as an outer
            // singleton. If the inner provider has no registration for that type,
            // GetRequiredService throws instead of returning null.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateCollectionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFilesMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMetafieldDefinitionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateOptionsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariantMutation>());
            // Delete operations follow the same forwarding pattern, so adding an operation means
            // adding one line of this form; an operation missing here can still exist in the inner
            // provider but can't be injected from outside.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteCollectionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMediaMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldDefinitionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteOptionsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulkMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslationMutation>());
            // Read operations start here; being singletons, one instance per outer container
            // serves every consumer, so they must hold no per-call state.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetCollectionsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetGenericFileQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetInventoryQuantitiesQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguagesQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocationsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketPriceListsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetMarketsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetMediaImageFilesQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetMetafieldDefinitionsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductPriceListQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductReferencesQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetProductVariantsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetSalesChannelsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetTranslatableResourcesQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetTranslatableResourcesByIdsQuery>());
            // Placement in this list has no effect: each registration is independent and keyed
            // only by its type.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ApiVersionsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.GetVideoFilesQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatusQuery>());
            // Status, publishing, reordering, inventory, metafield, upload and translation
            // mutations use the same forwarding, so their lifetime is set by the outer singleton
            // registration whatever lifetime the inner provider uses.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductChangeStatusMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.PublishablePublishMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.PublishableUnpublishMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ReorderProductImagesMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ReorderVariantsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.SetInventoryQuantitiesMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafieldsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadsCreateMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegisterMutation>());
            // Update mutations complete the list; the outer container caches whatever the inner
            // provider returned on the first resolution and never asks it again.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollectionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFilesMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItemMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMetafieldDefinitionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateOptionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdatePriceListFixedPricesMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateProductMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateProductVariantMutation>());
            // The client is exposed under its concrete type and, on the next line, under its
            // interface, so consumers can inject either one.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ConferenceClient>());
            // Cached separately from the concrete registration above; whether both end up as one
            // object depends on how the inner provider registers the two types.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.IConferenceClient>());

            // Bundles the client name with the outer and inner collections. Configuration added
            // through the builder goes into the same inner collection the lambda captured, so it
            // takes effect only if added before the first resolution triggers the build.
            return new global::StrawberryShake.ClientBuilder<ConferenceClientStoreAccessor>(
                "ConferenceClient",
                services,
                clientServices);
        }
    }
}
