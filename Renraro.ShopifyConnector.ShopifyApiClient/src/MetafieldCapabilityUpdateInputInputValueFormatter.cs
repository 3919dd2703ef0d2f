/*
 * Converts a MetafieldCapabilityUpdateInput into an ordered list of field-name/value pairs for the
 * GraphQL request. Each capability is handed to a formatter resolved by its input type name, so
 * Initialize must run before Format to put the five delegates in place. Format emits only the
 * capabilities whose set flag is true, in a fixed order. Each private helper passes null through
 * unchanged and hands any other value to its delegate.
 */
using System;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Internal;
using System.Collections.Generic;
using System.CodeDom.Compiler;


namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityUpdateInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// All five fields are null until Initialize fills them by name from the resolver.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilitySmartCollectionConditionInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilityAdminFilterableInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilityUniqueValuesInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilityAnalyticsQueryableInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilityCartToOrderCopyableInputFormatter = default!;

        /// <summary>
        /// The name that a resolver lookup uses for this input object type.
        /// </summary>
        public string TypeName => "MetafieldCapabilityUpdateInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Each lookup uses the capability's input type name, and the resolver supplies
            // whatever formatter it holds under that name.
            _metafieldCapabilitySmartCollectionConditionInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldCapabilitySmartCollectionConditionInput");
            _metafieldCapabilityAdminFilterableInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldCapabilityAdminFilterableInput");
            _metafieldCapabilityUniqueValuesInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldCapabilityUniqueValuesInput");
            _metafieldCapabilityAnalyticsQueryableInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldCapabilityAnalyticsQueryableInput");
            _metafieldCapabilityCartToOrderCopyableInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldCapabilityCartToOrderCopyableInput");
        }

        /// <inheritdoc />
        public object? Format(
            object? runtimeValue)
        {
            // A null input object formats to null rather than to an empty list.
            if (runtimeValue is null)
            {
                return null;
            }

            // Both patterns bind the same object: one gives access to the values, the other to the
            // set flags that the class exposes only through the info interface.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUpdateInput typedRuntimeValue ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityUpdateInputInfo info)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            // For example, with only AdminFilterable assigned a non-null value, the result holds
            // one pair: "adminFilterable" with the delegate's output. With nothing assigned, the
            // result is an empty list.
            var fieldList = new List<KeyValuePair<string, object?>>();
            
            if (info.IsSmartCollectionConditionSet)
            {
                // The order of the pairs follows these checks, not the order in which the
                // properties were assigned.
                fieldList.Add(new KeyValuePair<string, object?>("smartCollectionCondition", this.FormatSmartCollectionCondition(typedRuntimeValue.SmartCollectionCondition)));
            }

            if (info.IsAdminFilterableSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("adminFilterable", this.FormatAdminFilterable(typedRuntimeValue.AdminFilterable)));
            }

            if (info.IsUniqueValuesSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("uniqueValues", this.FormatUniqueValues(typedRuntimeValue.UniqueValues)));
            }

            if (info.IsAnalyticsQueryableSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("analyticsQueryable", this.FormatAnalyticsQueryable(typedRuntimeValue.AnalyticsQueryable)));
            }

            if (info.IsCartToOrderCopyableSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("cartToOrderCopyable", this.FormatCartToOrderCopyable(typedRuntimeValue.CartToOrderCopyable)));
            }

            return fieldList;
        }

        /// <summary>
        /// A capability explicitly set to null comes back as null, so its pair is still added and
        /// the field is sent as an explicit null; the delegate never receives null.
        /// </summary>
        private object? FormatSmartCollectionCondition(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilitySmartCollectionConditionInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _metafieldCapabilitySmartCollectionConditionInputFormatter.Format(input);
        }

        /// <summary>
        /// Uses the same null pass-through as the helper above; only the delegate differs.
        /// </summary>
        private object? FormatAdminFilterable(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityAdminFilterableInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _metafieldCapabilityAdminFilterableInputFormatter.Format(input);
        }

        private object? FormatUniqueValues(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUniqueValuesInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _metafieldCapabilityUniqueValuesInputFormatter.Format(input);
        }

        private object? FormatAnalyticsQueryable(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityAnalyticsQueryableInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _metafieldCapabilityAnalyticsQueryableInputFormatter.Format(input);
        }

        private object? FormatCartToOrderCopyable(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityCartToOrderCopyableInput? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _metafieldCapabilityCartToOrderCopyableInputFormatter.Format(input);
        }
    }
}
