/*
 * Holds the admin, storefront and customer-account access settings for a metafield update, and
 * records for each one whether the caller assigned it. Each setter raises a private flag even when
 * the value is null. The flags are readable only through the explicit
 * IMetafieldAccessUpdateInputInfo members, which a formatter uses to decide which fields to send.
 * Equality and hashing look at the values alone, so the flags never affect them.
 */
using System;
using System.CodeDom.Compiler;


namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MetafieldAccessUpdateInput 
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessUpdateInputInfo
        , global::System.IEquatable<MetafieldAccessUpdateInput>
    {
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput? _value_admin;
        /// <summary>
        /// Becomes true once Admin is assigned, including an assignment of null, and is never
        /// reset.
        /// </summary>
        private bool _set_admin;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldStorefrontAccessInput? _value_storefront;
        private bool _set_storefront;
        private global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCustomerAccountAccessInput? _value_customerAccount;
        private bool _set_customerAccount;

        /// <summary>
        /// Defines the level of admin access for the metafield.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAdminAccessInput? Admin
        {
            get
            {
                return _value_admin;
            }
            set
            {
                // The flag is raised whatever the value is, so an explicit null stays distinct
                // from leaving the field out.
                _set_admin = true;
                _value_admin = value;
            }
        }

        /// <summary>
        /// The explicit implementation hides the flag from ordinary callers; it is visible only
        /// through the info interface.
        /// </summary>
        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessUpdateInputInfo.IsAdminSet => _set_admin;

        /// <summary>
        /// Defines the level of Storefront API access for the metafield.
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

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessUpdateInputInfo.IsStorefrontSet => _set_storefront;

        /// <summary>
        /// Defines the level of Customer Account API access for the metafield.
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

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldAccessUpdateInputInfo.IsCustomerAccountSet => _set_customerAccount;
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
            // Because the exact runtime types must match, an instance of a derived class never
            // equals a base instance, even when the values are equal.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MetafieldAccessUpdateInput) obj);
        }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessUpdateInput other)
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
            // The three access types are nullable value types, so absence is tested with HasValue,
            // and two unset properties count as equal. An instance whose Admin was never set
            // therefore equals one whose Admin was set to null, even though a formatter would send
            // the field only for the second.
            return (Admin.HasValue is false && other.Admin.HasValue is false || Admin.HasValue && Admin.Equals(other.Admin))
                && (Storefront.HasValue is false && other.Storefront.HasValue is false || Storefront.HasValue && Storefront.Equals(other.Storefront))
                && (CustomerAccount.HasValue is false && other.CustomerAccount.HasValue is false || CustomerAccount.HasValue && CustomerAccount.Equals(other.CustomerAccount));
        }

        public override global::System.Int32 GetHashCode()
        {
            // Starts at 5 and XORs in 397 times the hash of each present value. For example, one
            // present value hashing to 2 gives 5 ^ 794 = 799. The multiplication wraps in the
            // default unchecked context, and XOR makes the result independent of the order of the
            // fields.
            global::System.Int32 hash = 5;
            if (Admin.HasValue)
            {
                hash ^= (397 * Admin.GetHashCode());
            }
            if (Storefront.HasValue)
            {
                hash ^= (397 * Storefront.GetHashCode());
            }
            if (CustomerAccount.HasValue)
            {
                hash ^= (397 * CustomerAccount.GetHashCode());
            }
            return hash;
        }
    }
}
