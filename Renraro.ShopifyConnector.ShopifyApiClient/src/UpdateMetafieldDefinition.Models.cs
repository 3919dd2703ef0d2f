/*
 * Holds the result of a metafield-definition update as immutable values with equality. The result
 * object wraps an optional update payload, and a separate class carries only the Id of the updated
 * definition. Each Equals first rejects null and mismatched runtime types, then compares fields.
 * Each GetHashCode starts from 5 and XORs in 397 times each field's hash, so objects that are
 * equal also hash equally. The empty interface near the end extends the user-error interface
 * without adding members.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMetafieldDefinitionResult
        : global::System.IEquatable<UpdateMetafieldDefinitionResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinitionResult
    {
        /// <summary>
        /// The payload may be null. Nothing is copied or validated here; the reference is kept for
        /// Equals and GetHashCode.
        /// </summary>
        public UpdateMetafieldDefinitionResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinition_MetafieldDefinitionUpdate? metafieldDefinitionUpdate
            )
        {
            MetafieldDefinitionUpdate = metafieldDefinitionUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinition_MetafieldDefinitionUpdate? MetafieldDefinitionUpdate { get; }

        public virtual bool Equals(UpdateMetafieldDefinitionResult? other)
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

            // If this payload is null and the other is not, both clauses are false and the result
            // is false. If this payload is non-null, the payload's own Equals decides and receives
            // the other payload even when that one is null.
            return
                ((MetafieldDefinitionUpdate is null && other.MetafieldDefinitionUpdate is null) || MetafieldDefinitionUpdate != null && MetafieldDefinitionUpdate.Equals(other.MetafieldDefinitionUpdate))
                ;
        }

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

            // The cast always succeeds, because the exact-type check just above has already
            // matched.
            return Equals((UpdateMetafieldDefinitionResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                if (MetafieldDefinitionUpdate != null)
                {
                    hash ^= 397 * MetafieldDefinitionUpdate.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_MetafieldDefinitionUpdatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinition_MetafieldDefinitionUpdate
    {
    }

    /// <summary>
    /// Represents the updated definition by its Id alone, so two instances are equal exactly when
    /// their Id strings are equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition_MetafieldDefinition
        : global::System.IEquatable<UpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition_MetafieldDefinition>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition
    {
        public UpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition_MetafieldDefinition(
            string id
            )
        {
            // Id must not be null: Equals and GetHashCode call methods on it directly.
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(UpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition_MetafieldDefinition? other)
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

            // string.Equals compares ordinally and is case-sensitive, so "Abc" and "abc" are
            // different definitions here.
            return
                Id.Equals(other.Id)
                ;
        }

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

            // Without this check, a subclass instance could pass the cast below and be compared as
            // if it were this type.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((UpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition_MetafieldDefinition)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Worked example: if Id.GetHashCode() returned 1, the hash would be 5 ^ 397 = 392.
                // The string hash is not stable across processes, so the hash must not be stored.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors_MetafieldDefinitionUpdateUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors
    {
    }
}
