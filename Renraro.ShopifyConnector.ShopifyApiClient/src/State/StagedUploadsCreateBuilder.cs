using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Json;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreateBuilder
        : global::StrawberryShake.OperationResultBuilder<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateResult>
    {
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource> _stagedUploadTargetGenerateUploadResourceParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType> _stagedUploadHttpMethodTypeParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _stringParser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.String> _unsignedInt64Parser;
        private readonly global::StrawberryShake.Serialization.ILeafValueParser<global::System.String, global::System.Uri> _uRLParser;

        public StagedUploadsCreateBuilder(
            global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateResult> resultDataFactory
            , global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            ResultDataFactory = resultDataFactory ??
                            throw new ArgumentNullException(nameof(resultDataFactory));
            _stagedUploadTargetGenerateUploadResourceParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadTargetGenerateUploadResource>("StagedUploadTargetGenerateUploadResource") ??
                        throw new ArgumentException("No serializer for type `StagedUploadTargetGenerateUploadResource` found.");
            _stagedUploadHttpMethodTypeParser = serializerResolver.GetLeafValueParser<global::System.String, global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadHttpMethodType>("StagedUploadHttpMethodType") ??
                        throw new ArgumentException("No serializer for type `StagedUploadHttpMethodType` found.");
            _stringParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("String") ??
                        throw new ArgumentException("No serializer for type `String` found.");
            _unsignedInt64Parser = serializerResolver.GetLeafValueParser<global::System.String, global::System.String>("UnsignedInt64") ??
                        throw new ArgumentException("No serializer for type `UnsignedInt64` found.");
            _uRLParser = serializerResolver.GetLeafValueParser<global::System.String, global::System.Uri>("URL") ??
                        throw new ArgumentException("No serializer for type `URL` found.");
        }

        protected override global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateResult> ResultDataFactory { get; }

        protected override global::StrawberryShake.IOperationResultDataInfo BuildData(global::System.Text.Json.JsonElement obj)
        {
            var resultDataInfo = new StagedUploadsCreateResultInfo(
                Deserialize_IStagedUploadsCreate_StagedUploadsCreate(obj.GetPropertyOrNull("stagedUploadsCreate")));

            return resultDataInfo;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadsCreatePayloadData? Deserialize_IStagedUploadsCreate_StagedUploadsCreate(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }


            var __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("StagedUploadsCreatePayload", global::System.StringComparison.Ordinal) ?? false)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadsCreatePayloadData(
                    __typename,
                    Deserialize_IStagedUploadsCreate_StagedUploadsCreate_StagedTargetsNonNullableArray(obj.GetPropertyOrNull("stagedTargets")),
                    Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_UserErrorsNonNullableArray(obj.GetPropertyOrNull("userErrors"))
                );
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedMediaUploadTargetData>? Deserialize_IStagedUploadsCreate_StagedUploadsCreate_StagedTargetsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedMediaUploadTargetData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets(element));
            }
            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedMediaUploadTargetData Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("StagedMediaUploadTarget", global::System.StringComparison.Ordinal) ?? false)
            {
                global::System.Uri? __returnEntity_url = Deserialize_Uri(obj.GetPropertyOrNull("url"));
                global::System.Uri? __returnEntity_resourceUrl = Deserialize_Uri(obj.GetPropertyOrNull("resourceUrl"));
                global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadParameterData> __returnEntity_parameters = Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets_ParametersNonNullableArray(obj.GetPropertyOrNull("parameters"))!;
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedMediaUploadTargetData(__typename
                    , __returnEntity_url , __returnEntity_resourceUrl , __returnEntity_parameters
                );
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Uri? Deserialize_Uri(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            return (global::System.Uri?) _uRLParser.Parse(obj.Value.GetString());
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadParameterData> Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets_ParametersNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadParameterData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters(element));
            }
            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadParameterData Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();
            if (__typename?.Equals("StagedUploadParameter", global::System.StringComparison.Ordinal) ?? false)
            {
                string __returnEntity_name = Deserialize_NonNullableString(obj.GetPropertyOrNull("name"))!;
                string __returnEntity_value = Deserialize_NonNullableString(obj.GetPropertyOrNull("value"))!;
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadParameterData(__typename
                    , __returnEntity_name , __returnEntity_value
                );
            }

            throw new global::System.NotSupportedException();
        }

        private string Deserialize_NonNullableString(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            return (string) _stringParser.Parse(obj.Value.GetString())!;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_UserErrorsNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_UserErrors(element));
            }
            return list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData Deserialize_NonNullableIStagedUploadsCreate_StagedUploadsCreate_UserErrors(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                throw new ArgumentNullException();
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                throw new ArgumentNullException();
            }

            var __typename = obj.Value.GetProperty("__typename").GetString();

            if (__typename?.Equals("UserError", global::System.StringComparison.Ordinal) ?? false)
            {
                global::System.Collections.Generic.IReadOnlyList<string?>? __returnEntity_field = Deserialize_StringNonNullableArray(obj.GetPropertyOrNull("field"));
                string __returnEntity_message = Deserialize_NonNullableString(obj.GetPropertyOrNull("message"))!;
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData(__typename
                    , __returnEntity_field
                    , __returnEntity_message
                );
            }

            throw new global::System.NotSupportedException();
        }

        private global::System.Collections.Generic.IReadOnlyList<string>? Deserialize_StringNonNullableArray(global::System.Text.Json.JsonElement? obj)
        {
            if (obj is null)
            {
                return default;
            }
            if (obj.Value.ValueKind == global::System.Text.Json.JsonValueKind.Null)
            {
                return default;
            }

            var list = new global::System.Collections.Generic.List<string>();
            foreach (var element in obj.Value.EnumerateArray())
            {
                list.Add(Deserialize_NonNullableString(element)!);
            }
            return list;
        }
    }
}
