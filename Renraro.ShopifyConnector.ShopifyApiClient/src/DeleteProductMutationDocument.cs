using System;
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;
using CancellationToken = System.Threading.CancellationToken;
using IReadOnlyList_T1 = System.Collections.Generic.IReadOnlyList<string>;
using IObservable_T1 = System.IObservable<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult>>;
using IReadOnlyDictionary_T2 = System.Collections.Generic.IReadOnlyDictionary<string, object>;
using ValueTask_T1 = System.Threading.Tasks.Task<StrawberryShake.IOperationResult<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult>>;
using Task = System.Threading.Tasks.Task;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteProductMutationDocument : IDocument
    {
        public DocumentHash Hash { get; } = new DocumentHash("md5Hash", "7ff1cb16b4c0fe743ddd0b772022e8ad");

        private DeleteProductMutationDocument()
        {
        }

        public OperationKind Kind { get; } = OperationKind.Mutation;

        public static DeleteProductMutationDocument Instance { get; } = new DeleteProductMutationDocument();

        public ReadOnlySpan<byte> Body => new byte[]
        {
            109,117,116,97,116,105,111,110,32,68,101,108,101,116,101,80,
            114,111,100,117,99,116,40,36,105,110,112,117,116,58,32,80,114,111,100,117,
            99,116,68,101,108,101,116,101,73,110,112,117,116,33,41,32,123,32,112,114,
            111,100,117,99,116,68,101,108,101,116,101,40,105,110,112,117,116,58,32,36,
            105,110,112,117,116,41,32,123,32,95,95,116,121,112,101,110,97,109,101,32,
            100,101,108,101,116,101,100,80,114,111,100,117,99,116,73,100,32,117,115,101,
            114,69,114,114,111,114,115,32,123,32,95,95,116,121,112,101,110,97,109,101,
            32,102,105,101,108,100,32,109,101,115,115,97,103,101,32,125,32,125,32,125
        };

        public override string ToString()
            => System.Text.Encoding.UTF8.GetString(Body);
    }
}
