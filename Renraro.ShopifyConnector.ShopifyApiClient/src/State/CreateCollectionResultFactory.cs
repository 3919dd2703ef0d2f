/*
 * Turns the raw data of a collection-creation response into the typed result that callers read.
 * Create accepts only a CreateCollectionResultInfo and walks its payload from the top down. The
 * payload mapper builds the created collection, if there is one, through the collection mapper,
 * which in turn maps the SEO block. It builds the user errors through a list mapper and an element
 * mapper. Every level compares the GraphQL __typename with an ordinal, case-sensitive comparison
 * and throws NotSupportedException for any other name. Required values that arrive null throw
 * ArgumentNullException. The entity-store snapshot is accepted but never read.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// A factory for <see cref="CreateCollectionResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateCollectionResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateCollectionResult>
    {
        /// <summary>
        /// Has no dependencies or fields, so a single instance can map any number of responses.
        /// </summary>
        public CreateCollectionResultFactory()
        {
        }

        /// <summary>
        /// Reports the interface ICreateCollectionResult, not the concrete class that Create
        /// returns.
        /// </summary>
        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollectionResult);

        /// <summary>
        /// snapshot defaults to null and is ignored. The result depends only on dataInfo.
        /// </summary>
        public CreateCollectionResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any other IOperationResultDataInfo, and also null, fails this pattern match and
            // falls through to the ArgumentException.
            if (dataInfo is CreateCollectionResultInfo createCollectionResultInfo)
            {
                // A null CollectionCreate is not an error. It yields a result whose payload is
                // null.
                return new CreateCollectionResult(MapICreateCollection_CollectionCreate(createCollectionResultInfo.CollectionCreate));
            }
            throw new System.ArgumentException("CreateCollectionResultInfo expected.");
        }
        private ICreateCollection_CollectionCreate? MapICreateCollection_CollectionCreate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionCreatePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollection_CollectionCreate? iCreateCollection_CollectionCreate = null;
            // data is already known to be non-null here. Because the comparison is case-sensitive,
            // a __typename of collectionCreatePayload fails and ends in NotSupportedException.
            if (data?.__typename.Equals("CollectionCreatePayload", StringComparison.Ordinal) == true)
            {
                // Collection may be null and then maps to null. UserErrors must be present: a null
                // list throws before the payload is built, while an empty list is accepted.
                iCreateCollection_CollectionCreate = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateCollection_CollectionCreate_CollectionCreatePayload(MapICreateCollection_CollectionCreate_Collection(data.Collection), MapNonNullableICreateCollection_CollectionCreate_UserErrorsNonNullableArray(data.UserErrors ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new NotSupportedException();
            }
            return iCreateCollection_CollectionCreate;
        }

        /// <summary>
        /// A null collection maps to null, so a payload that carries only user errors still maps.
        /// </summary>
        private ICreateCollection_CollectionCreate_Collection? MapICreateCollection_CollectionCreate_Collection(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollection_CollectionCreate_Collection? iCreateCollection_CollectionCreate_Collection = null;
            if (data?.__typename.Equals("Collection", StringComparison.Ordinal) == true)
            {
                // Id, descriptionHtml, handle and title are all required. The first one found null
                // throws, in this order, and the exception does not name the field.
                string id = data.Id ?? throw new ArgumentNullException();
                string descriptionHtml = data.DescriptionHtml ?? throw new ArgumentNullException();
                string handle = data.Handle ?? throw new ArgumentNullException();
                string title = data.Title ?? throw new ArgumentNullException();
                // Seo must be present. Its own mapper then checks only the type name.
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollection_CollectionCreate_Collection_Seo seo = MapNonNullableICreateCollection_CollectionCreate_Collection_Seo(data.Seo ?? throw new ArgumentNullException());
                // UpdatedAt is nullable in the data. The ?? both rejects null and unwraps the
                // value to a plain DateTimeOffset.
                DateTimeOffset updatedAt = (data.UpdatedAt ?? throw new ArgumentNullException());
                iCreateCollection_CollectionCreate_Collection = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateCollection_CollectionCreate_Collection_Collection(id, descriptionHtml, handle, title, seo, updatedAt);
            }
            else
            {
                throw new NotSupportedException();
            }
            return iCreateCollection_CollectionCreate_Collection;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollection_CollectionCreate_Collection_Seo MapNonNullableICreateCollection_CollectionCreate_Collection_Seo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollection_CollectionCreate_Collection_Seo iCreateCollection_CollectionCreate_Collection_Seo = null!;
            if (data.__typename.Equals("SEO", StringComparison.Ordinal))
            {
                // Title and Description are passed through unchecked, unlike the collection's own
                // title, which is required.
                iCreateCollection_CollectionCreate_Collection_Seo = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateCollection_CollectionCreate_Collection_Seo_SEO(data.Title, data.Description);
            }
            else
            {
                throw new NotSupportedException();
            }
            return iCreateCollection_CollectionCreate_Collection_Seo;
        }

        /// <summary>
        /// Copies the errors into a new list in their original order. An empty input gives an empty
        /// list.
        /// </summary>
        private IReadOnlyList<ICreateCollection_CollectionCreate_UserErrors> MapNonNullableICreateCollection_CollectionCreate_UserErrorsNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData> list)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollection_CollectionCreate_UserErrors> listOfICreateCollection_CollectionCreate_UserErrors = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollection_CollectionCreate_UserErrors>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData item in list)
            {
                // Each element is mapped on its own. A single error with an unexpected type name
                // makes the whole mapping throw, even if earlier errors mapped fine.
                listOfICreateCollection_CollectionCreate_UserErrors.Add(MapNonNullableICreateCollection_CollectionCreate_UserErrors(item));
            }

            return listOfICreateCollection_CollectionCreate_UserErrors;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollection_CollectionCreate_UserErrors MapNonNullableICreateCollection_CollectionCreate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateCollection_CollectionCreate_UserErrors iCreateCollection_CollectionCreate_UserErrors = null!;
            if (data.__typename.Equals("UserError", StringComparison.Ordinal))
            {
                // Field is passed through as given, while Message is required.
                iCreateCollection_CollectionCreate_UserErrors = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateCollection_CollectionCreate_UserErrors_UserError(data.Field, data.Message ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }
            return iCreateCollection_CollectionCreate_UserErrors;
        }
        /// <summary>
        /// Non-generic entry point required by the interface. It forwards to the typed Create, so
        /// both paths behave identically.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
