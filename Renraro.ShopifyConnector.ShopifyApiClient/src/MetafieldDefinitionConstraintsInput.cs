/*
 * Represents a metafield definition constraint as a key string plus a list of string values. Each
 * property is paired with a flag recording whether it was assigned.
 * MetafieldDefinitionConstraintsInputInputValueFormatter reads those flags through the explicit
 * IMetafieldDefinitionConstraintsInputInfo members to decide which fields to emit. Equality
 * compares the key and the value sequence, and ignores the flags.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionConstraintsInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintsInputInfo
        , global::System.IEquatable<MetafieldDefinitionConstraintsInput>
    {
        /// <summary>
        /// Each value field is paired with a set flag. The flag becomes true on the first
        /// assignment, including an assignment of null, and it is never reset.
        /// </summary>
        private global::System.String _value_key;
        private global::System.Boolean _set_key;
        private global::System.Collections.Generic.IReadOnlyList<global::System.String?> _value_values;
        private global::System.Boolean _set_values;

        /// <inheritdoc cref="object.Equals(object?)" />
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((MetafieldDefinitionConstraintsInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldDefinitionConstraintsInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            // Key is compared with string equality, and Values element by element through
            // StrawberryShake's ComparisonHelper.SequenceEqual.
            return Key.Equals(other.Key) && StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Values,other.Values);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // The seed is 5, and Key and then each element of Values are folded in as hashCode
                // ^ (397 * h). Because XOR is order-independent and every term uses the same
                // multiplier, reordering Values does not change the hash. A string appearing twice
                // cancels itself out: for Values ["x", "x"] the two terms XOR to zero, leaving
                // only the Key contribution.
                var hashCode = 5;
                hashCode = hashCode ^ 397 * Key.GetHashCode();
                foreach (var value in Values)
                {
                    hashCode = hashCode ^ 397 * value.GetHashCode();
                }

                return hashCode;
            }
        }

        /// <summary>
        /// Key of the constraint.
        /// </summary>
        public global::System.String Key
        {
            get
            {
                return _value_key;
            }
            set
            {
                // Assigning any value, including null, marks Key as set, so the formatter will
                // emit it and will then reject a null value.
                _set_key = true;
                _value_key = value;
            }
        }

        /// <summary>
        /// Reachable only through the Info interface, which the formatter pattern-matches on.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintsInputInfo.IsKeySet
        {
            get
            {
                return _set_key;
            }
        }

        /// <summary>
        /// Full list of unique constraint values for the definition. For example, if the constraint key is `category`,
        /// then these values would specify which categories are supported.
        ///
        /// For a complete list of supported constraint keys and corresponding values, refer to
        /// [Metafield definition constraints](https://shopify.dev/apps/metafields/definitions/constraints#constraints-0-2).
        ///
        /// If empty, then all possible values are supported.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::System.String?> Values
        {
            get
            {
                return _value_values;
            }
            set
            {
                _set_values = true;
                _value_values = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintsInputInfo.IsValuesSet
        {
            get
            {
                return _set_values;
            }
        }
    }
}
