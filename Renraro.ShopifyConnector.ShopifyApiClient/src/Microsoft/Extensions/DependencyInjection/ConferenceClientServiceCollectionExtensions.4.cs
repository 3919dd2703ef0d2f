/*
 * Registers a generated StrawberryShake GraphQL client, with its query and mutation operation
 * types, in an application's dependency injection container. The client's own services live in a
 * second, private ServiceCollection. That collection is built into a provider only when the outer
 * container first resolves ClientServiceProvider, and ConfigureClient fills it at that moment.
 * Each operation type and the two client types are then exposed to the outer container as
 * singletons that forward their lookup to that inner provider. The store accessor is the one
 * service registered directly, and the returned builder carries both collections.
 */
using System.CodeDom.Compiler;
using Microsoft.Extensions.DependencyInjection;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
using StrawberryShake;

namespace Microsoft.Extensions.DependencyInjection
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public static partial class ConferenceClientServiceCollectionExtensions
    {
        /// <summary>
        /// Adds the client to services and returns a builder typed by the store accessor. strategy
        /// defaults to NetworkOnly and is handed unchanged to ConfigureClient; nothing else here
        /// reads it. Nothing is resolved during this call, because every registration is a factory,
        /// so all work waits until the outer provider is built and a service is requested.
        /// </summary>
        public static global::StrawberryShake.IClientBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ConferenceClientStoreAccessor> AddConferenceClient(
            this global::Microsoft.Extensions.DependencyInjection.IServiceCollection services,
            global::StrawberryShake.ExecutionStrategy strategy = global::StrawberryShake.ExecutionStrategy.NetworkOnly)
        {
            // Separate collection for the client's internal services. The factory below captures
            // it, and it is also passed to the returned builder, so it can still take additions
            // until the inner provider is built from it.
            var clientServices = new global::Microsoft.Extensions.DependencyInjection.ServiceCollection();
            
            // Outer singleton holding the inner provider. Because it is a singleton, the outer
            // container runs this factory at most once for the provider it is registered in. That
            // happens on the first request for ClientServiceProvider, whether the request is
            // direct or comes through any of the forwarding registrations below.
            services.AddSingleton(sp =>
            {
                // This must run before BuildServiceProvider on the next line. The built provider
                // reflects only the descriptors present in clientServices when it is built, so
                // anything added afterwards could not be resolved from it. ConfigureClient
                // receives the outer provider sp, the inner collection and the strategy chosen at
                // registration.
                ConfigureClient(sp, clientServices, strategy);
                
                // The inner provider is wrapped so the outer container can register it and find it
                // under the type ClientServiceProvider. Every forwarding factory below requests
                // that type.
                return new ClientServiceProvider(
                    clientServices.BuildServiceProvider());
            });
            
            // Created directly in the outer container with no dependencies, not taken from the
            // inner provider. It is also the type argument of the returned builder.
            services.AddSingleton(sp => new global::Renraro.ShopifyConnector.ShopifyApiClient.State.ConferenceClientStoreAccessor());

            // Each operation from here on is forwarded the same way: the outer singleton resolves
            // ClientServiceProvider, then asks the inner provider for the operation type.
            // GetRequiredService throws if the inner provider has no registration for that type.
            // So a type listed here but not registered by ConfigureClient fails at its first
            // resolution rather than when this method runs. The outer container caches whatever
            // instance comes back, so later requests do not reach the inner provider again.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateCollectionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFilesMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMetafieldDefinitionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateOptionsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariantMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteCollectionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMediaMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldDefinitionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteMetafieldsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteOptionsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteProductVariantsBulkMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslationMutation>());
            // Query operations are forwarded the same way. The order of these registrations has no
            // effect on resolution, since each type is registered once and looked up by its own
            // type.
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
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ApiVersionsQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatusQuery>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ProductChangeStatusMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.PublishablePublishMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.PublishableUnpublishMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ReorderProductImagesMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ReorderVariantsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.SetInventoryQuantitiesMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.SetMetafieldsMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegisterMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollectionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItemMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMetafieldDefinitionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateOptionMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdatePriceListFixedPricesMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateProductMutation>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateProductVariantMutation>());
            // The concrete client and its interface get separate outer registrations, each
            // forwarding to the inner provider by its own type. Whether both return the same
            // object depends on how the inner provider registers them.
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.ConferenceClient>());
            services.AddSingleton(sp => sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::Renraro.ShopifyConnector.ShopifyApiClient.IConferenceClient>());

            // The builder is named ConferenceClient and receives both collections. clientServices
            // is passed as the same object and is built only on first resolution. Anything added
            // to it before that moment becomes part of the inner provider; anything added later
            // does not.
            return new global::StrawberryShake.ClientBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ConferenceClientStoreAccessor>(
                "ConferenceClient",
                    services, 
                    clientServices);
        }
    }
}
