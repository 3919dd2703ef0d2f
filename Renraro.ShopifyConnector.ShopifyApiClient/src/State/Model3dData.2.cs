/*
 * Holds an id, status, content type and media errors for an item that implements
 * IMetafieldReferenceData, IFileData, IMediaData and INodeData. Through those interfaces an
 * instance can sit in FileCreatePayloadData.Files, FileEdgeData.Node or
 * ProductCreateMediaPayloadData.Media. Its fields match ExternalVideoData and VideoData exactly,
 * but the three classes share no base class, only interfaces.
 */
#nullable enable

using System;
using System.CodeDom.Compiler;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class Model3dData
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldReferenceData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData
        , global::Renraro.ShopifyConnector.ShopifyApiClient.State.INodeData
    {
        public Model3dData(
            string @__typename,
            string? @id = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus? @status = default,
            global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType? @mediaContentType = default,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaErrorData>? @mediaErrors = default)
        {
            // The type name is the only required argument; a null one throws
            // ArgumentNullException.
            this.__typename = @__typename ??
                throw new global::System.ArgumentNullException(nameof(@__typename));
            this.Id = @id;
            // Status and MediaContentType are nullable enums, so null means not supplied and is
            // not the enum's default member.
            this.Status = @status;
            this.MediaContentType = @mediaContentType;
            this.MediaErrors = @mediaErrors;
        }

        public string __typename { get; }

        public string? Id { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaStatus? Status { get; }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType? MediaContentType { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaErrorData>? MediaErrors { get; }
    }
}
