using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Channels;
using Microsoft.Extensions.DependencyInjection;
using Renraro.ShopifyConnector.ShopifyApiClient.State;
using StrawberryShake;
using StrawberryShake.Configuration;
using StrawberryShake.Transport;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ConferenceClientStoreAccessor : IStoreAccessor
    {
        public IOperationStore OperationStore => throw new System.NotSupportedException("OperationStore is not supported in store less mode");
        public IEntityStore EntityStore => throw new System.NotSupportedException("EntityStore is not supported in store less mode");
        public IEntityIdSerializer EntityIdSerializer => throw new System.NotSupportedException("EntityIdSerializer is not supported in store less mode");
        public IOperationRequestFactory GetOperationRequestFactory(Type resultType) => throw new System.NotSupportedException("GetOperationRequestFactory is not supported in store less mode");
        public IOperationResultDataFactory GetOperationResultDataFactory(Type resultType) => throw new System.NotSupportedException("GetOperationResultDataFactory is not supported in store less mode");
    }
}
