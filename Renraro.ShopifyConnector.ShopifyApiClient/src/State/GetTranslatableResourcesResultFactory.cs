/*
 * Maps a GetTranslatableResourcesResultInfo into the public result of the GetTranslatableResources
 * query, which holds at most one translatable resource with its translations. Create unwraps the
 * info and maps the optional resource, then maps each of its translations through a per-item
 * mapper. Unlike the by-ids factory, there is no connection or page info, and a missing resource
 * gives a null result property instead of an error. Required fields are unwrapped with ?? throw,
 * so any missing one fails the whole call.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetTranslatableResourcesResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<GetTranslatableResourcesResult>
    {
        public GetTranslatableResourcesResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResourcesResult);

        public GetTranslatableResourcesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Only the matching info type is accepted; anything else, or null, throws
            // ArgumentException. The snapshot argument is not read.
            if (dataInfo is GetTranslatableResourcesResultInfo specificInfo)
            {
                return new GetTranslatableResourcesResult(MapIGetTranslatableResources_TranslatableResource(specificInfo.TranslatableResource));
            }

            throw new global::System.ArgumentException("GetTranslatableResourcesResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource? MapIGetTranslatableResources_TranslatableResource(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslatableResourceData? data)
        {
            // A null resource is a valid answer and maps to null, so callers must handle a missing
            // resource themselves.
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource returnValue;
            // data is known to be non-null at this point; a __typename other than exactly
            // "TranslatableResource" throws NotSupportedException.
            if (data?.__typename.Equals("TranslatableResource", global::System.StringComparison.Ordinal) == true)
            {
                // Once a resource is present, its ResourceId and Translations are required, though
                // an empty Translations list is accepted.
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetTranslatableResources_TranslatableResource_TranslatableResource(
                    data.ResourceId ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableIGetTranslatableResources_TranslatableResource_TranslationsNonNullableArray(data.Translations ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return returnValue;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource_Translations> MapNonNullableIGetTranslatableResources_TranslatableResource_TranslationsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // The output keeps the input order, and an empty list maps to an empty list.
            var retVal = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource_Translations>();
            foreach (var item in list)
            {
                retVal.Add(MapNonNullableIGetTranslatableResources_TranslatableResource_Translations(item));
            }

            return retVal;
        }

        /// <summary>
        /// Called once per translation; the first unknown __typename or missing required field
        /// aborts the whole mapping.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource_Translations MapNonNullableIGetTranslatableResources_TranslatableResource_Translations(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IGetTranslatableResources_TranslatableResource_Translations returnValue;
            if (data.__typename.Equals("Translation", global::System.StringComparison.Ordinal))
            {
                // Only Value may be null; Key, Locale and Outdated must be set. For example, a
                // translation whose Locale is null throws ArgumentNullException, and no result is
                // returned at all.
                var key = data.Key ?? throw new global::System.ArgumentNullException();
                var locale = data.Locale ?? throw new global::System.ArgumentNullException();
                var value = data.Value;
                var outdated = data.Outdated ?? throw new global::System.ArgumentNullException();
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.GetTranslatableResources_TranslatableResource_Translations_Translation(key, locale, value, outdated);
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
