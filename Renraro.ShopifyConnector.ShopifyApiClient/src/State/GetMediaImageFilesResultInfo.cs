/*
 * Holds the raw files connection that was read from a response and is later handed to
 * GetMediaImageFilesResultFactory.Create. It tracks no entity ids and keeps a fixed version.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Collections.Immutable;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetMediaImageFilesResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        /// <summary>
        /// Create a new instance of <see cref="global::StrawberryShake.IOperationResultDataInfo"/>.
        /// </summary>
        public GetMediaImageFilesResultInfo(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileConnectionData files)
        {
            Files = files;
        }



        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileConnectionData Files { get; }

        /// <summary>
        /// Always empty, so no store entries are linked to this result.
        /// </summary>
        public IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds =>
            Array.Empty<global::StrawberryShake.EntityId>();
        public ulong Version => 0;

        /// <summary>
        /// Returns a new info wrapping the same Files reference; Version on the copy still reads 0.
        /// </summary>
        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new GetMediaImageFilesResultInfo(Files);
        }
    }
}
