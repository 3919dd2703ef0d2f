/*
 * Maps the data held by a CreateProductVariantResultInfo into the client's
 * CreateProductVariantResult object graph. Create checks the info type and passes the
 * ProductVariantsBulkCreate payload to the payload mapper. That mapper calls one mapper for the
 * user-error list, one for the product and one for the variant list. Each list mapper maps its
 * entries one by one, and the variant item mapper also maps that variant's inventory item. Every
 * payload or item mapper needs an exact ordinal __typename match and throws NotSupportedException
 * otherwise. A null payload, product or variant list becomes null, while any other null required
 * field throws ArgumentNullException.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;
namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial class CreateProductVariantResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariantResult>
    {
        public CreateProductVariantResultFactory()
        {
        }

        /// <summary>
        /// Reports the result interface, not the concrete class, as the type this factory yields,
        /// so callers using the non-generic interface see ICreateProductVariantResult.
        /// </summary>
        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; }
            = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariantResult);

        /// <summary>
        /// Wraps the mapped payload in a new result. A null ProductVariantsBulkCreate gives a
        /// result whose payload member is null rather than an exception.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariantResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot snapshot = null)
        {
            if (dataInfo is not
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateProductVariantResultInfo info)
            {
                // Reached for a null info as well as for a wrong type, since a type pattern never
                // matches null.
                throw new global::System.ArgumentException(
                    "CreateProductVariantResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariantResult(
                MapICreateProductVariant_ProductVariantsBulkCreate(
                info.ProductVariantsBulkCreate)
            );
        }
        /// <summary>
        /// Maps the payload's three members in argument order: user errors, product, variants. The
        /// user-error list is required, while the product and the variants may each be null and
        /// pass through as null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate MapICreateProductVariant_ProductVariantsBulkCreate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreatePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate? entity = null;

            // The comparison is ordinal and case-sensitive, so only the exact name
            // ProductVariantsBulkCreatePayload builds the entity; for example,
            // productVariantsBulkCreatePayload falls to the else branch.
            if (data?.__typename.Equals("ProductVariantsBulkCreatePayload", global::System.StringComparison.Ordinal) == true)
            {
                // Arguments are evaluated left to right, so a null UserErrors throws before the
                // product or the variants are read.
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariant_ProductVariantsBulkCreate_ProductVariantsBulkCreatePayload(
                    MapNonNullableICreateProductVariant_ProductVariantsBulkCreate_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()),
                    MapICreateProductVariant_ProductVariantsBulkCreate_Product(
                        data.Product),
                    MapICreateProductVariant_ProductVariantsBulkCreate_ProductVariantsNonNullableArray(
                        data.ProductVariants));
            }
            else
            {
                // There is no concrete type for any other __typename, so mapping stops here
                // instead of returning a partial result.
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// Copies each user error into a new List in source order, so two errors in gives two
        /// mapped errors out at the same positions. An empty source gives an empty list, not null.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_UserErrors> MapNonNullableICreateProductVariant_ProductVariantsBulkCreate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreateUserErrorData> list)
        {
            // A null list counts as invalid input here, unlike the variant list, whose mapper
            // returns null.
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var items = new System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_UserErrors>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreateUserErrorData item in list)
            {
                items.Add(MapNonNullableICreateProductVariant_ProductVariantsBulkCreate_UserErrors(item));
            }

            return items;
        }
        /// <summary>
        /// Builds one user error from Field and Message. Field is forwarded without a check, but a
        /// null Message throws ArgumentNullException and aborts the whole result.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_UserErrors MapNonNullableICreateProductVariant_ProductVariantsBulkCreate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantsBulkCreateUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_UserErrors? entity = null;

            if (data.__typename.Equals("ProductVariantsBulkCreateUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariant_ProductVariantsBulkCreate_UserErrors_ProductVariantsBulkCreateUserError(
                    data.Field,
                    data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// Maps the product to an object holding its Id and UpdatedAt. A missing product gives
        /// null, but a product that lacks either field throws ArgumentNullException.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_Product MapICreateProductVariant_ProductVariantsBulkCreate_Product(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_Product? entity = null;

            // A __typename other than Product, such as ProductVariant, reaches the
            // NotSupportedException below.
            if (data?.__typename.Equals("Product", global::System.StringComparison.Ordinal) == true)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariant_ProductVariantsBulkCreate_Product_Product(
                        data!.Id ?? throw new global::System.ArgumentNullException(),
                        data.UpdatedAt ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// A null variant list is allowed and returns null, so callers must tell null (no list)
        /// apart from an empty list (a list with zero variants).
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants>? MapICreateProductVariant_ProductVariantsBulkCreate_ProductVariantsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData>? list)
        {
            if (list is null)
            {
                return null;
            }

            var items = new System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData item in list)
            {
                // Variants are mapped in order, and one bad variant throws and discards every
                // variant mapped before it.
                items.Add(MapNonNullableICreateProductVariant_ProductVariantsBulkCreate_ProductVariants(item));
            }

            return items;
        }
        /// <summary>
        /// Builds a variant from its Id, its mapped inventory item and its UpdatedAt, evaluated in
        /// that order. If any of the three is null, ArgumentNullException is thrown.
        /// </summary>
        private Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants MapNonNullableICreateProductVariant_ProductVariantsBulkCreate_ProductVariants(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductVariantData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants? entity = null;

            if (data.__typename.Equals("ProductVariant", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariant_ProductVariantsBulkCreate_ProductVariants_ProductVariant(
                    data.Id ?? throw new global::System.ArgumentNullException(),
                    MapNonNullableICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem(
                        data.InventoryItem ?? throw new global::System.ArgumentNullException()),
                    data.UpdatedAt ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// Wraps only the inventory item's Id. The variant mapper throws before calling this method
        /// when InventoryItem is null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem MapNonNullableICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem? entity = null;

            if (data.__typename.Equals("InventoryItem", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateProductVariant_ProductVariantsBulkCreate_ProductVariants_InventoryItem_InventoryItem(
                    data.Id ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }


            return entity;
        }

        /// <summary>
        /// Gives callers that hold only the non-generic IOperationResultDataFactory an entry point.
        /// It forwards to the typed Create and returns the result as object.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot snapshot) =>
            Create(dataInfo, snapshot);
    }
}
