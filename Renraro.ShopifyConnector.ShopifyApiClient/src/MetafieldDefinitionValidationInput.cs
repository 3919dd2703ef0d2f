/*
 * Holds one metafield definition validation as a name/value string pair. Each property carries a
 * flag recording whether it was assigned. MetafieldDefinitionValidationInputInputValueFormatter
 * reads those flags through the explicit IMetafieldDefinitionValidationInputInfo members to choose
 * which fields to emit. Equality and hashing use only the two strings.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionValidationInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionValidationInputInfo
        , global::System.IEquatable<MetafieldDefinitionValidationInput>
    {
        /// <summary>
        /// Each string is paired with a set flag. The flag flips to true on the first assignment,
        /// including an assignment of null, and it is never cleared.
        /// </summary>
        private global::System.String _value_name;
        private global::System.Boolean _set_name;
        private global::System.String _value_value;
        private global::System.Boolean _set_value;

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

            // Exact runtime types must match, so derived instances are never equal to base
            // instances.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((MetafieldDefinitionValidationInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldDefinitionValidationInput? other)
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

            // Both strings are compared with string equality, and the set flags are ignored.
            return Name.Equals(other.Name) && Value.Equals(other.Value);
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is (5 ^ 397*h(Name)) ^ 397*h(Value), with wraparound allowed by the
                // unchecked block. Because XOR is commutative and both terms share the multiplier,
                // swapping the two strings gives the same hash. Equals still tells such instances
                // apart.
                var hashCode = 5;
                hashCode = hashCode ^ 397 * Name.GetHashCode();
                hashCode = hashCode ^ 397 * Value.GetHashCode();

                return hashCode;
            }
        }

        /// <summary>
        /// The name of the validation. This is a free-form string.
        /// </summary>
        public global::System.String Name
        {
            get
            {
                return _value_name;
            }
            set
            {
                // Setting Name, even to null, marks it as set. The formatter then emits it, or
                // throws if it is null.
                _set_name = true;
                _value_name = value;
            }
        }

        /// <summary>
        /// Reachable only through the Info interface, which the formatter pattern-matches on.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionValidationInputInfo.IsNameSet
        {
            get
            {
                return _set_name;
            }
        }

        /// <summary>
        /// The value of the validation. This is a JSON-encoded string. The format depends on the metafield
        /// definition type, and the validation name.
        /// </summary>
        public global::System.String Value
        {
            get
            {
                return _value_value;
            }
            set
            {
                _set_value = true;
                _value_value = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionValidationInputInfo.IsValueSet
        {
            get
            {
                return _set_value;
            }
        }
    }
}
