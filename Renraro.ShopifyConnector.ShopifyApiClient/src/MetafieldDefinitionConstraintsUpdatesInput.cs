/*
 * Describes an update to one subtype of metafield definition constraints: a Key string plus a list
 * of constraint value changes, each with a flag that records assignment. Formatters read the flags
 * through IMetafieldDefinitionConstraintsUpdatesInputInfo. Equality compares the key and then the
 * list contents element by element through ComparisonHelper.SequenceEqual, and the hash folds in
 * every element.
 */
using System;
using System.Collections.Generic;
using StrawberryShake.Internal;
using System.CodeDom.Compiler;


namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionConstraintsUpdatesInput 
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintsUpdatesInputInfo
        , global::System.IEquatable<MetafieldDefinitionConstraintsUpdatesInput>
    {
        private global::System.String? _value_key;
        private bool _set_key;
        /// <summary>
        /// Has no initializer, so Values reads as null until it is assigned, despite its
        /// non-nullable declared type.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintValueUpdateInput> _value_values;
        private bool _set_values;

        /// <summary>
        /// Decides the subtype of the constraints to update.
        /// </summary>
        public global::System.String? Key
        {
            get
            {
                return _value_key;
            }
            set
            {
                _set_key = true;
                _value_key = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintsUpdatesInputInfo.IsKeySet => _set_key;

        /// <summary>
        /// An updated list of entries matching the specified constraint subtype. Use the null parameter to remove all entries for a constraint subtype.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintValueUpdateInput> Values
        {
            get
            {
                return _value_values;
            }
            set
            {
                // Assigning null still sets the flag, and the formatter then sends "values" as
                // null, which the summary describes as removing all entries for the subtype.
                _set_values = true;
                _value_values = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintsUpdatesInputInfo.IsValuesSet => _set_values;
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
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MetafieldDefinitionConstraintsUpdatesInput) obj);
        }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsUpdatesInput other)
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
            // Key uses string equality, with two nulls counting as equal; the list is compared by
            // its contents, not by reference.
            return (Key is null && other.Key is null|| Key is not null && Key.Equals(other.Key))
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Values, other.Values);
        }

        public override global::System.Int32 GetHashCode()
        {
            // Starts at 5, then XORs in 397 times the key's hash and 397 times each item's hash.
            // Because XOR ignores order, lists holding the same items in different orders hash
            // alike.
            global::System.Int32 hash = 5;
            if (Key is not null)
            {
                hash ^= (397 * Key.GetHashCode());
            }
            // A null list adds nothing, which leaves the hash the same as for an empty list.
            if (Values is not null)
            {
                foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintValueUpdateInput item in Values)
                {
                    hash ^= (397 * item.GetHashCode());
                }
            }
            return hash;
        }
    }
}
