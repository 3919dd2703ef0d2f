/*
 * Collects up to five metafield capability settings for an update request, each stored as a value
 * paired with a flag that records whether it was assigned. A formatter reads the flags through the
 * explicit IMetafieldCapabilityUpdateInputInfo members and sends only the assigned capabilities.
 * Leaving a property alone keeps it out of the request, while assigning null sends it as null.
 * Equals and GetHashCode compare the five values and ignore the flags.
 */
using System;
using System.CodeDom.Compiler;


namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MetafieldCapabilityUpdateInput 
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityUpdateInputInfo
        , global::System.IEquatable<MetafieldCapabilityUpdateInput>
    {
        /// <summary>
        /// Stays null and unflagged until SmartCollectionCondition is assigned; the same
        /// value-and-flag pairing repeats for the other four capabilities below.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilitySmartCollectionConditionInput? _value_smartCollectionCondition;
        private bool _set_smartCollectionCondition;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityAdminFilterableInput? _value_adminFilterable;
        private bool _set_adminFilterable;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUniqueValuesInput? _value_uniqueValues;
        private bool _set_uniqueValues;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityAnalyticsQueryableInput? _value_analyticsQueryable;
        private bool _set_analyticsQueryable;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityCartToOrderCopyableInput? _value_cartToOrderCopyable;
        private bool _set_cartToOrderCopyable;

        /// <summary>
        /// The value of the metafield capability that defines whether the metafield can be used as a smart collection condition.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilitySmartCollectionConditionInput? SmartCollectionCondition
        {
            get
            {
                return _value_smartCollectionCondition;
            }
            set
            {
                // The flag is raised before the value is stored and can never be cleared, so once
                // assigned, the field stays in the request even if it is later set back to null.
                _set_smartCollectionCondition = true;
                _value_smartCollectionCondition = value;
            }
        }

        /// <summary>
        /// Readable only after a cast to the info interface, which is how the capability formatter
        /// reaches it.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityUpdateInputInfo.IsSmartCollectionConditionSet => _set_smartCollectionCondition;

        /// <summary>
        /// The value of the metafield capability that defines whether the metafield can be used as a filter on the Shopify admin.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityAdminFilterableInput? AdminFilterable
        {
            get
            {
                return _value_adminFilterable;
            }
            set
            {
                // The same rule as the other setters applies: assigning null still marks
                // AdminFilterable as set.
                _set_adminFilterable = true;
                _value_adminFilterable = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityUpdateInputInfo.IsAdminFilterableSet => _set_adminFilterable;

        /// <summary>
        /// The value of the metafield capability that defines whether the metafield can be used to filter across a list of resources by its value.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUniqueValuesInput? UniqueValues
        {
            get
            {
                return _value_uniqueValues;
            }
            set
            {
                _set_uniqueValues = true;
                _value_uniqueValues = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityUpdateInputInfo.IsUniqueValuesSet => _set_uniqueValues;

        /// <summary>
        /// The value of the metafield capability that defines whether the metafield can be used in Shopify analytics queries.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityAnalyticsQueryableInput? AnalyticsQueryable
        {
            get
            {
                return _value_analyticsQueryable;
            }
            set
            {
                _set_analyticsQueryable = true;
                _value_analyticsQueryable = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityUpdateInputInfo.IsAnalyticsQueryableSet => _set_analyticsQueryable;

        /// <summary>
        /// The value of the metafield capability that defines whether the metafield can be copied when a customer creates an order from a previous order via the cart.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityCartToOrderCopyableInput? CartToOrderCopyable
        {
            get
            {
                return _value_cartToOrderCopyable;
            }
            set
            {
                // All five setters behave alike. Adding a capability needs a value field, a flag,
                // a setter that raises the flag and a matching Is...Set member; without these, the
                // formatter cannot tell that the capability was assigned.
                _set_cartToOrderCopyable = true;
                _value_cartToOrderCopyable = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldCapabilityUpdateInputInfo.IsCartToOrderCopyableSet => _set_cartToOrderCopyable;
        public override bool Equals(global::System.Object obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (object.ReferenceEquals(this, obj))
            {
                return true;
            }
            // The exact runtime type is required, so a subclass instance never compares equal to
            // an instance of this class.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            // This cast cannot fail because the type check above has already matched.
            return Equals((MetafieldCapabilityUpdateInput) obj);
        }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityUpdateInput other)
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
            // Each pair counts as equal when both values are null, or when this side's Equals
            // accepts the other side's value. A null on only one side makes the instances differ,
            // and the capability types' own Equals decides every other case.
            return (SmartCollectionCondition is null && other.SmartCollectionCondition is null|| SmartCollectionCondition is not null && SmartCollectionCondition.Equals(other.SmartCollectionCondition))
                && (AdminFilterable is null && other.AdminFilterable is null|| AdminFilterable is not null && AdminFilterable.Equals(other.AdminFilterable))
                && (UniqueValues is null && other.UniqueValues is null|| UniqueValues is not null && UniqueValues.Equals(other.UniqueValues))
                && (AnalyticsQueryable is null && other.AnalyticsQueryable is null|| AnalyticsQueryable is not null && AnalyticsQueryable.Equals(other.AnalyticsQueryable))
                && (CartToOrderCopyable is null && other.CartToOrderCopyable is null|| CartToOrderCopyable is not null && CartToOrderCopyable.Equals(other.CartToOrderCopyable));
        }

        public override global::System.Int32 GetHashCode()
        {
            // Each non-null capability XORs 397 times its hash onto a seed of 5. With all five
            // values null the hash is 5, the same as for a freshly created instance.
            global::System.Int32 hash = 5;
            if (SmartCollectionCondition is not null)
            {
                hash ^= (397 * SmartCollectionCondition.GetHashCode());
            }
            if (AdminFilterable is not null)
            {
                hash ^= (397 * AdminFilterable.GetHashCode());
            }
            if (UniqueValues is not null)
            {
                hash ^= (397 * UniqueValues.GetHashCode());
            }
            if (AnalyticsQueryable is not null)
            {
                hash ^= (397 * AnalyticsQueryable.GetHashCode());
            }
            if (CartToOrderCopyable is not null)
            {
                hash ^= (397 * CartToOrderCopyable.GetHashCode());
            }
            return hash;
        }
    }
}
