/*
 * Converts the JSON data of a productReorderMedia mutation response into a
 * ProductReorderMediaPayloadData whose only content besides its type name is an optional JobData.
 * BuildData reads the productReorderMedia property, the payload reader then reads job, and the job
 * reader reads the job's id through the ID scalar parser. Both object levels tolerate a missing
 * property or JSON null by returning null, but each requires an exact __typename match once an
 * object is present, and the job id must be present and non-null.
 */
using System;
using StrawberryShake;
using System.Text.Json;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// BuildData supplies the data info, and StrawberryShake's OperationResultBuilder passes it to
    /// ResultDataFactory to create the IReorderProductImagesResult.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ReorderProductImagesBuilder
        : global::StrawberryShake.OperationResultBuilder<
            global::Renraro.ShopifyConnector.ShopifyApiClient.
            IReorderProductImagesResult>
    {
        /// <summary>
        /// Parsers resolved once by GraphQL scalar name and held readonly; both map string to
        /// string.
        /// </summary>
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string>
            _iDParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<string, string>
            _unsignedInt64Parser;

        /// <summary>
        /// Throws ArgumentNullException for a null factory, and ArgumentException when the resolver
        /// has no ID or no UnsignedInt64 parser, checked in that order.
        /// </summary>
        public ReorderProductImagesBuilder(
            global::StrawberryShake.IOperationResultDataFactory<
                Renraro.ShopifyConnector.ShopifyApiClient.
                IReorderProductImagesResult>
                resultDataFactory,
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory =
                resultDataFactory ??
                throw new global::System.ArgumentNullException(nameof(resultDataFactory));
            _iDParser = serializerResolver.GetLeafValueParser<string, string>(
                "ID") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `ID` found.");
            _unsignedInt64Parser = serializerResolver.GetLeafValueParser<string, string>(
                "UnsignedInt64") ??
                throw new global::System.ArgumentException(
                    "No serializer for type `UnsignedInt64` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<
                Renraro.ShopifyConnector.ShopifyApiClient.
                IReorderProductImagesResult>
            ResultDataFactory { get; }

        /// <summary>
        /// A missing or null productReorderMedia property leads to a result info with a null
        /// payload instead of an exception.
        /// </summary>
        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(
            global::System.Text.Json.JsonElement obj)
        {
            return new ReorderProductImagesResultInfo(
                Deserialize_IReorderProductImages_ProductReorderMedia(
                    obj.GetPropertyOrNull("productReorderMedia")));
        }

        /// <summary>
        /// Returns null for a missing or null payload; a present object needs __typename equal to
        /// ProductReorderMediaPayload under ordinal comparison, or NotSupportedException follows.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.State.
            ProductReorderMediaPayloadData?
            Deserialize_IReorderProductImages_ProductReorderMedia(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            string? typeName;
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                // GetProperty throws KeyNotFoundException if the JSON object lacks __typename.
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            if (typeName?.Equals(
                    "ProductReorderMediaPayload",
                    global::System.StringComparison.Ordinal) ?? false)
            {
                // The payload carries no userErrors here; the job is its only field.
                return new
                    Renraro.ShopifyConnector.ShopifyApiClient.State.
                    ProductReorderMediaPayloadData(
                    typeName,
                    Deserialize_IReorderProductImages_ProductReorderMedia_Job(
                        obj.GetPropertyOrNull("job")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Nullable job: absent or null returns null, so a payload with "job": null still builds
        /// successfully.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.State.JobData?
            Deserialize_IReorderProductImages_ProductReorderMedia_Job(
                global::System.Text.Json.JsonElement? obj)
        {
            if (!obj.HasValue)
            {
                return null;
            }

            string? typeName;
            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                return null;
            }
            else
            {
                typeName = obj.Value.GetProperty("__typename").GetString();
            }
            // Exact, case-sensitive check against "Job"; a null __typename counts as a mismatch.
            if (typeName?.Equals("Job", global::System.StringComparison.Ordinal) ?? false)
            {
                // The id is required, so a job object without an id, or with a null id, throws
                // ArgumentNullException.
                return new Renraro.ShopifyConnector.ShopifyApiClient.State.JobData(
                    typeName,
                    Deserialize_NonNullableString(obj.GetPropertyOrNull("id")));
            }

            throw new global::System.NotSupportedException();
        }

        /// <summary>
        /// Both a missing element and JSON null throw ArgumentNullException; a non-string value
        /// makes GetString throw InvalidOperationException.
        /// </summary>
        private string Deserialize_NonNullableString(
            global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new global::System.ArgumentNullException();
            }

            if (obj.Value.ValueKind is global::System.Text.Json.JsonValueKind.Null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The job id text is converted by the ID scalar parser.
            return
                _iDParser.Parse(obj.Value.GetString()!);
        }
    }
}
