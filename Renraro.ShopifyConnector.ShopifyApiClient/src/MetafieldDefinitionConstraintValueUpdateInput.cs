/*
 * Holds one constraint value change made up of optional Create and Delete strings. Each string is
 * tracked by a flag that its setter raises on any assignment, null included. The flags are exposed
 * only through IMetafieldDefinitionConstraintValueUpdateInputInfo, so a formatter can tell an
 * unassigned string from one set to null. Equality and hashing use the two strings alone.
 */
using System;
using System.CodeDom.Compiler;


namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionConstraintValueUpdateInput 
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintValueUpdateInputInfo
        , global::System.IEquatable<MetafieldDefinitionConstraintValueUpdateInput>
    {
        private global::System.String? _value_create;
        private bool _set_create;
        private global::System.String? _value_delete;
        private bool _set_delete;

        /// <summary>
        /// The metafield constraint to create.
        /// </summary>
        public global::System.String? Create
        {
            get
            {
                return _value_create;
            }
            set
            {
                // Assigning null here still marks Create as set, so the field is sent as null
                // rather than left out.
                _set_create = true;
                _value_create = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintValueUpdateInputInfo.IsCreateSet => _set_create;

        /// <summary>
        /// The metafield constraint to delete.
        /// </summary>
        public global::System.String? Delete
        {
            get
            {
                return _value_delete;
            }
            set
            {
                _set_delete = true;
                _value_delete = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintValueUpdateInputInfo.IsDeleteSet => _set_delete;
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
            // The exact type must match, so derived instances never compare equal.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((MetafieldDefinitionConstraintValueUpdateInput) obj);
        }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintValueUpdateInput other)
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
            // The strings are compared with string Equals, which is ordinal and case-sensitive,
            // and two nulls count as equal.
            return (Create is null && other.Create is null|| Create is not null && Create.Equals(other.Create))
                && (Delete is null && other.Delete is null|| Delete is not null && Delete.Equals(other.Delete));
        }

        public override global::System.Int32 GetHashCode()
        {
            // Seeds with 5 and XORs in 397 times the hash of each non-null string. String hashes
            // can differ between process runs, so the result is suitable only for in-memory use.
            global::System.Int32 hash = 5;
            if (Create is not null)
            {
                hash ^= (397 * Create.GetHashCode());
            }
            if (Delete is not null)
            {
                hash ^= (397 * Delete.GetHashCode());
            }
            return hash;
        }
    }
}
