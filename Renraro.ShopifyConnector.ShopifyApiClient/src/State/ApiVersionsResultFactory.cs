/*
 * Turns a stored ApiVersionsResultInfo into the ApiVersionsResult handed to callers. Each
 * ApiVersionData in its PublicApiVersions list becomes an ApiVersions_PublicApiVersions_ApiVersion
 * object. Create checks the info type, the list mapper walks the items in order, and the item
 * mapper checks each typename and required field. A null list, a null required field or an
 * unexpected typename throws instead of yielding a partial result.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ApiVersionsResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<ApiVersionsResult>
    {
        public ApiVersionsResultFactory()
        {
        }

        /// <summary>
        /// The non-generic interface reports the result interface type, not the concrete
        /// ApiVersionsResult class that Create returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersionsResult);

        public ApiVersionsResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any other IOperationResultDataInfo kind falls through to the ArgumentException
            // below.
            if (dataInfo is ApiVersionsResultInfo specificInfo)
            {
                return new ApiVersionsResult(MapNonNullableIApiVersions_PublicApiVersionsNonNullableArray(specificInfo.PublicApiVersions));
            }

            throw new global::System.ArgumentException("ApiVersionsResultInfo expected.");
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersions_PublicApiVersions> MapNonNullableIApiVersions_PublicApiVersionsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ApiVersionData> list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            // Source order is kept, and an empty list gives an empty result.
            var retVal = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersions_PublicApiVersions>();
            foreach (var item in list)
            {
                retVal.Add(MapNonNullableIApiVersions_PublicApiVersions(item));
            }

            return retVal;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersions_PublicApiVersions MapNonNullableIApiVersions_PublicApiVersions(
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ApiVersionData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IApiVersions_PublicApiVersions returnValue;
            // The comparison is ordinal, so the typename must match exactly, case included. Any
            // other name reaches NotSupportedException.
            if (data.__typename.Equals("ApiVersion", global::System.StringComparison.Ordinal))
            {
                var displayName = data.DisplayName ?? throw new global::System.ArgumentNullException();
                var handle = data.Handle ?? throw new global::System.ArgumentNullException();
                // The ?? throw turns each nullable stored value into a required one, so the mapped
                // object gets plain values. One missing field stops the mapping of the whole list.
                var supported = data.Supported ?? throw new global::System.ArgumentNullException();
                returnValue = new global::Renraro.ShopifyConnector.ShopifyApiClient.ApiVersions_PublicApiVersions_ApiVersion(displayName, handle, supported);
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
