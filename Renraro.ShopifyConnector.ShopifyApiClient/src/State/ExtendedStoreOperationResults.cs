using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    #region PublishableUnpublish Mutation Result

    /// <summary>
    /// Factory for PublishableUnpublish mutation results
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PublishableUnpublishResultFactory : IOperationResultDataFactory<PublishableUnpublishResult>, IOperationResultDataFactory
    {
        Type IOperationResultDataFactory.ResultType => typeof(IPublishableUnpublishResult);

        public PublishableUnpublishResult Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not PublishableUnpublishResultInfo info)
            {
                throw new ArgumentException("PublishableUnpublishResultInfo expected.");
            }

            return new PublishableUnpublishResult(
                MapIPublishableUnpublish_PublishableUnpublish(info.PublishableUnpublish)
            );
        }

        private IPublishableUnpublish_PublishableUnpublish? MapIPublishableUnpublish_PublishableUnpublish(PublishableUnpublishPayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            if (data.__typename.Equals("PublishableUnpublishPayload", StringComparison.Ordinal))
            {
                return new PublishableUnpublish_PublishableUnpublish_PublishableUnpublishPayload(
                    MapNonNullableIPublishableUnpublish_PublishableUnpublish_UserErrorsNonNullableArray(data.UserErrors ?? throw new ArgumentNullException())
                );
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<IPublishableUnpublish_PublishableUnpublish_UserErrors> MapNonNullableIPublishableUnpublish_PublishableUnpublish_UserErrorsNonNullableArray(IReadOnlyList<UserErrorData>? list)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            var userErrors = new List<IPublishableUnpublish_PublishableUnpublish_UserErrors>();
            foreach (UserErrorData item in list)
            {
                userErrors.Add(MapNonNullableIPublishableUnpublish_PublishableUnpublish_UserErrors(item));
            }
            return userErrors;
        }

        private IPublishableUnpublish_PublishableUnpublish_UserErrors MapNonNullableIPublishableUnpublish_PublishableUnpublish_UserErrors(UserErrorData data)
        {
            if (data.__typename.Equals("UserError", StringComparison.Ordinal))
            {
                return new PublishableUnpublish_PublishableUnpublish_UserErrors_UserError(
                    data.Field,
                    data.Message ?? throw new ArgumentNullException()
                );
            }

            throw new NotSupportedException();
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Result info for PublishableUnpublish mutation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PublishableUnpublishResultInfo : IOperationResultDataInfo
    {
        public PublishableUnpublishResultInfo(PublishableUnpublishPayloadData publishableUnpublish)
        {
            PublishableUnpublish = publishableUnpublish;
        }

        public PublishableUnpublishPayloadData PublishableUnpublish { get; }

        public IReadOnlyCollection<EntityId> EntityIds => Array.Empty<EntityId>();

        public ulong Version => 0;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new PublishableUnpublishResultInfo(PublishableUnpublish);
        }
    }

    #endregion

    #region PublishablePublish Mutation Result

    /// <summary>
    /// Result info for PublishablePublish mutation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PublishablePublishResultInfo : IOperationResultDataInfo
    {
        public PublishablePublishResultInfo(PublishablePublishPayloadData publishablePublish)
        {
            PublishablePublish = publishablePublish;
        }

        public PublishablePublishPayloadData PublishablePublish { get; }

        public IReadOnlyCollection<EntityId> EntityIds => Array.Empty<EntityId>();

        public ulong Version => 0;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new PublishablePublishResultInfo(PublishablePublish);
        }
    }

    #endregion

    #region ProductReorderMedia Mutation Result

    /// <summary>
    /// Factory for ProductReorderMedia mutation results
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ReorderProductImagesResultFactory : IOperationResultDataFactory<ReorderProductImagesResult>, IOperationResultDataFactory
    {
        Type IOperationResultDataFactory.ResultType => typeof(IReorderProductImagesResult);

        public ReorderProductImagesResult Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not ReorderProductImagesResultInfo info)
            {
                throw new ArgumentException("ReorderProductImagesResultInfo expected.");
            }

            return new ReorderProductImagesResult(
                MapIReorderProductImages_ProductReorderMedia(info.ProductReorderMedia)
            );
        }

        private IReorderProductImages_ProductReorderMedia? MapIReorderProductImages_ProductReorderMedia(ProductReorderMediaPayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            if (data.__typename.Equals("ProductReorderMediaPayload", StringComparison.Ordinal))
            {
                return new ReorderProductImages_ProductReorderMedia_ProductReorderMediaPayload(
                    MapIReorderProductImages_ProductReorderMedia_Job(data.Job)
                );
            }

            throw new NotSupportedException();
        }

        private IReorderProductImages_ProductReorderMedia_Job? MapIReorderProductImages_ProductReorderMedia_Job(JobData? data)
        {
            if (data == null)
            {
                return null;
            }

            if (data.__typename.Equals("Job", StringComparison.Ordinal))
            {
                return new ReorderProductImages_ProductReorderMedia_Job_Job(
                    data.Id ?? throw new ArgumentNullException()
                );
            }

            throw new NotSupportedException();
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Result info for ProductReorderMedia mutation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ReorderProductImagesResultInfo : IOperationResultDataInfo
    {
        public ReorderProductImagesResultInfo(ProductReorderMediaPayloadData productReorderMedia)
        {
            ProductReorderMedia = productReorderMedia;
        }

        public ProductReorderMediaPayloadData ProductReorderMedia { get; }

        public IReadOnlyCollection<EntityId> EntityIds => Array.Empty<EntityId>();

        public ulong Version => 0;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new ReorderProductImagesResultInfo(ProductReorderMedia);
        }
    }

    #endregion

    #region ProductVariantsBulkReorder Mutation Result

    /// <summary>
    /// Factory for ProductVariantsBulkReorder mutation results
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ReorderVariantsResultFactory : IOperationResultDataFactory<ReorderVariantsResult>, IOperationResultDataFactory
    {
        Type IOperationResultDataFactory.ResultType => typeof(IReorderVariantsResult);

        public ReorderVariantsResult Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not ReorderVariantsResultInfo info)
            {
                throw new ArgumentException("ReorderVariantsResultInfo expected.");
            }

            return new ReorderVariantsResult(
                MapIReorderVariants_ProductVariantsBulkReorder(info.ProductVariantsBulkReorder)
            );
        }

        private IReorderVariants_ProductVariantsBulkReorder? MapIReorderVariants_ProductVariantsBulkReorder(ProductVariantsBulkReorderPayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            if (data.__typename.Equals("ProductVariantsBulkReorderPayload", StringComparison.Ordinal))
            {
                return new ReorderVariants_ProductVariantsBulkReorder_ProductVariantsBulkReorderPayload(
                    MapNonNullableIReorderVariants_ProductVariantsBulkReorder_UserErrorsNonNullableArray(data.UserErrors ?? throw new ArgumentNullException())
                );
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<IReorderVariants_ProductVariantsBulkReorder_UserErrors> MapNonNullableIReorderVariants_ProductVariantsBulkReorder_UserErrorsNonNullableArray(IReadOnlyList<ProductVariantsBulkReorderUserErrorData>? list)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            var userErrors = new List<IReorderVariants_ProductVariantsBulkReorder_UserErrors>();
            foreach (ProductVariantsBulkReorderUserErrorData item in list)
            {
                userErrors.Add(MapNonNullableIReorderVariants_ProductVariantsBulkReorder_UserErrors(item));
            }
            return userErrors;
        }

        private IReorderVariants_ProductVariantsBulkReorder_UserErrors MapNonNullableIReorderVariants_ProductVariantsBulkReorder_UserErrors(ProductVariantsBulkReorderUserErrorData data)
        {
            if (data.__typename.Equals("ProductVariantsBulkReorderUserError", StringComparison.Ordinal))
            {
                return new ReorderVariants_ProductVariantsBulkReorder_UserErrors_ProductVariantsBulkReorderUserError(
                    data.Field,
                    data.Message ?? throw new ArgumentNullException()
                );
            }

            throw new NotSupportedException();
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Result info for ProductVariantsBulkReorder mutation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ReorderVariantsResultInfo : IOperationResultDataInfo
    {
        public ReorderVariantsResultInfo(ProductVariantsBulkReorderPayloadData productVariantsBulkReorder)
        {
            ProductVariantsBulkReorder = productVariantsBulkReorder;
        }

        public ProductVariantsBulkReorderPayloadData ProductVariantsBulkReorder { get; }

        public IReadOnlyCollection<EntityId> EntityIds => Array.Empty<EntityId>();

        public ulong Version => 0;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new ReorderVariantsResultInfo(ProductVariantsBulkReorder);
        }
    }

    #endregion

    #region InventorySetQuantities Mutation Result

    /// <summary>
    /// Factory for InventorySetQuantities mutation results
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class SetInventoryQuantitiesResultFactory : IOperationResultDataFactory<SetInventoryQuantitiesResult>, IOperationResultDataFactory
    {
        Type IOperationResultDataFactory.ResultType => typeof(ISetInventoryQuantitiesResult);

        public SetInventoryQuantitiesResult Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is not SetInventoryQuantitiesResultInfo info)
            {
                throw new ArgumentException("SetInventoryQuantitiesResultInfo expected.");
            }

            return new SetInventoryQuantitiesResult(
                MapISetInventoryQuantities_InventorySetQuantities(info.InventorySetQuantities)
            );
        }

        private ISetInventoryQuantities_InventorySetQuantities? MapISetInventoryQuantities_InventorySetQuantities(InventorySetQuantitiesPayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            if (data.__typename.Equals("InventorySetQuantitiesPayload", StringComparison.Ordinal))
            {
                return new SetInventoryQuantities_InventorySetQuantities_InventorySetQuantitiesPayload(
                    MapISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup(data.InventoryAdjustmentGroup),
                    MapNonNullableISetInventoryQuantities_InventorySetQuantities_UserErrorsNonNullableArray(data.UserErrors ?? throw new ArgumentNullException())
                );
            }

            throw new NotSupportedException();
        }

        private ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup? MapISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup(InventoryAdjustmentGroupData? data)
        {
            if (data == null)
            {
                return null;
            }

            if (data.__typename.Equals("InventoryAdjustmentGroup", StringComparison.Ordinal))
            {
                DateTimeOffset? createdAt = data.CreatedAt;
                if (!createdAt.HasValue)
                {
                    throw new ArgumentNullException();
                }

                return new SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_InventoryAdjustmentGroup(
                    createdAt.Value,
                    data.Reason ?? throw new ArgumentNullException(),
                    data.ReferenceDocumentUri,
                    MapNonNullableISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_ChangesNonNullableArray(data.Changes ?? throw new ArgumentNullException())
                );
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes> MapNonNullableISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_ChangesNonNullableArray(IReadOnlyList<InventoryChangeData>? list)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            var changes = new List<ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes>();
            foreach (InventoryChangeData item in list)
            {
                changes.Add(MapNonNullableISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes(item));
            }
            return changes;
        }

        private ISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes MapNonNullableISetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes(InventoryChangeData data)
        {
            if (data.__typename.Equals("InventoryChange", StringComparison.Ordinal))
            {
                string? name = data.Name;
                if (name == null)
                {
                    throw new ArgumentNullException();
                }

                int? delta = data.Delta;
                if (!delta.HasValue)
                {
                    throw new ArgumentNullException();
                }

                return new SetInventoryQuantities_InventorySetQuantities_InventoryAdjustmentGroup_Changes_InventoryChange(name, delta.Value);
            }

            throw new NotSupportedException();
        }

        private IReadOnlyList<ISetInventoryQuantities_InventorySetQuantities_UserErrors> MapNonNullableISetInventoryQuantities_InventorySetQuantities_UserErrorsNonNullableArray(IReadOnlyList<InventorySetQuantitiesUserErrorData>? list)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            var userErrors = new List<ISetInventoryQuantities_InventorySetQuantities_UserErrors>();
            foreach (InventorySetQuantitiesUserErrorData item in list)
            {
                userErrors.Add(MapNonNullableISetInventoryQuantities_InventorySetQuantities_UserErrors(item));
            }
            return userErrors;
        }

        private ISetInventoryQuantities_InventorySetQuantities_UserErrors MapNonNullableISetInventoryQuantities_InventorySetQuantities_UserErrors(InventorySetQuantitiesUserErrorData data)
        {
            if (data.__typename.Equals("InventorySetQuantitiesUserError", StringComparison.Ordinal))
            {
                return new SetInventoryQuantities_InventorySetQuantities_UserErrors_InventorySetQuantitiesUserError(
                    data.Field,
                    data.Message ?? throw new ArgumentNullException()
                );
            }

            throw new NotSupportedException();
        }

        object IOperationResultDataFactory.Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Result info for InventorySetQuantities mutation
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class SetInventoryQuantitiesResultInfo : IOperationResultDataInfo
    {
        public SetInventoryQuantitiesResultInfo(InventorySetQuantitiesPayloadData inventorySetQuantities)
        {
            InventorySetQuantities = inventorySetQuantities;
        }

        public InventorySetQuantitiesPayloadData InventorySetQuantities { get; }

        public IReadOnlyCollection<EntityId> EntityIds => Array.Empty<EntityId>();

        public ulong Version => 0;

        public IOperationResultDataInfo WithVersion(ulong version)
        {
            return new SetInventoryQuantitiesResultInfo(InventorySetQuantities);
        }
    }

    #endregion
}
