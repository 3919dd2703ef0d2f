/*
 * Holds the three optional access settings of a metafield (admin, storefront, customer account) as
 * nullable values, and records separately whether each one was ever assigned. The assignment flags
 * are exposed only through the explicit IMetafieldAccessInputInfo members.
 * MetafieldAccessInputInputValueFormatter reads them to decide which keys to emit. Equality and
 * hashing look only at the values, not at the flags, so an unassigned field and a field explicitly
 * set to null compare equal.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldAccessInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessInputInfo
        , global::System.IEquatable<MetafieldAccessInput>
    {
        /// <summary>
        /// Each value field is paired with a set flag. The flag stays false until the property
        /// setter runs, even if the setter is given null. That is what lets the formatter tell
        /// "omit this key" apart from "send an explicit null".
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput? _value_admin;
        private global::System.Boolean _set_admin;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput? _value_storefront;
        private global::System.Boolean _set_storefront;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput? _value_customerAccount;
        private global::System.Boolean _set_customerAccount;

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

            // Compares exact runtime types, so an instance of a derived class is never equal to a
            // base instance, even with identical values.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            // The cast cannot fail here because the GetType check above has already matched the
            // type.
            return Equals((MetafieldAccessInput)obj);
        }

        /// <inheritdoc />
        public virtual bool Equals(MetafieldAccessInput? other)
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

            // Each field is skipped when neither side has a value. If either side has one, this
            // side must have a value and it must equal the other's, otherwise the method returns
            // false. The set flags are not compared.
            if (Admin.HasValue || other.Admin.HasValue)
            {
                if (Admin.HasValue && Admin!.Equals(other.Admin)) {}
                else
                {
                    return false;
                }
            }

            if (Storefront.HasValue || other.Storefront.HasValue)
            {
                if (Storefront.HasValue && Storefront!.Equals(other.Storefront)) {}
                else
                {
                    return false;
                }
            }

            if (CustomerAccount.HasValue || other.CustomerAccount.HasValue)
            {
                if (CustomerAccount.HasValue && CustomerAccount!.Equals(other.CustomerAccount)) {}
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <inheritdoc />
        public override int GetHashCode()
        {
            // Overflow in the multiplications wraps silently instead of throwing, because of the
            // unchecked block.
            unchecked
            {
                // The seed is 5, and each present field is folded in as hashCode ^ (397 *
                // fieldHash), since multiplication binds tighter than XOR. For example, if only
                // Admin has a value and its hash is 3, the result is 5 ^ 1191 = 1186. Absent
                // fields are skipped, which matches Equals treating two nulls as equal.
                var hashCode = 5;
                if (Admin.HasValue)
                {
                    hashCode = hashCode ^ 397 * Admin.GetHashCode();
                }

                if (Storefront.HasValue)
                {
                    hashCode = hashCode ^ 397 * Storefront.GetHashCode();
                }

                if (CustomerAccount.HasValue)
                {
                    hashCode = hashCode ^ 397 * CustomerAccount.GetHashCode();
                }


                return hashCode;
            }
        }

        /// <summary>
        /// The Admin API access setting for the metafield.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput? Admin
        {
            get
            {
                return _value_admin;
            }
            set
            {
                // The flag is set before the value is stored, and assigning null still marks the
                // field as set. The class provides no way to clear the flag again.
                _set_admin = true;
                _value_admin = value;
            }
        }

        /// <summary>
        /// This member is only reachable through the IMetafieldAccessInputInfo interface, which is
        /// how the formatter queries it.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessInputInfo.IsAdminSet
        {
            get
            {
                return _set_admin;
            }
        }

        /// <summary>
        /// The Storefront API access setting for the metafield.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput? Storefront
        {
            get
            {
                return _value_storefront;
            }
            set
            {
                _set_storefront = true;
                _value_storefront = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessInputInfo.IsStorefrontSet
        {
            get
            {
                return _set_storefront;
            }
        }

        /// <summary>
        /// The Customer Account API access setting for the metafield.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput? CustomerAccount
        {
            get
            {
                return _value_customerAccount;
            }
            set
            {
                _set_customerAccount = true;
                _value_customerAccount = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessInputInfo.IsCustomerAccountSet
        {
            get
            {
                return _set_customerAccount;
            }
        }
    }
}
