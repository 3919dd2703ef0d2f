/*
 * Immutable result models for creating product options. CreateOptionsResult wraps one
 * ProductOptionsCreate payload, and the option class carries the Id, Name and Position of one
 * option. Each class first rejects null and different runtime types, then compares its fields. The
 * matching hash XORs 397 times each field's hash into a seed of 5. The result's equality and hash
 * defer to the payload object, so they depend on that object's own implementation. The three
 * interfaces declared here add no members of their own.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Wrapper whose single read-only property is set in the constructor, so its equality and hash
    /// cannot change after construction.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateOptionsResult
        : IEquatable<CreateOptionsResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptionsResult
    {
        public CreateOptionsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate productOptionsCreate
            )
        {
            ProductOptionsCreate = productOptionsCreate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate ProductOptionsCreate { get; }
        /// <summary>
        /// Checks run cheapest first: null, then the same reference, then the exact runtime type.
        /// Only then are the payloads compared.
        /// </summary>
        public virtual bool Equals(CreateOptionsResult? other)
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

            return
                ProductOptionsCreate.Equals(other.ProductOptionsCreate)
                ;
        }

        /// <summary>
        /// The object overload returns early on null, reference and type mismatches, so the cast to
        /// CreateOptionsResult is valid whenever it is reached.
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

            return Equals((CreateOptionsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * ProductOptionsCreate.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateOptions_ProductOptionsCreate_ProductOptionsCreatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateOptions_ProductOptionsCreate_Product_Product
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateOptions_ProductOptionsCreate_UserErrors_ProductOptionsCreateUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_UserErrors
    {
    }

    /// <summary>
    /// One option with its Id, Name and Position; all three must match for two instances to be
    /// equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateOptions_ProductOptionsCreate_Product_Options_ProductOption
        : IEquatable<CreateOptions_ProductOptionsCreate_Product_Options_ProductOption>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateOptions_ProductOptionsCreate_Product_Options
    {
        public CreateOptions_ProductOptionsCreate_Product_Options_ProductOption(
            string id
            , string name
            , int position
            )
        {
            Id = id;
            Name = name;
            Position = position;
        }

        public string Id { get; }
        public string Name { get; }
        public int Position { get; }
        public virtual bool Equals(CreateOptions_ProductOptionsCreate_Product_Options_ProductOption? other)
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

            // The && chain stops at the first mismatch, so Name is not compared when the ids
            // already differ. object.Equals boxes the two ints and compares their values, so
            // Position 1 matches Position 1.
            return
                Id.Equals(other.Id) &&
                Name.Equals(other.Name) &&
                object.Equals(Position, other.Position)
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

            return Equals((CreateOptions_ProductOptionsCreate_Product_Options_ProductOption)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Each field is folded in with XOR. For example, field hashes of 1, 2 and 3 give 5
                // ^ 397 ^ 794 ^ 1191 = 1589.
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();
                hash ^= 397 * Name.GetHashCode();
                // An int hashes to its own value, so a Position of 3 contributes 397 * 3 = 1191.
                hash ^= 397 * Position.GetHashCode();

                // Every field hashed here is also compared in Equals, so equal instances always
                // produce equal hashes and dictionary and set lookups stay consistent.
                return hash;
            }
        }
    }
}
