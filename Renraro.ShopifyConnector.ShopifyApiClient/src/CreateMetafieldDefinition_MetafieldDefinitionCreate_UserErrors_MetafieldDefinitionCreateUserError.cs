/*
 * Carries one user error from a metafield definition creation: the path of input field names it
 * refers to, and a readable message. Instances are immutable and compared by value. The typed
 * Equals is the single place where members are compared, and the object overload and GetHashCode
 * stay consistent with it.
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
    public class CreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors_MetafieldDefinitionCreateUserError 
        : global::System.IEquatable<CreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors_MetafieldDefinitionCreateUserError>
        , ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors_MetafieldDefinitionCreateUserError
        , ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors
    {
        public CreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors_MetafieldDefinitionCreateUserError(
            global::System.Collections.Generic.IReadOnlyList<string> field, 
            string message)
        {
            Field = field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
        public string Message { get; }
        /// <summary>
        /// Virtual so a derived type can extend the comparison; the GetType check below still keeps
        /// different runtime types unequal.
        /// </summary>
        public virtual bool Equals(CreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors_MetafieldDefinitionCreateUserError? other)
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

            // Field is compared first, so Message is only inspected when the field paths already
            // match.
            return global::StrawberryShake.Internal.ComparisonHelper
                .SequenceEqual(Field, other.Field) &&
                Message.Equals(other.Message);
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

            return Equals((CreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors_MetafieldDefinitionCreateUserError)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starting at 5 means an error with an empty Field list hashes as 5 ^ (397 *
                // Message hash).
                var hash = 5;

                // Field can be null here; the loop is then skipped and the result matches that of
                // an empty list.
                if (Field is not null)
                {
                    foreach (var item in Field)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                hash ^= 397 * Message.GetHashCode();
                return hash;
            }
        }
    }
}
