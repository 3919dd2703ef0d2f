/*
 * Turns the JSON data of a publications query into state records. BuildData reads the required
 * publications connection and maps its nodes array, element by element, into PublicationData, each
 * with a required id and an optional catalog. Every level checks __typename with an ordinal match
 * and throws NotSupportedException for an unlisted name. Required values that are absent or JSON
 * null raise ArgumentNullException. The scalar parsers are resolved in the constructor, before any
 * parsing can run.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;
using System.Text.Json;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// The state builder for <see cref="GetMarkets"/>
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMarketsBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult>
    {
        /// <summary>
        /// Parser for the ID scalar. Deserialize_NonNullableString routes both the publication id
        /// and the catalog title through it.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;

        /// <summary>
        /// Construction fails with ArgumentException when the resolver has no ID or no String
        /// parser, and with ArgumentNullException for a null factory.
        /// </summary>
        public GetMarketsBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver
        ) : base()
        {
            ResultDataFactory = resultDataFactory ?? throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("ID") ?? throw new global::System.ArgumentException("No serializer for type `ID` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ?? throw new global::System.ArgumentException("No serializer for type `String` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetMarketsResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            // Only publications is read. A response without it throws instead of giving an empty
            // result.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetMarketsResultInfo(Deserialize_NonNullableIGetMarkets_Publications(obj.GetPropertyOrNull("publications")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationConnectionData Deserialize_NonNullableIGetMarkets_Publications(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // GetProperty throws KeyNotFoundException if __typename is absent, so the query must
            // select it here.
            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("PublicationConnection", global::System.StringComparison.Ordinal) ?? false)
            {
                // The connection is built from nodes alone. The two remaining constructor
                // arguments are left null, so only the node list carries data from this response.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationConnectionData(typeName, Deserialize_NonNullableIGetMarkets_Publications_NodesNonNullableArray(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("nodes")), null, null);
            }

            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Keeps JSON array order. An empty array gives an empty list, a non-array throws from
        /// EnumerateArray, and one bad node aborts the whole list.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData> Deserialize_NonNullableIGetMarkets_Publications_NodesNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData>();
            foreach (global::System.Text.Json.JsonElement item in ((global::System.Text.Json.JsonElement)obj).EnumerateArray())
            {
                // A JSON null element reaches the null check in the node deserializer and throws
                // ArgumentNullException.
                list.Add(Deserialize_NonNullableIGetMarkets_Publications_Nodes(item));
            }
            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData Deserialize_NonNullableIGetMarkets_Publications_Nodes(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("Publication", global::System.StringComparison.Ordinal) ?? false)
            {
                // The id is required and the catalog optional. The last constructor argument is
                // always passed as null.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData(typeName, Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("id")), Deserialize_ICatalogData(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("catalog")), null);
            }

            throw new System.NotSupportedException();
        }

        private global::System.String Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            return _iDParser.Parse(obj.Value.GetString()!);
        }

        /// <summary>
        /// The catalog is optional: absent or JSON null returns null. For a present catalog the
        /// typename picks one of three record classes, and only title is read; the id slot gets
        /// default, which is null for a string, and the last argument is null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICatalogData? Deserialize_ICatalogData(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((global::System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            global::System.String? typeName = ((global::System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();
            if (typeName?.Equals("AppCatalog", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.AppCatalogData(typeName, default(global::System.String?), Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("title")), null);
            }

            if (typeName?.Equals("CompanyLocationCatalog", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CompanyLocationCatalogData(typeName, default(global::System.String?), Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("title")), null);
            }

            if (typeName?.Equals("MarketCatalog", global::System.StringComparison.Ordinal) ?? false)
            {
                // For example, {"__typename":"MarketCatalog","title":"t"} skips the first two
                // branches and yields MarketCatalogData with title "t" and a null id. The same
                // element without a title would throw ArgumentNullException.
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.MarketCatalogData(typeName, default(global::System.String?), Deserialize_NonNullableString(((global::System.Text.Json.JsonElement?)obj).GetPropertyOrNull("title")), null);
            }

            // Reached for any other typename, or when __typename holds JSON null.
            throw new System.NotSupportedException();
        }
    }
}
