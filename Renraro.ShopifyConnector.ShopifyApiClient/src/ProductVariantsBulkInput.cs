#nullable enable

using System.CodeDom.Compiler;
using System;
using System.ComponentModel.Design;
using System.Collections.Generic;
using StrawberryShake.Internal;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductVariantsBulkInput
        : IProductVariantsBulkInputInfo
        , IEquatable<ProductVariantsBulkInput>
    {
        private string? _value_barcode;
        private bool _set_barcode;
        private string? _value_compareAtPrice;
        private bool _set_compareAtPrice;
        private string? _value_id;
        private bool _set_id;
        private global::System.Collections.Generic.IReadOnlyList<string>? _value_mediaSrc;
        private bool _set_mediaSrc;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy? _value_inventoryPolicy;
        private bool _set_inventoryPolicy;
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryLevelInput>? _value_inventoryQuantities;
        private bool _set_inventoryQuantities;
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryAdjustmentInput>? _value_quantityAdjustments;
        private bool _set_quantityAdjustments;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput? _value_inventoryItem;
        private bool _set_inventoryItem;
        private string? _value_mediaId;
        private bool _set_mediaId;
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldInput>? _value_metafields;
        private bool _set_metafields;
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput>? _value_optionValues;
        private bool _set_optionValues;
        private string? _value_price;
        private bool _set_price;
        private bool? _value_taxable;
        private bool _set_taxable;
        private string? _value_taxCode;
        private bool _set_taxCode;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInput? _value_unitPriceMeasurement;
        private bool _set_unitPriceMeasurement;
        private bool? _value_showUnitPrice;
        private bool _set_showUnitPrice;
        private bool? _value_requiresComponents;
        private bool _set_requiresComponents;
        private bool? _value_published;
        private bool _set_published;

        public override bool Equals(global::System.Object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((ProductVariantsBulkInput)obj);
        }

        public virtual bool Equals(ProductVariantsBulkInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (object.ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

             return (Barcode == null && other.Barcode == null || Barcode != null && Barcode.Equals(other.Barcode)) 
              && (CompareAtPrice == null && other.CompareAtPrice == null || CompareAtPrice != null && CompareAtPrice.Equals(other.CompareAtPrice)) 
              && (Id == null && other.Id == null || Id != null && Id.Equals(other.Id)) 
              && ComparisonHelper.SequenceEqual(MediaSrc, other.MediaSrc) 
              && ((!InventoryPolicy.HasValue && !other.InventoryPolicy.HasValue) || (InventoryPolicy.HasValue && InventoryPolicy.Equals(other.InventoryPolicy))) 
              && ComparisonHelper.SequenceEqual(InventoryQuantities, other.InventoryQuantities) 
              && ComparisonHelper.SequenceEqual(QuantityAdjustments, other.QuantityAdjustments) 
              && (InventoryItem == null && other.InventoryItem == null || InventoryItem != null && InventoryItem.Equals(other.InventoryItem)) 
              && (MediaId == null && other.MediaId == null || MediaId != null && MediaId.Equals(other.MediaId)) 
              && ComparisonHelper.SequenceEqual(Metafields, other.Metafields) 
              && ComparisonHelper.SequenceEqual(OptionValues, other.OptionValues) 
              && (Price == null && other.Price == null || Price != null && Price.Equals(other.Price)) 
              && object.Equals(Taxable, other.Taxable) 
              && (TaxCode == null && other.TaxCode == null || TaxCode != null && TaxCode.Equals(other.TaxCode)) 
              && (UnitPriceMeasurement == null && other.UnitPriceMeasurement == null || UnitPriceMeasurement != null && UnitPriceMeasurement.Equals(other.UnitPriceMeasurement)) 
              && object.Equals(ShowUnitPrice, other.ShowUnitPrice) 
              && object.Equals(RequiresComponents, other.RequiresComponents) 
              && object.Equals(Published, other.Published);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                if(Barcode != null)
                {
                    hash ^= 397 * Barcode.GetHashCode();
                }

                if(CompareAtPrice != null)
                {
                    hash ^= 397 * CompareAtPrice.GetHashCode();
                }

                if(Id != null)
                {
                    hash ^= 397 * Id.GetHashCode();
                }

                if(MediaSrc != null)
                {
                    foreach(global::System.String element in MediaSrc)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }

                if(InventoryPolicy.HasValue)
                {
                    hash ^= 397 * InventoryPolicy.GetHashCode();
                }

                if(InventoryQuantities != null)
                {
                    foreach(global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryLevelInput element in InventoryQuantities)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }

                if(QuantityAdjustments != null)
                {
                    foreach(global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryAdjustmentInput element in QuantityAdjustments)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }

                if(InventoryItem != null)
                {
                    hash ^= 397 * InventoryItem.GetHashCode();
                }

                if(MediaId != null)
                {
                    hash ^= 397 * MediaId.GetHashCode();
                }

                if(Metafields != null)
                {
                    foreach(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldInput element in Metafields)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }

                if(OptionValues != null)
                {
                    foreach(global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput element in OptionValues)
                    {
                        hash ^= 397 * element.GetHashCode();
                    }
                }

                if(Price != null)
                {
                    hash ^= 397 * Price.GetHashCode();
                }

                if(Taxable.HasValue)
                {
                    hash ^= 397 * Taxable.GetHashCode();
                }

                if(TaxCode != null)
                {
                    hash ^= 397 * TaxCode.GetHashCode();
                }

                if(UnitPriceMeasurement != null)
                {
                    hash ^= 397 * UnitPriceMeasurement.GetHashCode();
                }

                if(ShowUnitPrice.HasValue)
                {
                    hash ^= 397 * ShowUnitPrice.GetHashCode();
                }

                if(RequiresComponents.HasValue)
                {
                    hash ^= 397 * RequiresComponents.GetHashCode();
                }

                if(Published.HasValue)
                {
                    hash ^= 397 * Published.GetHashCode();
                }

                return hash;
            }
        }

        public global::System.String? Barcode
        {
            get
            {
                return _value_barcode;
            }
            set
            {
                _set_barcode = true;
                _value_barcode = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsBarcodeSet
            => _set_barcode;

        public global::System.String? CompareAtPrice
        {
            get
            {
                return _value_compareAtPrice;
            }
            set
            {
                _set_compareAtPrice = true;
                _value_compareAtPrice = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsCompareAtPriceSet
            => _set_compareAtPrice;

        public global::System.String? Id
        {
            get
            {
                return _value_id;
            }
            set
            {
                _set_id = true;
                _value_id = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsIdSet
            => _set_id;

        public global::System.Collections.Generic.IReadOnlyList<string>? MediaSrc
        {
            get
            {
                return _value_mediaSrc;
            }
            set
            {
                _set_mediaSrc = true;
                _value_mediaSrc = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsMediaSrcSet
            => _set_mediaSrc;

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy? InventoryPolicy
        {
            get
            {
                return _value_inventoryPolicy;
            }
            set
            {
                _set_inventoryPolicy = true;
                _value_inventoryPolicy = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsInventoryPolicySet
            => _set_inventoryPolicy;

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryLevelInput>? InventoryQuantities
        {
            get
            {
                return _value_inventoryQuantities;
            }
            set
            {
                _set_inventoryQuantities = true;
                _value_inventoryQuantities = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsInventoryQuantitiesSet
            => _set_inventoryQuantities;

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryAdjustmentInput>? QuantityAdjustments
        {
            get
            {
                return _value_quantityAdjustments;
            }
            set
            {
                _set_quantityAdjustments = true;
                _value_quantityAdjustments = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsQuantityAdjustmentsSet
            => _set_quantityAdjustments;

        public global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput? InventoryItem
        {
            get
            {
                return _value_inventoryItem;
            }
            set
            {
                _set_inventoryItem = true;
                _value_inventoryItem = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsInventoryItemSet
            => _set_inventoryItem;

        public global::System.String? MediaId
        {
            get
            {
                return _value_mediaId;
            }
            set
            {
                _set_mediaId = true;
                _value_mediaId = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsMediaIdSet
            => _set_mediaId;

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldInput>? Metafields
        {
            get
            {
                return _value_metafields;
            }
            set
            {
                _set_metafields = true;
                _value_metafields = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsMetafieldsSet
            => _set_metafields;

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput>? OptionValues
        {
            get
            {
                return _value_optionValues;
            }
            set
            {
                _set_optionValues = true;
                _value_optionValues = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsOptionValuesSet
            => _set_optionValues;

        public global::System.String? Price
        {
            get
            {
                return _value_price;
            }
            set
            {
                _set_price = true;
                _value_price = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsPriceSet
            => _set_price;

        public global::System.Boolean? Taxable
        {
            get
            {
                return _value_taxable;
            }
            set
            {
                _set_taxable = true;
                _value_taxable = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsTaxableSet
            => _set_taxable;

        public global::System.String? TaxCode
        {
            get
            {
                return _value_taxCode;
            }
            set
            {
                _set_taxCode = true;
                _value_taxCode = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsTaxCodeSet
            => _set_taxCode;

        public global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInput? UnitPriceMeasurement
        {
            get
            {
                return _value_unitPriceMeasurement;
            }
            set
            {
                _set_unitPriceMeasurement = true;
                _value_unitPriceMeasurement = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsUnitPriceMeasurementSet
            => _set_unitPriceMeasurement;

        public global::System.Boolean? ShowUnitPrice
        {
            get
            {
                return _value_showUnitPrice;
            }
            set
            {
                _set_showUnitPrice = true;
                _value_showUnitPrice = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsShowUnitPriceSet
            => _set_showUnitPrice;

        public global::System.Boolean? RequiresComponents
        {
            get
            {
                return _value_requiresComponents;
            }
            set
            {
                _set_requiresComponents = true;
                _value_requiresComponents = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsRequiresComponentsSet
            => _set_requiresComponents;

        public global::System.Boolean? Published
        {
            get
            {
                return _value_published;
            }
            set
            {
                _set_published = true;
                _value_published = value;
            }
        }
        bool IProductVariantsBulkInputInfo.IsPublishedSet
            => _set_published;
    }
}
