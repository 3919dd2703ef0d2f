/*
 * Immutable result models for creating a metafield definition. CreateMetafieldDefinitionResult
 * holds one MetafieldDefinitionCreate payload through its interface, and the created-definition
 * class holds only an Id string. Both classes use value equality, so two separate instances built
 * from the same data compare equal and hash alike. Equality goes down the tree: the result
 * compares its payload using that payload's own Equals, so the outcome depends on how the
 * payload's concrete type defines equality. The two payload interfaces declared here only extend
 * other interfaces and add no members of their own.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Value object exposing a single payload that is set once in the constructor and never
    /// reassigned, so the hash stays the same while the instance sits in a dictionary or set.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateMetafieldDefinitionResult
        : IEquatable<CreateMetafieldDefinitionResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinitionResult
    {
        public CreateMetafieldDefinitionResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate metafieldDefinitionCreate
            )
        {
            MetafieldDefinitionCreate = metafieldDefinitionCreate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate MetafieldDefinitionCreate { get; }
        /// <summary>
        /// Typed equality checks in order: null gives false, the same reference gives true, and a
        /// different runtime type gives false. A subclass instance therefore never equals an
        /// instance of this class, even with an equal payload. Only after these checks are the
        /// payloads compared.
        /// </summary>
        public virtual bool Equals(CreateMetafieldDefinitionResult? other)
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

            // Two results are equal exactly when their payload objects report each other equal.
            return
                MetafieldDefinitionCreate.Equals(other.MetafieldDefinitionCreate)
                ;
        }

        /// <summary>
        /// Repeats the null, reference and type checks so the cast below cannot fail, then defers
        /// to the typed overload so both paths give the same answer.
        /// </summary>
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

            return Equals((CreateMetafieldDefinitionResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap around instead of throwing when the
            // project builds with overflow checking on. Starting from the seed 5, a payload hash
            // of 1 gives 5 ^ 397 = 392.
            unchecked
            {
                var hash = 5;

                hash ^= 397 * MetafieldDefinitionCreate.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMetafieldDefinition_MetafieldDefinitionCreate_MetafieldDefinitionCreatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors_MetafieldDefinitionCreateUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors
    {
    }

    /// <summary>
    /// Holds only the Id string of the created definition, so equality and hashing depend on that
    /// string alone.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition_MetafieldDefinition
        : IEquatable<CreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition_MetafieldDefinition>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition
    {
        public CreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition_MetafieldDefinition(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition_MetafieldDefinition? other)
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

            // string.Equals is ordinal and case-sensitive here, so ids that differ only in letter
            // case are not equal.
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

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((CreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition_MetafieldDefinition)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // Uses the same scheme as the result class: 5 XOR (397 times the Id's hash), wrapping
            // on overflow.
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }
}
