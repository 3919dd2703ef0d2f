using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateCollectionResultFactory
        : IOperationResultDataFactory<CreateCollectionResult>
    {
        public CreateCollectionResultFactory()
        {
        }

        Type IOperationResultDataFactory.ResultType { get; } = typeof(ICreateCollectionResult);

        public CreateCollectionResult Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is CreateCollectionResultInfo resultInfo)
            {
                return new CreateCollectionResult(
                MapICreateCollection_CollectionCreate(resultInfo.CollectionCreate));
            }

            throw new ArgumentException("CreateCollectionResultInfo expected.");
        }

        private ICreateCollection_CollectionCreate? MapICreateCollection_CollectionCreate(CollectionCreatePayloadData? data)
        {
            if (data is null)
            {
                return default;
            }

            ICreateCollection_CollectionCreate entity;
            if (data?.__typename.Equals("CollectionCreatePayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new CreateCollection_CollectionCreate_CollectionCreatePayload(
                    MapICreateCollection_CollectionCreate_Collection(data.Collection),
                    MapNonNullableICreateCollection_CollectionCreate_UserErrorsNonNullableArray(data.UserErrors ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private ICreateCollection_CollectionCreate_Collection? MapICreateCollection_CollectionCreate_Collection(CollectionData? data)
        {
            if (data is null)
            {
                return default;
            }

            ICreateCollection_CollectionCreate_Collection entity;
            if (data?.__typename.Equals("Collection", global::System.StringComparison.Ordinal) == true)
            {
                string Id = data.Id ?? throw new ArgumentNullException();
                string DescriptionHtml = data.DescriptionHtml ?? throw new ArgumentNullException();
                string Handle = data.Handle ?? throw new ArgumentNullException();
                string Title = data.Title ?? throw new ArgumentNullException();
                ICreateCollection_CollectionCreate_Collection_Seo Seo = MapNonNullableICreateCollection_CollectionCreate_Collection_Seo(data.Seo ?? throw new ArgumentNullException());
                DateTimeOffset UpdatedAt = data.UpdatedAt ?? throw new ArgumentNullException();
                entity = new CreateCollection_CollectionCreate_Collection_Collection(Id, DescriptionHtml, Handle, Title, Seo, UpdatedAt);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private ICreateCollection_CollectionCreate_Collection_Seo
            MapNonNullableICreateCollection_CollectionCreate_Collection_Seo(
            SEOData data)
        {
            ICreateCollection_CollectionCreate_Collection_Seo entity;
            if (data.__typename.Equals("SEO", global::System.StringComparison.Ordinal))
            {
                entity = new CreateCollection_CollectionCreate_Collection_Seo_SEO(
                    data.Title,
                    data.Description);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private IReadOnlyList<ICreateCollection_CollectionCreate_UserErrors>
            MapNonNullableICreateCollection_CollectionCreate_UserErrorsNonNullableArray(
            IReadOnlyList<UserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            List<ICreateCollection_CollectionCreate_UserErrors> new_list =
                new List<ICreateCollection_CollectionCreate_UserErrors>();
            foreach (UserErrorData item in list)
            {
                new_list.Add(
                    MapNonNullableICreateCollection_CollectionCreate_UserErrors(item));
            }

            return new_list;
        }

        private ICreateCollection_CollectionCreate_UserErrors
            MapNonNullableICreateCollection_CollectionCreate_UserErrors(
            UserErrorData data)
        {
            ICreateCollection_CollectionCreate_UserErrors entity;
            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                entity = new CreateCollection_CollectionCreate_UserErrors_UserError(
                    data.Field,
                    data.Message ?? throw new ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object? IOperationResultDataFactory.Create(
            IOperationResultDataInfo dataInfo,
            IEntityStoreSnapshot snapshot) =>
            this.Create(dataInfo, snapshot);
    }
}
