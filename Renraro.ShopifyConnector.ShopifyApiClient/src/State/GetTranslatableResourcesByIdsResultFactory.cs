/*
 * Maps a GetTranslatableResourcesByIdsResultInfo, the data-layer record built from the response
 * JSON, into the public result object graph of the GetTranslatableResourcesByIds query. Create
 * unwraps the info and walks the connection, its nodes, their translations and the page info. Each
 * level has its own Map method, which first checks __typename and then builds the matching result
 * class. Fields the result interfaces treat as required are unwrapped with ?? throw, so one
 * missing value fails the whole Create call with ArgumentNullException rather than producing a
 * partial result. The entity store snapshot is accepted for the interface but never read.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesByIdsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetTranslatableResourcesByIdsResult>
    {
        public GetTranslatableResourcesByIdsResultFactory()
        {
        }

        /// <summary>
        /// The non-generic interface reports the public result interface type rather than the
        /// concrete class that Create returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIdsResult);

        public GetTranslatableResourcesByIdsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any other info type, including one built for a different operation, throws
            // ArgumentException; the type pattern also rejects null.
            if (dataInfo is GetTranslatableResourcesByIdsResultInfo specificInfo)
            {
                return new GetTranslatableResourcesByIdsResult(MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds(specificInfo.TranslatableResourcesByIds));
            }

            throw new global::System.ArgumentException("GetTranslatableResourcesByIdsResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceConnectionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds returnValue;
            // __typename is compared ordinally, so only the exact name
            // "TranslatableResourceConnection" is accepted, and any other name throws
            // NotSupportedException.
            if (data.__typename.Equals("TranslatableResourceConnection", global::System.StringComparison.Ordinal))
            {
                // Nodes and PageInfo are evaluated in argument order, so a missing Nodes list
                // throws before PageInfo is examined.
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetTranslatableResourcesByIds_TranslatableResourcesByIds_TranslatableResourceConnection(
                    MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_NodesNonNullableArray(data.Nodes ?? throw new global::System.ArgumentNullException()),
                    MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo(data.PageInfo ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes> MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_NodesNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceData> list)
        {
            // The caller has already turned a null Nodes into an exception, so this check only
            // matters for a direct null argument.
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // A new list is built on each call and keeps the input order; an empty input gives an
            // empty list.
            var retVal = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes>();
            foreach (var item in list)
            {
                retVal.Add(MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes(item));
            }

            return retVal;
        }

        /// <summary>
        /// Called once per element by the array mapper above, so the first node with an unknown
        /// type or a missing field stops the mapping of the rest.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes returnValue;
            // Each node must carry both a ResourceId and a Translations list; an empty
            // Translations list is accepted, and only null is rejected.
            if (data.__typename.Equals("TranslatableResource", global::System.StringComparison.Ordinal))
            {
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_TranslatableResource(
                    data.ResourceId ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_TranslationsNonNullableArray(data.Translations ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations> MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_TranslationsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var retVal = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations>();
            foreach (var item in list)
            {
                retVal.Add(MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations(item));
            }

            return retVal;
        }

        /// <summary>
        /// Called once per translation by the array mapper above; any failure here propagates up
        /// and fails the whole Create call.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations returnValue;
            if (data.__typename.Equals("Translation", global::System.StringComparison.Ordinal))
            {
                // Key, Locale and Outdated are required, while Value may stay null, so a
                // translation without text still maps. For example, Key "title", Locale "fr",
                // Value null and Outdated false give a Translation with a null value; a null
                // Outdated instead throws ArgumentNullException.
                var key = data.Key ?? throw new global::System.ArgumentNullException();
                var locale = data.Locale ?? throw new global::System.ArgumentNullException();
                var value = data.Value;
                var outdated = data.Outdated ?? throw new global::System.ArgumentNullException();
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetTranslatableResourcesByIds_TranslatableResourcesByIds_Nodes_Translations_Translation(key, locale, value, outdated);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo MapNonNullableIGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.PageInfoData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo returnValue;
            if (data.__typename.Equals("PageInfo", global::System.StringComparison.Ordinal))
            {
                // HasNextPage is required and unwrapped from its nullable form, while EndCursor is
                // passed through as is and may be null.
                var hasNextPage = data.HasNextPage ?? throw new global::System.ArgumentNullException();
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetTranslatableResourcesByIds_TranslatableResourcesByIds_PageInfo_PageInfo(hasNextPage, data.EndCursor);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        /// <inheritdoc />
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
