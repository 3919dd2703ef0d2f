/*
 * Represents one product option: its identifier, name, numeric position and list of option values,
 * all fixed in the constructor. It implements IGetProduct_Product_Options, the element type of
 * GetProduct_Product_Product.Options, so a product's equality and hash run through each option.
 * Equality compares the three plain fields first and then the value lists through the library's
 * SequenceEqual helper; the hash mixes all four.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class GetProduct_Product_Options_ProductOption
        : global::System.IEquatable<GetProduct_Product_Options_ProductOption>
        , IGetProduct_Product_Options_ProductOption
        , IGetProduct_Product_Options
    {
        /// <summary>
        /// The optionValues list is stored as passed, not copied.
        /// </summary>
        public GetProduct_Product_Options_ProductOption(
            global::System.String id,
            global::System.String name,
            global::System.Int32 position,
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options_OptionValues> optionValues)
        {
            Id = id;
            Name = name;
            Position = position;
            OptionValues = optionValues;
        }
        
        public global::System.String Id { get; }

        public global::System.String Name { get; }

        public global::System.Int32 Position { get; }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IGetProduct_Product_Options_OptionValues> OptionValues { get; }

        public virtual global::System.Boolean Equals(GetProduct_Product_Options_ProductOption? other)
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

            // Id and Name are compared as ordinal strings and Position as an integer. The list
            // comparison runs only if those three match.
            return Id.Equals(other.Id) &&
                Name.Equals(other.Name) &&
                Position.Equals(other.Position) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(
                    OptionValues, other.OptionValues);
        }

        public override global::System.Boolean Equals(global::System.Object? obj)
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

            return Equals((GetProduct_Product_Options_ProductOption)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("", "RECS0025")]
        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Int32's hash is the value itself, so position 2 adds 397 × 2 = 794 by XOR.
                int hashCode = 5;

                hashCode ^= 397 * Id.GetHashCode();
                hashCode ^= 397 * Name.GetHashCode();
                hashCode ^= 397 * Position.GetHashCode();

                // Option values are XORed in one by one, so their order does not affect the hash,
                // and two values with equal hashes cancel each other.
                foreach (var item in OptionValues)
                {
                    hashCode ^= 397 * item.GetHashCode();
                }

                return hashCode;
            }
        }
    }
}
