/*
 * Models the payload of a metafield definition creation: the created definition, which may be
 * null, and the list of user errors. Equality is structural and recursive. It delegates to the
 * created definition's own Equals and compares the error lists item by item through the library
 * helper. GetHashCode mirrors this by mixing in the definition's hash when one is present, then
 * each error's hash. Because both members are interface types, the result depends on how the
 * concrete classes behind them implement Equals and GetHashCode.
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
    public class CreateMetafieldDefinition_MetafieldDefinitionCreate_MetafieldDefinitionCreatePayload 
        : global::System.IEquatable<CreateMetafieldDefinition_MetafieldDefinitionCreate_MetafieldDefinitionCreatePayload>
        , ICreateMetafieldDefinition_MetafieldDefinitionCreate_MetafieldDefinitionCreatePayload
        , ICreateMetafieldDefinition_MetafieldDefinitionCreate
    {
        public CreateMetafieldDefinition_MetafieldDefinitionCreate_MetafieldDefinitionCreatePayload(
            ICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition createdDefinition, 
            global::System.Collections.Generic.IReadOnlyList<ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors> userErrors)
        {
            CreatedDefinition = createdDefinition;
            UserErrors = userErrors;
        }

        public ICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition CreatedDefinition { get; }
        public global::System.Collections.Generic.IReadOnlyList<ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors> UserErrors { get; }
        public virtual bool Equals(CreateMetafieldDefinition_MetafieldDefinitionCreate_MetafieldDefinitionCreatePayload? other)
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

            // && binds tighter than ||, so this reads as either both definitions are null, or this
            // one is non-null and equal to the other. The case where this one is non-null and the
            // other is null is left to the definition's own Equals.
            return
                (CreatedDefinition is null && other.CreatedDefinition is null ||
                CreatedDefinition is not null && CreatedDefinition.Equals(other.CreatedDefinition)) &&

                global::StrawberryShake.Internal.ComparisonHelper
                    .SequenceEqual(UserErrors, other.UserErrors);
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

            return Equals((CreateMetafieldDefinition_MetafieldDefinitionCreate_MetafieldDefinitionCreatePayload)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // A null definition adds nothing, so a payload with no definition hashes as 5
                // combined with its errors only.
                if (CreatedDefinition is not null)
                {
                    hash ^= 397 * CreatedDefinition.GetHashCode();
                }

                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
