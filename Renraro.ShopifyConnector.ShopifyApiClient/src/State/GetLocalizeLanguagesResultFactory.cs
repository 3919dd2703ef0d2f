using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class GetLocalizeLanguagesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguagesResult>
    {
        public GetLocalizeLanguagesResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguagesResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguagesResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.GetLocalizeLanguagesResultInfo resultInfo)
            {
                throw new global::System.ArgumentException("GetLocalizeLanguagesResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguagesResult(MapNonNullableIGetLocalizeLanguages_ShopLocalesNonNullableArray(resultInfo.ShopLocales));
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguages_ShopLocales> MapNonNullableIGetLocalizeLanguages_ShopLocalesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ShopLocaleData?>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }
            var nodes = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguages_ShopLocales>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.ShopLocaleData? item in list)
            {
                nodes.Add(MapNonNullableIGetLocalizeLanguages_ShopLocales(item!));
            }
            return nodes;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguages_ShopLocales MapNonNullableIGetLocalizeLanguages_ShopLocales(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ShopLocaleData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetLocalizeLanguages_ShopLocales entity;
            if (data.__typename.Equals("ShopLocale", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetLocalizeLanguages_ShopLocales_ShopLocale(data.Locale ?? throw new global::System.ArgumentNullException(), data.Primary ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
