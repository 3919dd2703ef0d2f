#nullable enable

using Renraro.ShopifyConnector.ShopifyApiClient;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.Design;
using StrawberryShake;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductVariantsBulkInputInputValueFormatter : IInputObjectFormatter
    {
        private IInputValueFormatter _stringFormatter = default!;
        private IInputValueFormatter _moneyFormatter = default!;
        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _productVariantInventoryPolicyFormatter = default!;
        private IInputValueFormatter _inventoryLevelInputFormatter = default!;
        private IInputValueFormatter _inventoryAdjustmentInputFormatter = default!;
        private IInputValueFormatter _inventoryItemInputFormatter = default!;
        private IInputValueFormatter _metafieldInputFormatter = default!;
        private IInputValueFormatter _variantOptionValueInputFormatter = default!;
        private IInputValueFormatter _booleanFormatter = default!;
        private IInputValueFormatter _unitPriceMeasurementInputFormatter = default!;

        public string TypeName => "ProductVariantsBulkInput";

        public void Initialize(ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _moneyFormatter = serializerResolver.GetInputValueFormatter("Money");
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _productVariantInventoryPolicyFormatter = serializerResolver.GetInputValueFormatter("ProductVariantInventoryPolicy");
            _inventoryLevelInputFormatter = serializerResolver.GetInputValueFormatter("InventoryLevelInput");
            _inventoryAdjustmentInputFormatter = serializerResolver.GetInputValueFormatter("InventoryAdjustmentInput");
            _inventoryItemInputFormatter = serializerResolver.GetInputValueFormatter("InventoryItemInput");
            _metafieldInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldInput");
            _variantOptionValueInputFormatter = serializerResolver.GetInputValueFormatter("VariantOptionValueInput");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            _unitPriceMeasurementInputFormatter = serializerResolver.GetInputValueFormatter("UnitPriceMeasurementInput");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not ProductVariantsBulkInput valueInstance || valueInstance is not State.IProductVariantsBulkInputInfo stateInfo)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var valueMap = new List<KeyValuePair<string, object?>>();

            if (stateInfo.IsBarcodeSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("barcode", FormatBarcode(valueInstance.Barcode)));
            }
            if (stateInfo.IsCompareAtPriceSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("compareAtPrice", FormatCompareAtPrice(valueInstance.CompareAtPrice)));
            }
            if (stateInfo.IsIdSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("id", FormatId(valueInstance.Id)));
            }
            if (stateInfo.IsMediaSrcSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("mediaSrc", FormatMediaSrc(valueInstance.MediaSrc)));
            }
            if (stateInfo.IsInventoryPolicySet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("inventoryPolicy", FormatInventoryPolicy(valueInstance.InventoryPolicy)));
            }
            if (stateInfo.IsInventoryQuantitiesSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("inventoryQuantities", FormatInventoryQuantities(valueInstance.InventoryQuantities)));
            }
            if (stateInfo.IsQuantityAdjustmentsSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("quantityAdjustments", FormatQuantityAdjustments(valueInstance.QuantityAdjustments)));
            }
            if (stateInfo.IsInventoryItemSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("inventoryItem", FormatInventoryItem(valueInstance.InventoryItem)));
            }
            if (stateInfo.IsMediaIdSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("mediaId", FormatMediaId(valueInstance.MediaId)));
            }
            if (stateInfo.IsMetafieldsSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("metafields", FormatMetafields(valueInstance.Metafields)));
            }
            if (stateInfo.IsOptionValuesSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("optionValues", FormatOptionValues(valueInstance.OptionValues)));
            }
            if (stateInfo.IsPriceSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("price", FormatPrice(valueInstance.Price)));
            }
            if (stateInfo.IsTaxableSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("taxable", FormatTaxable(valueInstance.Taxable)));
            }
            if (stateInfo.IsTaxCodeSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("taxCode", FormatTaxCode(valueInstance.TaxCode)));
            }
            if (stateInfo.IsUnitPriceMeasurementSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("unitPriceMeasurement", FormatUnitPriceMeasurement(valueInstance.UnitPriceMeasurement)));
            }
            if (stateInfo.IsShowUnitPriceSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("showUnitPrice", FormatShowUnitPrice(valueInstance.ShowUnitPrice)));
            }
            if (stateInfo.IsRequiresComponentsSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("requiresComponents", FormatRequiresComponents(valueInstance.RequiresComponents)));
            }
            if (stateInfo.IsPublishedSet)
            {
                valueMap.Add(new KeyValuePair<string, object?>("published", FormatPublished(valueInstance.Published)));
            }

            return valueMap;
        }

        private object? FormatBarcode(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = _stringFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatCompareAtPrice(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = _moneyFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatId(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = _iDFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatMediaSrc(global::System.Collections.Generic.IReadOnlyList<global::System.String>? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = new List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }

                var formatted_input_elm = _stringFormatter.Format(input_elm);
                formatted_input.Add(formatted_input_elm);
            }

            return formatted_input;
        }

        private object? FormatInventoryPolicy(global::Renraro.ShopifyConnector.ShopifyApiClient.ProductVariantInventoryPolicy? input)
        {
            if(!input.HasValue)
            {
                return input;
            }

            var formatted_input = _productVariantInventoryPolicyFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatInventoryQuantities(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryLevelInput>? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = new List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }

                var formatted_input_elm = _inventoryLevelInputFormatter.Format(input_elm);
                formatted_input.Add(formatted_input_elm);
            }

            return formatted_input;
        }

        private object? FormatQuantityAdjustments(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryAdjustmentInput>? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = new List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }

                var formatted_input_elm = _inventoryAdjustmentInputFormatter.Format(input_elm);
                formatted_input.Add(formatted_input_elm);
            }

            return formatted_input;
        }

        private object? FormatInventoryItem(global::Renraro.ShopifyConnector.ShopifyApiClient.InventoryItemInput? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = _inventoryItemInputFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatMediaId(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = _iDFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatMetafields(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldInput>? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = new List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }

                var formatted_input_elm = _metafieldInputFormatter.Format(input_elm);
                formatted_input.Add(formatted_input_elm);
            }

            return formatted_input;
        }

        private object? FormatOptionValues(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.VariantOptionValueInput>? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = new List<object>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }

                var formatted_input_elm = _variantOptionValueInputFormatter.Format(input_elm);
                formatted_input.Add(formatted_input_elm);
            }

            return formatted_input;
        }

        private object? FormatPrice(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = _moneyFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatTaxable(global::System.Boolean? input)
        {
            if(!input.HasValue)
            {
                return input;
            }

            var formatted_input = _booleanFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatTaxCode(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = _stringFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatUnitPriceMeasurement(global::Renraro.ShopifyConnector.ShopifyApiClient.UnitPriceMeasurementInput? input)
        {
            if (input is null)
            {
                return input;
            }

            var formatted_input = _unitPriceMeasurementInputFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatShowUnitPrice(global::System.Boolean? input)
        {
            if(!input.HasValue)
            {
                return input;
            }

            var formatted_input = _booleanFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatRequiresComponents(global::System.Boolean? input)
        {
            if(!input.HasValue)
            {
                return input;
            }

            var formatted_input = _booleanFormatter.Format(input);
            return formatted_input;
        }

        private object? FormatPublished(global::System.Boolean? input)
        {
            if(!input.HasValue)
            {
                return input;
            }

            var formatted_input = _booleanFormatter.Format(input);
            return formatted_input;
        }
    }
}
