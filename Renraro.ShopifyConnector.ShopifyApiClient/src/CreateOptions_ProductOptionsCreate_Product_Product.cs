/*
 * Represents the product returned after options are created, reduced to its list of options, with
 * value equality over that list. Equality and hashing both walk the options, and each option
 * contributes through its own Equals and GetHashCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using StrawberryShake;


// THIS FILE IS GENERATED, PLEASE DO NOT MODIFY.
#pragma warning disable
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateOptions_ProductOptionsCreate_Product_Product 
        : global::System.IEquatable<CreateOptions_ProductOptionsCreate_Product_Product>
        , ICreateOptions_ProductOptionsCreate_Product_Product
        , ICreateOptions_ProductOptionsCreate_Product
    {
        /// <summary>
        /// The options list is kept by reference exactly as passed, and later Equals and
        /// GetHashCode calls read it from there.
        /// </summary>
        public CreateOptions_ProductOptionsCreate_Product_Product(
            global::System.Collections.Generic.IReadOnlyList<ICreateOptions_ProductOptionsCreate_Product_Options> options)
        {
            Options = options;
        }

        public global::System.Collections.Generic.IReadOnlyList<ICreateOptions_ProductOptionsCreate_Product_Options> Options { get; }
        public virtual bool Equals(CreateOptions_ProductOptionsCreate_Product_Product? other)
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

            // Two products are equal when their option lists match element by element according to
            // the library helper; the list is the only member taking part.
            return global::StrawberryShake.Internal.ComparisonHelper
                .SequenceEqual(Options, other.Options);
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

            return Equals((CreateOptions_ProductOptionsCreate_Product_Product)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // With no options the loop adds nothing and the hash stays 5; one option gives 5 ^
                // (397 * its hash).
                var hash = 5;
                foreach (var item in Options)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
