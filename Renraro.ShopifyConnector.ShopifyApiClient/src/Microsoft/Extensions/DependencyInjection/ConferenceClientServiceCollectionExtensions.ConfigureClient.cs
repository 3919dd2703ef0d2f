/*
 * Fills a separate service collection with everything a generated GraphQL client needs to run,
 * every registration a singleton. First comes one HTTP connection that borrows IHttpClientFactory
 * from the parent provider. Then come serializers for enums, built-in scalars, custom scalars and
 * input objects, gathered by a resolver that also takes the parent's serializers. Each of the 54
 * operations then gets the same eight-line block: result data factory, request factory, result
 * builder, storeless executor, result patcher, and the concrete operation with its interface.
 * Lambda registrations run only when first resolved, so the order inside a block is not
 * significant.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
using StrawberryShake;
using StrawberryShake.Serialization;
using CollectionRuleColumnSerializer = Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleColumnSerializer;
using CollectionRuleRelationSerializer = Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleRelationSerializer;
using CollectionSortOrderSerializer = Renraro.ShopifyConnector.ShopifyApiClient.CollectionSortOrderSerializer;
using FileContentTypeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.FileContentTypeSerializer;
using FileCreateInputDuplicateResolutionModeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionModeSerializer;
using MediaContentTypeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.MediaContentTypeSerializer;
using MetafieldOwnerTypeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerTypeSerializer;
using MetafieldAdminAccessInputSerializer = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInputSerializer;
using MetafieldStorefrontAccessInputSerializer = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInputSerializer;
using MetafieldCustomerAccountAccessInputSerializer = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInputSerializer;
using ProductOptionsCreateUserErrorCodeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsCreateUserErrorCodeSerializer;
using CombinedListingsRoleSerializer = Renraro.ShopifyConnector.ShopifyApiClient.CombinedListingsRoleSerializer;
using ProductStatusSerializer = Renraro.ShopifyConnector.ShopifyApiClient.ProductStatusSerializer;
using ProductVariantInventoryPolicySerializer = Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicySerializer;
using CountryCodeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.CountryCodeSerializer;
using WeightUnitSerializer = Renraro.ShopifyConnector.ShopifyApiClient.WeightUnitSerializer;
using UnitPriceMeasurementMeasuredUnitSerializer = Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementMeasuredUnitSerializer;
using ProductVariantsBulkCreateStrategySerializer = Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkCreateStrategySerializer;
using ProductOptionDeleteStrategySerializer = Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionDeleteStrategySerializer;
using ProductOptionsDeleteUserErrorCodeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCodeSerializer;
using MediaStatusSerializer = Renraro.ShopifyConnector.ShopifyApiClient.MediaStatusSerializer;
using CurrencyCodeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.CurrencyCodeSerializer;
using MediaErrorCodeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.MediaErrorCodeSerializer;
using ProductOptionUpdateUserErrorCodeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionUpdateUserErrorCodeSerializer;
using FilesErrorCodeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.FilesErrorCodeSerializer;
using StagedUploadTargetGenerateUploadResourceSerializer = Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResourceSerializer;
using StagedUploadHttpMethodTypeSerializer = Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodTypeSerializer;
using StringSerializer = StrawberryShake.Serialization.StringSerializer;
using BooleanSerializer = StrawberryShake.Serialization.BooleanSerializer;
using ByteSerializer = StrawberryShake.Serialization.ByteSerializer;
using ShortSerializer = StrawberryShake.Serialization.ShortSerializer;
using IntSerializer = StrawberryShake.Serialization.IntSerializer;
using LongSerializer = StrawberryShake.Serialization.LongSerializer;
using FloatSerializer = StrawberryShake.Serialization.FloatSerializer;
using UrlSerializer = StrawberryShake.Serialization.UrlSerializer;
using UUIDSerializer = StrawberryShake.Serialization.UUIDSerializer;
using IdSerializer = StrawberryShake.Serialization.IdSerializer;
using DateTimeSerializer = StrawberryShake.Serialization.DateTimeSerializer;
using DateSerializer = StrawberryShake.Serialization.DateSerializer;
using LocalDateSerializer = StrawberryShake.Serialization.LocalDateSerializer;
using LocalDateTimeSerializer = StrawberryShake.Serialization.LocalDateTimeSerializer;
using LocalTimeSerializer = StrawberryShake.Serialization.LocalTimeSerializer;
using ByteArraySerializer = StrawberryShake.Serialization.ByteArraySerializer;
using TimeSpanSerializer = StrawberryShake.Serialization.TimeSpanSerializer;
using JsonSerializer = StrawberryShake.Serialization.JsonSerializer;
using CollectionInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.CollectionInputInputValueFormatter;
using ImageInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.ImageInputInputValueFormatter;
using CollectionPublicationInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.CollectionPublicationInputInputValueFormatter;
using CollectionRuleSetInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleSetInputInputValueFormatter;
using CollectionRuleInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.CollectionRuleInputInputValueFormatter;
using MetafieldInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldInputInputValueFormatter;
using SEOInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.SEOInputInputValueFormatter;
using FileCreateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputInputValueFormatter;
using CreateMediaInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaInputInputValueFormatter;
using MetafieldDefinitionInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionInputInputValueFormatter;
using MetafieldDefinitionValidationInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionValidationInputInputValueFormatter;
using MetafieldAccessInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessInputInputValueFormatter;
using MetafieldDefinitionConstraintsInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsInputInputValueFormatter;
using MetafieldCapabilityCreateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityCreateInputInputValueFormatter;
using MetafieldCapabilitySmartCollectionConditionInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilitySmartCollectionConditionInputInputValueFormatter;
using MetafieldCapabilityAdminFilterableInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityAdminFilterableInputInputValueFormatter;
using MetafieldCapabilityUniqueValuesInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUniqueValuesInputInputValueFormatter;
using MetafieldCapabilityAnalyticsQueryableInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityAnalyticsQueryableInputInputValueFormatter;
using MetafieldCapabilityCartToOrderCopyableInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityCartToOrderCopyableInputInputValueFormatter;
using OptionCreateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.OptionCreateInputInputValueFormatter;
using OptionValueCreateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.OptionValueCreateInputInputValueFormatter;
using LinkedMetafieldCreateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldCreateInputInputValueFormatter;
using ProductInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.ProductInputInputValueFormatter;
using ProductPublicationInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.ProductPublicationInputInputValueFormatter;
using ProductClaimOwnershipInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.ProductClaimOwnershipInputInputValueFormatter;
using ProductVariantsBulkInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantsBulkInputInputValueFormatter;
using InventoryLevelInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.InventoryLevelInputInputValueFormatter;
using InventoryAdjustmentInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.InventoryAdjustmentInputInputValueFormatter;
using InventoryItemInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInputInputValueFormatter;
using CountryHarmonizedSystemCodeInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.CountryHarmonizedSystemCodeInputInputValueFormatter;
using InventoryItemMeasurementInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemMeasurementInputInputValueFormatter;
using WeightInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.WeightInputInputValueFormatter;
using VariantOptionValueInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInputInputValueFormatter;
using UnitPriceMeasurementInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInputInputValueFormatter;
using CollectionDeleteInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.CollectionDeleteInputInputValueFormatter;
using MetafieldIdentifierInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldIdentifierInputInputValueFormatter;
using ProductDeleteInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.ProductDeleteInputInputValueFormatter;
using PublicationInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.PublicationInputInputValueFormatter;
using MoveInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MoveInputInputValueFormatter;
using ProductVariantPositionInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantPositionInputInputValueFormatter;
using InventorySetQuantitiesInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.InventorySetQuantitiesInputInputValueFormatter;
using InventoryQuantityInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.InventoryQuantityInputInputValueFormatter;
using MetafieldsSetInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldsSetInputInputValueFormatter;
using TranslationInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.TranslationInputInputValueFormatter;
using UpdateMediaInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInputInputValueFormatter;
using MetafieldDefinitionUpdateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionUpdateInputInputValueFormatter;
using MetafieldAccessUpdateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessUpdateInputInputValueFormatter;
using MetafieldDefinitionConstraintsUpdatesInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsUpdatesInputInputValueFormatter;
using MetafieldDefinitionConstraintValueUpdateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintValueUpdateInputInputValueFormatter;
using MetafieldCapabilityUpdateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUpdateInputInputValueFormatter;
using OptionUpdateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInputInputValueFormatter;
using LinkedMetafieldUpdateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldUpdateInputInputValueFormatter;
using PriceListPriceInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.PriceListPriceInputInputValueFormatter;
using MoneyInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.MoneyInputInputValueFormatter;
using FileUpdateInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.FileUpdateInputInputValueFormatter;
using StagedUploadInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadInputInputValueFormatter;
using InventorySetOnHandQuantitiesInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.InventorySetOnHandQuantitiesInputInputValueFormatter;
using InventorySetQuantityInputInputValueFormatter = Renraro.ShopifyConnector.ShopifyApiClient.InventorySetQuantityInputInputValueFormatter;

namespace Microsoft.Extensions.DependencyInjection
{
    public static partial class ConferenceClientServiceCollectionExtensions
    {
        /// <summary>
        /// Populates services in place and returns that same collection. parentServices is captured
        /// by the lambdas below and queried only when those singletons are first resolved, not
        /// while this method runs. So the parent provider has to remain usable for as long as the
        /// child provider may still create its first connection or resolver. Nothing is resolved or
        /// built here, so a misconfiguration in the parent shows up at first use of the client, not
        /// at startup.
        /// </summary>
        private static IServiceCollection ConfigureClient(
            IServiceProvider parentServices,
            ServiceCollection services,
            ExecutionStrategy strategy = ExecutionStrategy.CacheFirst)
        {
            // One connection instance serves all 54 executors registered below. Because it is a
            // factory registration, no HttpClient or factory lookup happens until the first
            // executor that needs it is constructed.
            services.AddSingleton<StrawberryShake.Transport.Http.IHttpConnection>(sp =>
            {
                // Resolved from parentServices rather than from sp because ConfigureClient
                // registers no IHttpClientFactory in services, so asking sp would fail. If the
                // parent lacks one, GetRequiredService throws InvalidOperationException when
                // IHttpConnection is first resolved.
                IHttpClientFactory clientFactory = parentServices.GetRequiredService<IHttpClientFactory>();
                // The connection gets a delegate instead of a finished HttpClient, so each time
                // the delegate is invoked the factory hands out a client over its pooled handlers.
                // The name passed to CreateClient must equal the name used when the named client
                // was configured on the parent, otherwise base address, headers and handlers set
                // up there are not applied to these requests.
                return new StrawberryShake.Transport.Http.HttpConnection(() => clientFactory.CreateClient("ConferenceClient"));
            });
            
            // Generated enum serializers, one per enum that appears in operation variables or
            // results. Each AddSingleton adds another ISerializer descriptor rather than replacing
            // one, so IEnumerable<ISerializer> returns all of them in this order, while a plain
            // GetRequiredService<ISerializer> would return only the last one registered.
            services.AddSingleton<ISerializer, CollectionRuleColumnSerializer>();
            services.AddSingleton<ISerializer, CollectionRuleRelationSerializer>();
            services.AddSingleton<ISerializer, CollectionSortOrderSerializer>();
            // Each enum serializer is created by the container, so any constructor parameters it
            // declares must be resolvable from this collection when the resolver first enumerates
            // the serializers.
            services.AddSingleton<ISerializer, FileContentTypeSerializer>();
            services.AddSingleton<ISerializer, FileCreateInputDuplicateResolutionModeSerializer>();
            services.AddSingleton<ISerializer, MediaContentTypeSerializer>();
            // Handles the MetafieldOwnerType enum, which has 26 members from ApiPermission to
            // Shop. How each member maps to its wire name is decided inside the serializer class,
            // so a member added to the enum alone is not enough for it to be sent or read.
            services.AddSingleton<ISerializer, MetafieldOwnerTypeSerializer>();
            // Pairs with MetafieldAdminAccessInput, whose two members are MerchantRead and
            // MerchantReadWrite.
            services.AddSingleton<ISerializer, MetafieldAdminAccessInputSerializer>();
            // Pairs with MetafieldStorefrontAccessInput, which has two members, PublicRead and
            // None.
            services.AddSingleton<ISerializer, MetafieldStorefrontAccessInputSerializer>();
            // Pairs with MetafieldCustomerAccountAccessInput with its three members ReadWrite,
            // Read and None; the None member here and in the storefront enum is an ordinary enum
            // value, not a null.
            services.AddSingleton<ISerializer, MetafieldCustomerAccountAccessInputSerializer>();
            services.AddSingleton<ISerializer, ProductOptionsCreateUserErrorCodeSerializer>();
            services.AddSingleton<ISerializer, CombinedListingsRoleSerializer>();
            services.AddSingleton<ISerializer, ProductStatusSerializer>();
            services.AddSingleton<ISerializer, ProductVariantInventoryPolicySerializer>();
            services.AddSingleton<ISerializer, CountryCodeSerializer>();
            services.AddSingleton<ISerializer, WeightUnitSerializer>();
            services.AddSingleton<ISerializer, UnitPriceMeasurementMeasuredUnitSerializer>();
            services.AddSingleton<ISerializer, ProductVariantsBulkCreateStrategySerializer>();
            services.AddSingleton<ISerializer, ProductOptionDeleteStrategySerializer>();
            services.AddSingleton<ISerializer, ProductOptionsDeleteUserErrorCodeSerializer>();
            services.AddSingleton<ISerializer, MediaStatusSerializer>();
            services.AddSingleton<ISerializer, CurrencyCodeSerializer>();
            services.AddSingleton<ISerializer, MediaErrorCodeSerializer>();
            services.AddSingleton<ISerializer, ProductOptionUpdateUserErrorCodeSerializer>();
            services.AddSingleton<ISerializer, FilesErrorCodeSerializer>();
            // Staged upload serializers sit next to the file and media error code serializers. Any
            // operation whose result or variables use one of these enums depends on its serializer
            // being in this list.
            services.AddSingleton<ISerializer, StagedUploadTargetGenerateUploadResourceSerializer>();
            services.AddSingleton<ISerializer, StagedUploadHttpMethodTypeSerializer>();
            // Built-in library serializers for the standard and common scalar types. Their type
            // names come from the library defaults, unlike the four named instances registered
            // further down.
            services.AddSingleton<ISerializer, StringSerializer>();
            services.AddSingleton<ISerializer, BooleanSerializer>();
            services.AddSingleton<ISerializer, ByteSerializer>();
            services.AddSingleton<ISerializer, ShortSerializer>();
            services.AddSingleton<ISerializer, IntSerializer>();
            services.AddSingleton<ISerializer, LongSerializer>();
            services.AddSingleton<ISerializer, FloatSerializer>();
            // DecimalSerializer has no alias in the using list; it is found through the
            // StrawberryShake.Serialization namespace import.
            services.AddSingleton<ISerializer, DecimalSerializer>();
            services.AddSingleton<ISerializer, UrlSerializer>();
            services.AddSingleton<ISerializer, UUIDSerializer>();
            services.AddSingleton<ISerializer, IdSerializer>();
            services.AddSingleton<ISerializer, DateTimeSerializer>();
            services.AddSingleton<ISerializer, DateSerializer>();
            services.AddSingleton<ISerializer, LocalDateSerializer>();
            services.AddSingleton<ISerializer, LocalDateTimeSerializer>();
            services.AddSingleton<ISerializer, LocalTimeSerializer>();
            services.AddSingleton<ISerializer, ByteArraySerializer>();
            services.AddSingleton<ISerializer, TimeSpanSerializer>();
            services.AddSingleton<ISerializer, JsonSerializer>();
            // Custom scalars are covered by reusing built-in serializers under another type name.
            // Here the name "URL" is bound to the URL serializer, so schema fields of that scalar
            // are read and written the same way as the library's own URL type.
            services.AddSingleton<ISerializer>(new UrlSerializer("URL"));
            // HTML content is kept as a plain string, with no parsing or escaping applied by the
            // serializer.
            services.AddSingleton<ISerializer>(new StringSerializer("HTML"));
            // Money travels as a string too, so an amount such as "19.99" reaches C# as text and
            // callers must parse it themselves if they need a decimal.
            services.AddSingleton<ISerializer>(new StringSerializer("Money"));
            // Because UnsignedInt64 is mapped to string, values above long.MaxValue
            // (9,223,372,036,854,775,807), up to 18,446,744,073,709,551,615, pass through without
            // overflowing a signed 64-bit number.
            services.AddSingleton<ISerializer>(new StringSerializer("UnsignedInt64"));
            // Input value formatters, one per GraphQL input object used as an operation variable.
            // They are registered under ISerializer so that the resolver built below sees them
            // next to the scalar and enum serializers. An input type missing from this list cannot
            // be looked up through that resolver.
            services.AddSingleton<ISerializer, CollectionInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ImageInputInputValueFormatter>();
            services.AddSingleton<ISerializer, CollectionPublicationInputInputValueFormatter>();
            services.AddSingleton<ISerializer, CollectionRuleSetInputInputValueFormatter>();
            services.AddSingleton<ISerializer, CollectionRuleInputInputValueFormatter>();
            // The metafield formatters that follow cover creating, identifying and setting
            // metafields, as well as metafield definitions, their access settings, constraints and
            // capabilities. Each is a separate singleton.
            services.AddSingleton<ISerializer, MetafieldInputInputValueFormatter>();
            services.AddSingleton<ISerializer, SEOInputInputValueFormatter>();
            services.AddSingleton<ISerializer, FileCreateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, CreateMediaInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldDefinitionInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldDefinitionValidationInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldAccessInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldDefinitionConstraintsInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldCapabilityCreateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldCapabilitySmartCollectionConditionInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldCapabilityAdminFilterableInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldCapabilityUniqueValuesInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldCapabilityAnalyticsQueryableInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldCapabilityCartToOrderCopyableInputInputValueFormatter>();
            services.AddSingleton<ISerializer, OptionCreateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, OptionValueCreateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, LinkedMetafieldCreateInputInputValueFormatter>();
            // Product-related input formatters start here: product, publication, ownership claim,
            // bulk variant input and the inventory, weight and measurement inputs used by
            // variants.
            services.AddSingleton<ISerializer, ProductInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ProductPublicationInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ProductClaimOwnershipInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ProductVariantsBulkInputInputValueFormatter>();
            services.AddSingleton<ISerializer, InventoryLevelInputInputValueFormatter>();
            services.AddSingleton<ISerializer, InventoryAdjustmentInputInputValueFormatter>();
            services.AddSingleton<ISerializer, InventoryItemInputInputValueFormatter>();
            services.AddSingleton<ISerializer, CountryHarmonizedSystemCodeInputInputValueFormatter>();
            services.AddSingleton<ISerializer, InventoryItemMeasurementInputInputValueFormatter>();
            services.AddSingleton<ISerializer, WeightInputInputValueFormatter>();
            services.AddSingleton<ISerializer, VariantOptionValueInputInputValueFormatter>();
            services.AddSingleton<ISerializer, UnitPriceMeasurementInputInputValueFormatter>();
            // Delete, move and position inputs used by the delete and reorder mutations in the
            // blocks below.
            services.AddSingleton<ISerializer, CollectionDeleteInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldIdentifierInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ProductDeleteInputInputValueFormatter>();
            services.AddSingleton<ISerializer, PublicationInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MoveInputInputValueFormatter>();
            services.AddSingleton<ISerializer, ProductVariantPositionInputInputValueFormatter>();
            services.AddSingleton<ISerializer, InventorySetQuantitiesInputInputValueFormatter>();
            services.AddSingleton<ISerializer, InventoryQuantityInputInputValueFormatter>();
            // Formatters used by the metafield set, translation, media update and metafield
            // definition update mutations.
            services.AddSingleton<ISerializer, MetafieldsSetInputInputValueFormatter>();
            services.AddSingleton<ISerializer, TranslationInputInputValueFormatter>();
            services.AddSingleton<ISerializer, UpdateMediaInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldDefinitionUpdateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldAccessUpdateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldDefinitionConstraintsUpdatesInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldDefinitionConstraintValueUpdateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MetafieldCapabilityUpdateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, OptionUpdateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, LinkedMetafieldUpdateInputInputValueFormatter>();
            // Price list, money, file update, staged upload and inventory quantity formatters are
            // the last ones registered before the resolver is built.
            services.AddSingleton<ISerializer, PriceListPriceInputInputValueFormatter>();
            services.AddSingleton<ISerializer, MoneyInputInputValueFormatter>();
            services.AddSingleton<ISerializer, FileUpdateInputInputValueFormatter>();
            services.AddSingleton<ISerializer, StagedUploadInputInputValueFormatter>();
            services.AddSingleton<ISerializer, InventorySetOnHandQuantitiesInputInputValueFormatter>();
            services.AddSingleton<ISerializer, InventorySetQuantityInputInputValueFormatter>();
            // The resolver gets the parent's serializers first and then every serializer
            // registered above, in registration order. Both providers are asked only when
            // ISerializerResolver is first resolved. Being a singleton, the resolver is built once
            // from that combined sequence, and every builder and formatter that asks for it shares
            // the same instance.
            services.AddSingleton<ISerializerResolver>(sp => new SerializerResolver(parentServices.GetRequiredService<IEnumerable<ISerializer>>().Concat(sp.GetRequiredService<IEnumerable<ISerializer>>())));

            // Every operation is wired with the same eight registrations; this block shows the
            // pattern. The data factory is registered under its generic interface, and the next
            // line forwards the non-generic key to it, so both keys return one
            // CreateCollectionResultFactory.
            services.AddSingleton<IOperationResultDataFactory<ICreateCollectionResult>, CreateCollectionResultFactory>();
            // Each block adds another non-generic IOperationResultDataFactory descriptor.
            // Resolving IEnumerable<IOperationResultDataFactory> therefore yields 54 factories,
            // one per operation, while GetRequiredService<IOperationResultDataFactory> returns
            // only the last one, the UpdateProductVariant factory.
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICreateCollectionResult>>());
            // The lambda returns ICreateCollectionMutation as an IOperationRequestFactory, so the
            // mutation interface must derive from IOperationRequestFactory. Since the lambda runs
            // at first resolution, it can refer to a service registered a few lines further down.
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICreateCollectionMutation>());
            // The builder converts the JsonDocument received for this mutation into
            // ICreateCollectionResult. The executor asks for it through a delegate and does not
            // take it as a constructor argument.
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ICreateCollectionResult>, CreateCollectionBuilder>();
            // Built by hand because its constructor takes delegates. The connection is resolved
            // once, when the executor is created; builder and patcher are resolved each time their
            // delegate is called, and since both are singletons every call returns the same
            // instances. No entity store is passed, so results are built straight from each
            // response.
            services.AddSingleton<IOperationExecutor<ICreateCollectionResult>>(sp => new StorelessOperationExecutor<JsonDocument, ICreateCollectionResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ICreateCollectionResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            // Added again in every block. Single-service resolution uses the last descriptor, so
            // all executors' patcher delegates receive the instance from the final registration.
            // Dropping this line from one block changes nothing; dropping it from every block
            // makes each patcher delegate throw InvalidOperationException when invoked.
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            // The concrete mutation is the one object behind CreateCollectionMutation,
            // ICreateCollectionMutation and the IOperationRequestFactory entry above.
            services.AddSingleton<CreateCollectionMutation>();
            // The forwarding lambda keeps a single instance. A separate
            // AddSingleton<ICreateCollectionMutation, CreateCollectionMutation>() would create a
            // second, independent singleton for the interface key.
            services.AddSingleton<ICreateCollectionMutation>(sp => sp.GetRequiredService<CreateCollectionMutation>());
            
            // CreateFiles follows the same pattern with ICreateFilesResult in every generic slot.
            // The executor ties builder and result together through its TResult argument, so a
            // block whose type arguments disagree will not compile.
            services.AddSingleton<IOperationResultDataFactory<ICreateFilesResult>, CreateFilesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICreateFilesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICreateFilesMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ICreateFilesResult>, CreateFilesBuilder>();
            // Sends CreateFiles through the same single connection as every other operation, so
            // the parent's named-client settings apply here as well.
            services.AddSingleton<IOperationExecutor<ICreateFilesResult>>(sp => new StorelessOperationExecutor<JsonDocument, ICreateFilesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ICreateFilesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<CreateFilesMutation>();
            // Callers can request ICreateFilesMutation or CreateFilesMutation and receive the same
            // object.
            services.AddSingleton<ICreateFilesMutation>(sp => sp.GetRequiredService<CreateFilesMutation>());
            
            // CreateMedia result factory. The container creates CreateMediaResultFactory itself,
            // so every constructor parameter it declares must be resolvable from this collection.
            services.AddSingleton<IOperationResultDataFactory<ICreateMediaResult>, CreateMediaResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICreateMediaResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICreateMediaMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ICreateMediaResult>, CreateMediaBuilder>();
            // The executor is a singleton created on the first request for
            // IOperationExecutor<ICreateMediaResult>, usually when the mutation object that needs
            // it is built.
            services.AddSingleton<IOperationExecutor<ICreateMediaResult>>(sp => new StorelessOperationExecutor<JsonDocument, ICreateMediaResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ICreateMediaResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            // Concurrent callers share this instance, so it can keep no state for a single
            // request.
            services.AddSingleton<CreateMediaMutation>();
            services.AddSingleton<ICreateMediaMutation>(sp => sp.GetRequiredService<CreateMediaMutation>());
            
            // Metafield definition creation. It uses the MetafieldDefinitionInput formatter and
            // the access-input enum serializers registered above, all found through the shared
            // resolver.
            services.AddSingleton<IOperationResultDataFactory<ICreateMetafieldDefinitionResult>, CreateMetafieldDefinitionResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICreateMetafieldDefinitionResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICreateMetafieldDefinitionMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ICreateMetafieldDefinitionResult>, CreateMetafieldDefinitionBuilder>();
            // As in every block, the connection is resolved eagerly inside the factory lambda,
            // which means the parent's IHttpClientFactory is first looked up when the first
            // executor of any operation is built.
            services.AddSingleton<IOperationExecutor<ICreateMetafieldDefinitionResult>>(sp => new StorelessOperationExecutor<JsonDocument, ICreateMetafieldDefinitionResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ICreateMetafieldDefinitionResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<CreateMetafieldDefinitionMutation>();
            // Removing this block while ConferenceClient's constructor still asks for
            // ICreateMetafieldDefinitionMutation would make resolving the client fail.
            services.AddSingleton<ICreateMetafieldDefinitionMutation>(sp => sp.GetRequiredService<CreateMetafieldDefinitionMutation>());
            
            // CreateOptions wiring. The result interface is the only thing that differs from the
            // neighbouring blocks; the lifetimes and forwarding are the same.
            services.AddSingleton<IOperationResultDataFactory<ICreateOptionsResult>, CreateOptionsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICreateOptionsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICreateOptionsMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ICreateOptionsResult>, CreateOptionsBuilder>();
            // The builder and patcher lambdas capture sp, the child provider, so they resolve from
            // this collection and never from parentServices.
            services.AddSingleton<IOperationExecutor<ICreateOptionsResult>>(sp => new StorelessOperationExecutor<JsonDocument, ICreateOptionsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ICreateOptionsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<CreateOptionsMutation>();
            // Forwarding lambda; the interface and the concrete type share one singleton.
            services.AddSingleton<ICreateOptionsMutation>(sp => sp.GetRequiredService<CreateOptionsMutation>());
            
            // CreateProduct wiring. Its factory, builder and executor are singletons created
            // independently of the other 53 operations, so an error in this block's constructors
            // appears only when this operation or the client is first resolved.
            services.AddSingleton<IOperationResultDataFactory<ICreateProductResult>, CreateProductResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICreateProductResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICreateProductMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ICreateProductResult>, CreateProductBuilder>();
            // One executor per result type; IOperationExecutor<ICreateProductResult> is looked up
            // by exact generic type, so each block needs its own line like this.
            services.AddSingleton<IOperationExecutor<ICreateProductResult>>(sp => new StorelessOperationExecutor<JsonDocument, ICreateProductResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ICreateProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<CreateProductMutation>();
            // Registration order between the concrete type and the interface does not matter,
            // because the lambda runs only on first resolution.
            services.AddSingleton<ICreateProductMutation>(sp => sp.GetRequiredService<CreateProductMutation>());
            
            // CreateProductVariant wiring. Variant input depends on the bulk variant, inventory
            // and option value formatters registered above.
            services.AddSingleton<IOperationResultDataFactory<ICreateProductVariantResult>, CreateProductVariantResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ICreateProductVariantResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ICreateProductVariantMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ICreateProductVariantResult>, CreateProductVariantBuilder>();
            // Shares the connection and the last-registered JsonResultPatcher with every other
            // executor.
            services.AddSingleton<IOperationExecutor<ICreateProductVariantResult>>(sp => new StorelessOperationExecutor<JsonDocument, ICreateProductVariantResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ICreateProductVariantResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<CreateProductVariantMutation>();
            services.AddSingleton<ICreateProductVariantMutation>(sp => sp.GetRequiredService<CreateProductVariantMutation>());
            
            // Registration does not distinguish queries from mutations: the delete mutations below
            // get exactly the same eight lines as the queries further on.
            services.AddSingleton<IOperationResultDataFactory<IDeleteCollectionResult>, DeleteCollectionResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDeleteCollectionResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDeleteCollectionMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IDeleteCollectionResult>, DeleteCollectionBuilder>();
            // DeleteCollection executor; its builder delegate is resolved on each call, so the
            // builder can only be swapped by replacing the registration before the provider is
            // built.
            services.AddSingleton<IOperationExecutor<IDeleteCollectionResult>>(sp => new StorelessOperationExecutor<JsonDocument, IDeleteCollectionResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IDeleteCollectionResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DeleteCollectionMutation>();
            // Another IOperationRequestFactory-backed mutation; the same instance appears in
            // IEnumerable<IOperationRequestFactory>.
            services.AddSingleton<IDeleteCollectionMutation>(sp => sp.GetRequiredService<DeleteCollectionMutation>());
            
            // DeleteMedia wiring. Forgetting the IOperationRequestFactory line when adding an
            // operation like this one would leave it out of IEnumerable<IOperationRequestFactory>
            // while the operation itself still works.
            services.AddSingleton<IOperationResultDataFactory<IDeleteMediaResult>, DeleteMediaResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDeleteMediaResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDeleteMediaMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IDeleteMediaResult>, DeleteMediaBuilder>();
            // Executor for IDeleteMediaResult; with no store, each call returns a result built
            // from that response alone.
            services.AddSingleton<IOperationExecutor<IDeleteMediaResult>>(sp => new StorelessOperationExecutor<JsonDocument, IDeleteMediaResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IDeleteMediaResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DeleteMediaMutation>();
            // Interface resolves to the concrete singleton registered on the previous line.
            services.AddSingleton<IDeleteMediaMutation>(sp => sp.GetRequiredService<DeleteMediaMutation>());
            
            // DeleteMetafieldDefinition wiring. It is separate from DeleteMetafields in the next
            // block, which has its own result type and executor.
            services.AddSingleton<IOperationResultDataFactory<IDeleteMetafieldDefinitionResult>, DeleteMetafieldDefinitionResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDeleteMetafieldDefinitionResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDeleteMetafieldDefinitionMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IDeleteMetafieldDefinitionResult>, DeleteMetafieldDefinitionBuilder>();
            // Separate executor instance, but the same connection and patcher as every other
            // block.
            services.AddSingleton<IOperationExecutor<IDeleteMetafieldDefinitionResult>>(sp => new StorelessOperationExecutor<JsonDocument, IDeleteMetafieldDefinitionResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IDeleteMetafieldDefinitionResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DeleteMetafieldDefinitionMutation>();
            services.AddSingleton<IDeleteMetafieldDefinitionMutation>(sp => sp.GetRequiredService<DeleteMetafieldDefinitionMutation>());
            
            // DeleteMetafields wiring. Its variables use the metafield identifier input formatter.
            services.AddSingleton<IOperationResultDataFactory<IDeleteMetafieldsResult>, DeleteMetafieldsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDeleteMetafieldsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDeleteMetafieldsMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IDeleteMetafieldsResult>, DeleteMetafieldsBuilder>();
            // Built once; later calls to this operation reuse this executor and its captured
            // connection.
            services.AddSingleton<IOperationExecutor<IDeleteMetafieldsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IDeleteMetafieldsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IDeleteMetafieldsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DeleteMetafieldsMutation>();
            // Both keys return the one DeleteMetafieldsMutation singleton.
            services.AddSingleton<IDeleteMetafieldsMutation>(sp => sp.GetRequiredService<DeleteMetafieldsMutation>());
            
            // DeleteOptions wiring. Its variables use the ProductOptionDeleteStrategy serializer,
            // and its result uses the ProductOptionsDeleteUserErrorCode serializer.
            services.AddSingleton<IOperationResultDataFactory<IDeleteOptionsResult>, DeleteOptionsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDeleteOptionsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDeleteOptionsMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IDeleteOptionsResult>, DeleteOptionsBuilder>();
            // Executor for option deletion; it resolves its builder lazily through the delegate,
            // like all the others.
            services.AddSingleton<IOperationExecutor<IDeleteOptionsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IDeleteOptionsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IDeleteOptionsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DeleteOptionsMutation>();
            services.AddSingleton<IDeleteOptionsMutation>(sp => sp.GetRequiredService<DeleteOptionsMutation>());
            
            // DeleteProduct wiring, with the product delete input formatter registered above.
            services.AddSingleton<IOperationResultDataFactory<IDeleteProductResult>, DeleteProductResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDeleteProductResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDeleteProductMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IDeleteProductResult>, DeleteProductBuilder>();
            // Executor for IDeleteProductResult; the container disposes it along with the other
            // singletons when the provider built from this collection is disposed, if it
            // implements IDisposable.
            services.AddSingleton<IOperationExecutor<IDeleteProductResult>>(sp => new StorelessOperationExecutor<JsonDocument, IDeleteProductResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IDeleteProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DeleteProductMutation>();
            // Forwarding keeps the product delete mutation a single shared object.
            services.AddSingleton<IDeleteProductMutation>(sp => sp.GetRequiredService<DeleteProductMutation>());
            
            // Bulk variant deletion. It has its own result type, so it does not share a builder
            // with the single-variant operations.
            services.AddSingleton<IOperationResultDataFactory<IDeleteProductVariantsBulkResult>, DeleteProductVariantsBulkResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDeleteProductVariantsBulkResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDeleteProductVariantsBulkMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IDeleteProductVariantsBulkResult>, DeleteProductVariantsBulkBuilder>();
            // Same construction as every executor; only the two generic arguments change.
            services.AddSingleton<IOperationExecutor<IDeleteProductVariantsBulkResult>>(sp => new StorelessOperationExecutor<JsonDocument, IDeleteProductVariantsBulkResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IDeleteProductVariantsBulkResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DeleteProductVariantsBulkMutation>();
            services.AddSingleton<IDeleteProductVariantsBulkMutation>(sp => sp.GetRequiredService<DeleteProductVariantsBulkMutation>());
            
            // DeleteTranslation wiring. It pairs with TranslationsRegister further down; the two
            // blocks share no objects apart from the common connection, patcher and serializers.
            services.AddSingleton<IOperationResultDataFactory<IDeleteTranslationResult>, DeleteTranslationResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IDeleteTranslationResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IDeleteTranslationMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IDeleteTranslationResult>, DeleteTranslationBuilder>();
            // Executor for IDeleteTranslationResult.
            services.AddSingleton<IOperationExecutor<IDeleteTranslationResult>>(sp => new StorelessOperationExecutor<JsonDocument, IDeleteTranslationResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IDeleteTranslationResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<DeleteTranslationMutation>();
            services.AddSingleton<IDeleteTranslationMutation>(sp => sp.GetRequiredService<DeleteTranslationMutation>());
            
            // The query blocks start here. GetCollection is wired like the mutations:
            // IGetCollectionQuery must also derive from IOperationRequestFactory for the
            // forwarding on the line after next to compile.
            services.AddSingleton<IOperationResultDataFactory<IGetCollectionResult>, GetCollectionResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetCollectionResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetCollectionQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetCollectionResult>, GetCollectionBuilder>();
            // Queries get a StorelessOperationExecutor too, so no response is cached in a store
            // between calls.
            services.AddSingleton<IOperationExecutor<IGetCollectionResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetCollectionResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetCollectionResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetCollectionQuery>();
            // Query interface forwards to the concrete singleton, so only one GetCollectionQuery
            // exists.
            services.AddSingleton<IGetCollectionQuery>(sp => sp.GetRequiredService<GetCollectionQuery>());
            
            // GetCollections is a separate operation from GetCollection, with its own result type,
            // builder and executor.
            services.AddSingleton<IOperationResultDataFactory<IGetCollectionsResult>, GetCollectionsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetCollectionsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetCollectionsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetCollectionsResult>, GetCollectionsBuilder>();
            // Executor for IGetCollectionsResult.
            services.AddSingleton<IOperationExecutor<IGetCollectionsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetCollectionsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetCollectionsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetCollectionsQuery>();
            services.AddSingleton<IGetCollectionsQuery>(sp => sp.GetRequiredService<GetCollectionsQuery>());
            
            // GetGenericFile wiring. Its result parsing relies on file and media enum serializers
            // such as FileContentType, FilesErrorCode and MediaStatus being present in the
            // resolver.
            services.AddSingleton<IOperationResultDataFactory<IGetGenericFileResult>, GetGenericFileResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetGenericFileResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetGenericFileQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetGenericFileResult>, GetGenericFileBuilder>();
            // Executor for generic file lookups.
            services.AddSingleton<IOperationExecutor<IGetGenericFileResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetGenericFileResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetGenericFileResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetGenericFileQuery>();
            services.AddSingleton<IGetGenericFileQuery>(sp => sp.GetRequiredService<GetGenericFileQuery>());
            
            // GetInventoryQuantities wiring; the read side of the inventory quantity mutation
            // further down.
            services.AddSingleton<IOperationResultDataFactory<IGetInventoryQuantitiesResult>, GetInventoryQuantitiesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetInventoryQuantitiesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetInventoryQuantitiesQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetInventoryQuantitiesResult>, GetInventoryQuantitiesBuilder>();
            // Executor for IGetInventoryQuantitiesResult.
            services.AddSingleton<IOperationExecutor<IGetInventoryQuantitiesResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetInventoryQuantitiesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetInventoryQuantitiesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetInventoryQuantitiesQuery>();
            services.AddSingleton<IGetInventoryQuantitiesQuery>(sp => sp.GetRequiredService<GetInventoryQuantitiesQuery>());
            
            // GetLocalizeLanguages wiring. The operation name is used here exactly as written in
            // its generated types.
            services.AddSingleton<IOperationResultDataFactory<IGetLocalizeLanguagesResult>, GetLocalizeLanguagesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetLocalizeLanguagesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetLocalizeLanguagesQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetLocalizeLanguagesResult>, GetLocalizeLanguagesBuilder>();
            // Executor for IGetLocalizeLanguagesResult; it shares the single connection.
            services.AddSingleton<IOperationExecutor<IGetLocalizeLanguagesResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetLocalizeLanguagesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetLocalizeLanguagesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetLocalizeLanguagesQuery>();
            services.AddSingleton<IGetLocalizeLanguagesQuery>(sp => sp.GetRequiredService<GetLocalizeLanguagesQuery>());
            
            // GetLocations wiring.
            services.AddSingleton<IOperationResultDataFactory<IGetLocationsResult>, GetLocationsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetLocationsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetLocationsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetLocationsResult>, GetLocationsBuilder>();
            // Executor for IGetLocationsResult.
            services.AddSingleton<IOperationExecutor<IGetLocationsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetLocationsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetLocationsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetLocationsQuery>();
            services.AddSingleton<IGetLocationsQuery>(sp => sp.GetRequiredService<GetLocationsQuery>());
            
            // GetMarketPriceLists wiring. Money-typed fields in its result rely on the "Money"
            // string serializer and the CurrencyCode enum serializer.
            services.AddSingleton<IOperationResultDataFactory<IGetMarketPriceListsResult>, GetMarketPriceListsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetMarketPriceListsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetMarketPriceListsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetMarketPriceListsResult>, GetMarketPriceListsBuilder>();
            // Executor for market price list queries.
            services.AddSingleton<IOperationExecutor<IGetMarketPriceListsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetMarketPriceListsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetMarketPriceListsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetMarketPriceListsQuery>();
            services.AddSingleton<IGetMarketPriceListsQuery>(sp => sp.GetRequiredService<GetMarketPriceListsQuery>());
            
            // GetMarkets wiring.
            services.AddSingleton<IOperationResultDataFactory<IGetMarketsResult>, GetMarketsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetMarketsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetMarketsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetMarketsResult>, GetMarketsBuilder>();
            // Executor for IGetMarketsResult.
            services.AddSingleton<IOperationExecutor<IGetMarketsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetMarketsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetMarketsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetMarketsQuery>();
            services.AddSingleton<IGetMarketsQuery>(sp => sp.GetRequiredService<GetMarketsQuery>());
            
            // GetMediaImageFiles wiring; image and video file queries have separate blocks and
            // separate result types.
            services.AddSingleton<IOperationResultDataFactory<IGetMediaImageFilesResult>, GetMediaImageFilesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetMediaImageFilesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetMediaImageFilesQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetMediaImageFilesResult>, GetMediaImageFilesBuilder>();
            // Executor for IGetMediaImageFilesResult.
            services.AddSingleton<IOperationExecutor<IGetMediaImageFilesResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetMediaImageFilesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetMediaImageFilesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetMediaImageFilesQuery>();
            services.AddSingleton<IGetMediaImageFilesQuery>(sp => sp.GetRequiredService<GetMediaImageFilesQuery>());
            
            // GetMetafieldDefinitions wiring. Owner and access values in its result are handled by
            // the metafield enum serializers registered near the top.
            services.AddSingleton<IOperationResultDataFactory<IGetMetafieldDefinitionsResult>, GetMetafieldDefinitionsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetMetafieldDefinitionsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetMetafieldDefinitionsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetMetafieldDefinitionsResult>, GetMetafieldDefinitionsBuilder>();
            // Executor for metafield definition queries.
            services.AddSingleton<IOperationExecutor<IGetMetafieldDefinitionsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetMetafieldDefinitionsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetMetafieldDefinitionsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetMetafieldDefinitionsQuery>();
            services.AddSingleton<IGetMetafieldDefinitionsQuery>(sp => sp.GetRequiredService<GetMetafieldDefinitionsQuery>());
            
            // GetProduct wiring for a single product; GetProducts below is a separate operation.
            services.AddSingleton<IOperationResultDataFactory<IGetProductResult>, GetProductResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetProductResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetProductQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetProductResult>, GetProductBuilder>();
            // Executor for IGetProductResult.
            services.AddSingleton<IOperationExecutor<IGetProductResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetProductResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetProductQuery>();
            services.AddSingleton<IGetProductQuery>(sp => sp.GetRequiredService<GetProductQuery>());
            
            // GetProductPriceList wiring.
            services.AddSingleton<IOperationResultDataFactory<IGetProductPriceListResult>, GetProductPriceListResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetProductPriceListResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetProductPriceListQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetProductPriceListResult>, GetProductPriceListBuilder>();
            // Executor for IGetProductPriceListResult.
            services.AddSingleton<IOperationExecutor<IGetProductPriceListResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetProductPriceListResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetProductPriceListResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetProductPriceListQuery>();
            services.AddSingleton<IGetProductPriceListQuery>(sp => sp.GetRequiredService<GetProductPriceListQuery>());
            
            // GetProductReferences wiring.
            services.AddSingleton<IOperationResultDataFactory<IGetProductReferencesResult>, GetProductReferencesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetProductReferencesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetProductReferencesQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetProductReferencesResult>, GetProductReferencesBuilder>();
            // Executor for IGetProductReferencesResult.
            services.AddSingleton<IOperationExecutor<IGetProductReferencesResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetProductReferencesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetProductReferencesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetProductReferencesQuery>();
            services.AddSingleton<IGetProductReferencesQuery>(sp => sp.GetRequiredService<GetProductReferencesQuery>());
            
            // GetProducts wiring. Like every query here, it resolves through its own
            // IOperationExecutor<IGetProductsResult> key.
            services.AddSingleton<IOperationResultDataFactory<IGetProductsResult>, GetProductsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetProductsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetProductsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetProductsResult>, GetProductsBuilder>();
            // Executor for the product list query.
            services.AddSingleton<IOperationExecutor<IGetProductsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetProductsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetProductsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetProductsQuery>();
            services.AddSingleton<IGetProductsQuery>(sp => sp.GetRequiredService<GetProductsQuery>());
            
            // GetProductVariants wiring. Inventory policy, weight unit and measured unit values in
            // its result depend on the matching enum serializers.
            services.AddSingleton<IOperationResultDataFactory<IGetProductVariantsResult>, GetProductVariantsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetProductVariantsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetProductVariantsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetProductVariantsResult>, GetProductVariantsBuilder>();
            // Executor for IGetProductVariantsResult.
            services.AddSingleton<IOperationExecutor<IGetProductVariantsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetProductVariantsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetProductVariantsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetProductVariantsQuery>();
            services.AddSingleton<IGetProductVariantsQuery>(sp => sp.GetRequiredService<GetProductVariantsQuery>());
            
            // GetSalesChannels wiring.
            services.AddSingleton<IOperationResultDataFactory<IGetSalesChannelsResult>, GetSalesChannelsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetSalesChannelsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetSalesChannelsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetSalesChannelsResult>, GetSalesChannelsBuilder>();
            // Executor for IGetSalesChannelsResult.
            services.AddSingleton<IOperationExecutor<IGetSalesChannelsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetSalesChannelsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetSalesChannelsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetSalesChannelsQuery>();
            services.AddSingleton<IGetSalesChannelsQuery>(sp => sp.GetRequiredService<GetSalesChannelsQuery>());
            
            // GetTranslatableResources wiring; the ById variant in the next block has its own
            // result type.
            services.AddSingleton<IOperationResultDataFactory<IGetTranslatableResourcesResult>, GetTranslatableResourcesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetTranslatableResourcesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetTranslatableResourcesQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetTranslatableResourcesResult>, GetTranslatableResourcesBuilder>();
            // Executor for translatable resource queries.
            services.AddSingleton<IOperationExecutor<IGetTranslatableResourcesResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetTranslatableResourcesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetTranslatableResourcesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetTranslatableResourcesQuery>();
            services.AddSingleton<IGetTranslatableResourcesQuery>(sp => sp.GetRequiredService<GetTranslatableResourcesQuery>());
            
            // GetTranslatableResourcesByIds wiring.
            services.AddSingleton<IOperationResultDataFactory<IGetTranslatableResourcesByIdsResult>, GetTranslatableResourcesByIdsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetTranslatableResourcesByIdsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetTranslatableResourcesByIdsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetTranslatableResourcesByIdsResult>, GetTranslatableResourcesByIdsBuilder>();
            // Executor for IGetTranslatableResourcesByIdsResult.
            services.AddSingleton<IOperationExecutor<IGetTranslatableResourcesByIdsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetTranslatableResourcesByIdsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetTranslatableResourcesByIdsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetTranslatableResourcesByIdsQuery>();
            services.AddSingleton<IGetTranslatableResourcesByIdsQuery>(sp => sp.GetRequiredService<GetTranslatableResourcesByIdsQuery>());
            
            // ApiVersions wiring. Its types carry no Get prefix, but the registration pattern is
            // the same.
            services.AddSingleton<IOperationResultDataFactory<IApiVersionsResult>, ApiVersionsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IApiVersionsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IApiVersionsQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IApiVersionsResult>, ApiVersionsBuilder>();
            // Executor for IApiVersionsResult.
            services.AddSingleton<IOperationExecutor<IApiVersionsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IApiVersionsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IApiVersionsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ApiVersionsQuery>();
            // Forwarding keeps one ApiVersionsQuery instance.
            services.AddSingleton<IApiVersionsQuery>(sp => sp.GetRequiredService<ApiVersionsQuery>());
            
            // GetVideoFiles wiring.
            services.AddSingleton<IOperationResultDataFactory<IGetVideoFilesResult>, GetVideoFilesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IGetVideoFilesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IGetVideoFilesQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IGetVideoFilesResult>, GetVideoFilesBuilder>();
            // Executor for IGetVideoFilesResult.
            services.AddSingleton<IOperationExecutor<IGetVideoFilesResult>>(sp => new StorelessOperationExecutor<JsonDocument, IGetVideoFilesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IGetVideoFilesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<GetVideoFilesQuery>();
            services.AddSingleton<IGetVideoFilesQuery>(sp => sp.GetRequiredService<GetVideoFilesQuery>());
            
            // MediaStatus wiring. The data factory type is MediaStatus_1ResultFactory, not
            // MediaStatusResultFactory, and it is still registered under
            // IOperationResultDataFactory<IMediaStatusResult>, so the interface key, not the class
            // name, links it to the builder and executor.
            services.AddSingleton<IOperationResultDataFactory<IMediaStatusResult>, MediaStatus_1ResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IMediaStatusResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IMediaStatusQuery>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IMediaStatusResult>, MediaStatusBuilder>();
            // Executor for IMediaStatusResult.
            services.AddSingleton<IOperationExecutor<IMediaStatusResult>>(sp => new StorelessOperationExecutor<JsonDocument, IMediaStatusResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IMediaStatusResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<MediaStatusQuery>();
            // The query interface forwards to MediaStatusQuery.
            services.AddSingleton<IMediaStatusQuery>(sp => sp.GetRequiredService<MediaStatusQuery>());
            
            // The remaining mutations start here. ProductChangeStatus uses the ProductStatus enum
            // serializer for its variables and result.
            services.AddSingleton<IOperationResultDataFactory<IProductChangeStatusResult>, ProductChangeStatusResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IProductChangeStatusResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IProductChangeStatusMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IProductChangeStatusResult>, ProductChangeStatusBuilder>();
            // Executor for IProductChangeStatusResult.
            services.AddSingleton<IOperationExecutor<IProductChangeStatusResult>>(sp => new StorelessOperationExecutor<JsonDocument, IProductChangeStatusResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IProductChangeStatusResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ProductChangeStatusMutation>();
            services.AddSingleton<IProductChangeStatusMutation>(sp => sp.GetRequiredService<ProductChangeStatusMutation>());
            
            // PublishablePublish wiring; its counterpart PublishableUnpublish follows with
            // independent registrations.
            services.AddSingleton<IOperationResultDataFactory<IPublishablePublishResult>, PublishablePublishResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPublishablePublishResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPublishablePublishMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IPublishablePublishResult>, PublishablePublishBuilder>();
            // Executor for publish results.
            services.AddSingleton<IOperationExecutor<IPublishablePublishResult>>(sp => new StorelessOperationExecutor<JsonDocument, IPublishablePublishResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IPublishablePublishResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PublishablePublishMutation>();
            services.AddSingleton<IPublishablePublishMutation>(sp => sp.GetRequiredService<PublishablePublishMutation>());
            
            // PublishableUnpublish wiring.
            services.AddSingleton<IOperationResultDataFactory<IPublishableUnpublishResult>, PublishableUnpublishResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IPublishableUnpublishResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IPublishableUnpublishMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IPublishableUnpublishResult>, PublishableUnpublishBuilder>();
            // Executor for unpublish results.
            services.AddSingleton<IOperationExecutor<IPublishableUnpublishResult>>(sp => new StorelessOperationExecutor<JsonDocument, IPublishableUnpublishResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IPublishableUnpublishResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<PublishableUnpublishMutation>();
            services.AddSingleton<IPublishableUnpublishMutation>(sp => sp.GetRequiredService<PublishableUnpublishMutation>());
            
            // ReorderProductImages wiring, using the move input formatter.
            services.AddSingleton<IOperationResultDataFactory<IReorderProductImagesResult>, ReorderProductImagesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IReorderProductImagesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IReorderProductImagesMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IReorderProductImagesResult>, ReorderProductImagesBuilder>();
            // Executor for IReorderProductImagesResult.
            services.AddSingleton<IOperationExecutor<IReorderProductImagesResult>>(sp => new StorelessOperationExecutor<JsonDocument, IReorderProductImagesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IReorderProductImagesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ReorderProductImagesMutation>();
            services.AddSingleton<IReorderProductImagesMutation>(sp => sp.GetRequiredService<ReorderProductImagesMutation>());
            
            // ReorderVariants wiring, using the variant position input formatter.
            services.AddSingleton<IOperationResultDataFactory<IReorderVariantsResult>, ReorderVariantsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IReorderVariantsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IReorderVariantsMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IReorderVariantsResult>, ReorderVariantsBuilder>();
            // Executor for IReorderVariantsResult.
            services.AddSingleton<IOperationExecutor<IReorderVariantsResult>>(sp => new StorelessOperationExecutor<JsonDocument, IReorderVariantsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IReorderVariantsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<ReorderVariantsMutation>();
            services.AddSingleton<IReorderVariantsMutation>(sp => sp.GetRequiredService<ReorderVariantsMutation>());
            
            // SetInventoryQuantities wiring. Its variables go through the inventory set quantities
            // and quantity input formatters.
            services.AddSingleton<IOperationResultDataFactory<ISetInventoryQuantitiesResult>, SetInventoryQuantitiesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ISetInventoryQuantitiesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ISetInventoryQuantitiesMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ISetInventoryQuantitiesResult>, SetInventoryQuantitiesBuilder>();
            // Executor for inventory quantity updates.
            services.AddSingleton<IOperationExecutor<ISetInventoryQuantitiesResult>>(sp => new StorelessOperationExecutor<JsonDocument, ISetInventoryQuantitiesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ISetInventoryQuantitiesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<SetInventoryQuantitiesMutation>();
            services.AddSingleton<ISetInventoryQuantitiesMutation>(sp => sp.GetRequiredService<SetInventoryQuantitiesMutation>());
            
            // SetMetafields wiring, using the MetafieldsSetInput formatter.
            services.AddSingleton<IOperationResultDataFactory<ISetMetafieldsResult>, SetMetafieldsResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ISetMetafieldsResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ISetMetafieldsMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ISetMetafieldsResult>, SetMetafieldsBuilder>();
            // Executor for ISetMetafieldsResult.
            services.AddSingleton<IOperationExecutor<ISetMetafieldsResult>>(sp => new StorelessOperationExecutor<JsonDocument, ISetMetafieldsResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ISetMetafieldsResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<SetMetafieldsMutation>();
            services.AddSingleton<ISetMetafieldsMutation>(sp => sp.GetRequiredService<SetMetafieldsMutation>());
            
            // StagedUploadsCreate wiring. Resource and HTTP method values rely on the two staged
            // upload enum serializers registered with the other enums.
            services.AddSingleton<IOperationResultDataFactory<IStagedUploadsCreateResult>, StagedUploadsCreateResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IStagedUploadsCreateResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IStagedUploadsCreateMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IStagedUploadsCreateResult>, StagedUploadsCreateBuilder>();
            // Executor for staged upload creation.
            services.AddSingleton<IOperationExecutor<IStagedUploadsCreateResult>>(sp => new StorelessOperationExecutor<JsonDocument, IStagedUploadsCreateResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IStagedUploadsCreateResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<StagedUploadsCreateMutation>();
            services.AddSingleton<IStagedUploadsCreateMutation>(sp => sp.GetRequiredService<StagedUploadsCreateMutation>());
            
            // TranslationsRegister wiring, using the translation input formatter.
            services.AddSingleton<IOperationResultDataFactory<ITranslationsRegisterResult>, TranslationsRegisterResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<ITranslationsRegisterResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<ITranslationsRegisterMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, ITranslationsRegisterResult>, TranslationsRegisterBuilder>();
            // Executor for ITranslationsRegisterResult.
            services.AddSingleton<IOperationExecutor<ITranslationsRegisterResult>>(sp => new StorelessOperationExecutor<JsonDocument, ITranslationsRegisterResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, ITranslationsRegisterResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<TranslationsRegisterMutation>();
            services.AddSingleton<ITranslationsRegisterMutation>(sp => sp.GetRequiredService<TranslationsRegisterMutation>());
            
            // UpdateCollection wiring. It shares the collection input formatters with
            // CreateCollection but has its own result type and executor.
            services.AddSingleton<IOperationResultDataFactory<IUpdateCollectionResult>, UpdateCollectionResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateCollectionResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateCollectionMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IUpdateCollectionResult>, UpdateCollectionBuilder>();
            // Executor for IUpdateCollectionResult.
            services.AddSingleton<IOperationExecutor<IUpdateCollectionResult>>(sp => new StorelessOperationExecutor<JsonDocument, IUpdateCollectionResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IUpdateCollectionResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateCollectionMutation>();
            services.AddSingleton<IUpdateCollectionMutation>(sp => sp.GetRequiredService<UpdateCollectionMutation>());
            
            // UpdateFiles wiring, with the file update input formatter.
            services.AddSingleton<IOperationResultDataFactory<IUpdateFilesResult>, UpdateFilesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateFilesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateFilesMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IUpdateFilesResult>, UpdateFilesBuilder>();
            // Executor for IUpdateFilesResult.
            services.AddSingleton<IOperationExecutor<IUpdateFilesResult>>(sp => new StorelessOperationExecutor<JsonDocument, IUpdateFilesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IUpdateFilesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateFilesMutation>();
            services.AddSingleton<IUpdateFilesMutation>(sp => sp.GetRequiredService<UpdateFilesMutation>());
            
            // UpdateInventoryItem wiring. Country and harmonized system code inputs use the
            // CountryCode serializer and their own formatters.
            services.AddSingleton<IOperationResultDataFactory<IUpdateInventoryItemResult>, UpdateInventoryItemResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateInventoryItemResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateInventoryItemMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IUpdateInventoryItemResult>, UpdateInventoryItemBuilder>();
            // Executor for inventory item updates.
            services.AddSingleton<IOperationExecutor<IUpdateInventoryItemResult>>(sp => new StorelessOperationExecutor<JsonDocument, IUpdateInventoryItemResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IUpdateInventoryItemResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateInventoryItemMutation>();
            services.AddSingleton<IUpdateInventoryItemMutation>(sp => sp.GetRequiredService<UpdateInventoryItemMutation>());
            
            // UpdateMedia wiring, using the media update input formatter.
            services.AddSingleton<IOperationResultDataFactory<IUpdateMediaResult>, UpdateMediaResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateMediaResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateMediaMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IUpdateMediaResult>, UpdateMediaBuilder>();
            // Executor for IUpdateMediaResult.
            services.AddSingleton<IOperationExecutor<IUpdateMediaResult>>(sp => new StorelessOperationExecutor<JsonDocument, IUpdateMediaResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IUpdateMediaResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateMediaMutation>();
            services.AddSingleton<IUpdateMediaMutation>(sp => sp.GetRequiredService<UpdateMediaMutation>());
            
            // UpdateMetafieldDefinition wiring. It uses the update-specific access, constraint and
            // capability formatters, not the create ones.
            services.AddSingleton<IOperationResultDataFactory<IUpdateMetafieldDefinitionResult>, UpdateMetafieldDefinitionResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateMetafieldDefinitionResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateMetafieldDefinitionMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IUpdateMetafieldDefinitionResult>, UpdateMetafieldDefinitionBuilder>();
            // Executor for metafield definition updates.
            services.AddSingleton<IOperationExecutor<IUpdateMetafieldDefinitionResult>>(sp => new StorelessOperationExecutor<JsonDocument, IUpdateMetafieldDefinitionResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IUpdateMetafieldDefinitionResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateMetafieldDefinitionMutation>();
            services.AddSingleton<IUpdateMetafieldDefinitionMutation>(sp => sp.GetRequiredService<UpdateMetafieldDefinitionMutation>());
            
            // UpdateOption wiring. The option update and linked metafield update formatters serve
            // this mutation.
            services.AddSingleton<IOperationResultDataFactory<IUpdateOptionResult>, UpdateOptionResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateOptionResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateOptionMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IUpdateOptionResult>, UpdateOptionBuilder>();
            // Executor for IUpdateOptionResult.
            services.AddSingleton<IOperationExecutor<IUpdateOptionResult>>(sp => new StorelessOperationExecutor<JsonDocument, IUpdateOptionResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IUpdateOptionResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateOptionMutation>();
            services.AddSingleton<IUpdateOptionMutation>(sp => sp.GetRequiredService<UpdateOptionMutation>());
            
            // UpdatePriceListFixedPrices wiring; price inputs go through the price list price and
            // money formatters.
            services.AddSingleton<IOperationResultDataFactory<IUpdatePriceListFixedPricesResult>, UpdatePriceListFixedPricesResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdatePriceListFixedPricesResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdatePriceListFixedPricesMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IUpdatePriceListFixedPricesResult>, UpdatePriceListFixedPricesBuilder>();
            // Executor for fixed price updates.
            services.AddSingleton<IOperationExecutor<IUpdatePriceListFixedPricesResult>>(sp => new StorelessOperationExecutor<JsonDocument, IUpdatePriceListFixedPricesResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IUpdatePriceListFixedPricesResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdatePriceListFixedPricesMutation>();
            services.AddSingleton<IUpdatePriceListFixedPricesMutation>(sp => sp.GetRequiredService<UpdatePriceListFixedPricesMutation>());
            
            // UpdateProduct wiring.
            services.AddSingleton<IOperationResultDataFactory<IUpdateProductResult>, UpdateProductResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateProductResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateProductMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IUpdateProductResult>, UpdateProductBuilder>();
            // Executor for IUpdateProductResult.
            services.AddSingleton<IOperationExecutor<IUpdateProductResult>>(sp => new StorelessOperationExecutor<JsonDocument, IUpdateProductResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IUpdateProductResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            // The last of the 54 JsonResultPatcher registrations, and the one every patcher
            // delegate resolves.
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateProductMutation>();
            services.AddSingleton<IUpdateProductMutation>(sp => sp.GetRequiredService<UpdateProductMutation>());
            
            // UpdateProductVariant is the final operation block. Its data factory is therefore the
            // one a single non-generic IOperationResultDataFactory lookup returns, and its
            // mutation is the one a single IOperationRequestFactory lookup returns.
            services.AddSingleton<IOperationResultDataFactory<IUpdateProductVariantResult>, UpdateProductVariantResultFactory>();
            services.AddSingleton<IOperationResultDataFactory>(sp => sp.GetRequiredService<IOperationResultDataFactory<IUpdateProductVariantResult>>());
            services.AddSingleton<IOperationRequestFactory>(sp => sp.GetRequiredService<IUpdateProductVariantMutation>());
            services.AddSingleton<IOperationResultBuilder<JsonDocument, IUpdateProductVariantResult>, UpdateProductVariantBuilder>();
            // Executor for IUpdateProductVariantResult.
            services.AddSingleton<IOperationExecutor<IUpdateProductVariantResult>>(sp => new StorelessOperationExecutor<JsonDocument, IUpdateProductVariantResult>(
                sp.GetRequiredService<StrawberryShake.Transport.Http.IHttpConnection>(),
                () => sp.GetRequiredService<IOperationResultBuilder<JsonDocument, IUpdateProductVariantResult>>(),
                () => sp.GetRequiredService<IResultPatcher<JsonDocument>>()));
            services.AddSingleton<IResultPatcher<JsonDocument>, StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<UpdateProductVariantMutation>();
            // Last operation forwarding; after this only the client facade is registered.
            services.AddSingleton<IUpdateProductVariantMutation>(sp => sp.GetRequiredService<UpdateProductVariantMutation>());
            // The client facade is registered as a singleton too. Like everything else it is
            // created on first resolution, and any operation interfaces its constructor asks for
            // are then resolved from the registrations above.
            services.AddSingleton<ConferenceClient>();
            // Forwarding so that IConferenceClient and ConferenceClient return the same object.
            services.AddSingleton<IConferenceClient>(sp => sp.GetRequiredService<ConferenceClient>());
            // Returns the collection it was given, now filled, rather than a copy. ConfigureClient
            // builds no provider itself, so none of the factory lambdas above have run when it
            // returns.
            return services;
        }
    }
}
