using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Json;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetSalesChannelsBuilder
        : OperationResultBuilder<IGetSalesChannelsResult>
    {
        private readonly ILeafValueParser<System.Int32, System.Int32> _intParser;
        private readonly ILeafValueParser<System.String, System.String> _stringParser;
        private readonly ILeafValueParser<System.Boolean, System.Boolean> _booleanParser;
        private readonly ILeafValueParser<System.String, System.String> _iDParser;

        public GetSalesChannelsBuilder(
            IOperationResultDataFactory<IGetSalesChannelsResult> resultDataFactory,
            ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                throw new ArgumentNullException(nameof(resultDataFactory));
            _intParser = serializerResolver.GetLeafValueParser<System.Int32, System.Int32>("Int") ??
                throw new ArgumentException("No serializer for type `Int` found.");
            _stringParser = serializerResolver.GetLeafValueParser<System.String, System.String>("String") ??
                throw new ArgumentException("No serializer for type `String` found.");
            _booleanParser = serializerResolver.GetLeafValueParser<System.Boolean, System.Boolean>("Boolean") ??
                throw new ArgumentException("No serializer for type `Boolean` found.");
            _iDParser = serializerResolver.GetLeafValueParser<System.String, System.String>("ID") ??
                throw new ArgumentException("No serializer for type `ID` found.");
        }

        protected override IOperationResultDataFactory<IGetSalesChannelsResult> ResultDataFactory { get; }

        protected override IOperationResultDataInfo BuildData(JsonElement obj)
        {
            return new GetSalesChannelsResultInfo(Deserialize_NonNullableIGetSalesChannels_Publications(obj.GetPropertyOrNull("publications")));
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationConnectionData Deserialize_NonNullableIGetSalesChannels_Publications(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("PublicationConnection", System.StringComparison.Ordinal) ?? false)
            {
                IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationEdgeData> publicationConnection_Edges = Deserialize_NonNullableIGetSalesChannels_Publications_EdgesNonNullableArray(obj.GetPropertyOrNull("edges"));
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData publicationConnection_PageInfo = Deserialize_NonNullableIGetSalesChannels_Publications_PageInfo(obj.GetPropertyOrNull("pageInfo"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationConnectionData(
                    typeName,
                    null,
                    publicationConnection_Edges,
                    publicationConnection_PageInfo);
            }

            throw new System.NotSupportedException();
        }

        private IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationEdgeData> Deserialize_NonNullableIGetSalesChannels_Publications_EdgesNonNullableArray(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationEdgeData> list2 = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationEdgeData>();

            foreach (JsonElement element in ((JsonElement)obj).EnumerateArray())
            {
                list2.Add(Deserialize_NonNullableIGetSalesChannels_Publications_Edges(element));
            }

            return list2;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationEdgeData Deserialize_NonNullableIGetSalesChannels_Publications_Edges(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("PublicationEdge", System.StringComparison.Ordinal) ?? false)
            {
                System.String publicationEdge_Cursor = Deserialize_NonNullableString(obj.GetPropertyOrNull("cursor"));
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData publicationEdge_Node = Deserialize_NonNullableIGetSalesChannels_Publications_Edges_Node(obj.GetPropertyOrNull("node"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationEdgeData(
                    typeName,
                    publicationEdge_Cursor,
                    publicationEdge_Node);
            }

            throw new System.NotSupportedException();
        }

        private System.String Deserialize_NonNullableString(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _stringParser.Parse(((System.Text.Json.JsonElement)obj).GetString()!)!;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData Deserialize_NonNullableIGetSalesChannels_Publications_Edges_Node(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("Publication", System.StringComparison.Ordinal) ?? false)
            {
                System.String publication_Id = Deserialize_NonNullableString(obj.GetPropertyOrNull("id"));
                System.String publication_Name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PublicationData(
                    typeName,
                    publication_Id,
                    null,
                    publication_Name);
            }

            throw new System.NotSupportedException();
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData Deserialize_NonNullableIGetSalesChannels_Publications_PageInfo(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            string? typeName = ((System.Text.Json.JsonElement)obj).GetProperty("__typename").GetString();

            if (typeName?.Equals("PageInfo", System.StringComparison.Ordinal) ?? false)
            {
                System.Boolean pageInfo_HasNextPage = Deserialize_NonNullableBoolean(obj.GetPropertyOrNull("hasNextPage"));
                System.String? pageInfo_EndCursor = Deserialize_String(obj.GetPropertyOrNull("endCursor"));

                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData(
                    typeName,
                    pageInfo_HasNextPage,
                    pageInfo_EndCursor);
            }

            throw new System.NotSupportedException();
        }

        private System.Boolean Deserialize_NonNullableBoolean(JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return _booleanParser.Parse(((System.Text.Json.JsonElement)obj).GetBoolean());
        }

        private System.String? Deserialize_String(JsonElement? obj)
        {
            if (obj is null)
            {
                return null;
            }

            if (((System.Text.Json.JsonElement)obj).ValueKind == JsonValueKind.Null)
            {
                return null;
            }

            return _stringParser.Parse(((System.Text.Json.JsonElement)obj).GetString()!)!;
        }
    }
}
