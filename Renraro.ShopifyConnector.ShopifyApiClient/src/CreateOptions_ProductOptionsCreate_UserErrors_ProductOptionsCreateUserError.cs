/*
 * Describes one user error from a product options creation, holding the field path, the message
 * and an optional error code. Equality requires all three to match, and a missing code is only
 * equal to another missing code. GetHashCode mixes in the same three members so that equal errors
 * hash alike.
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
    public class CreateOptions_ProductOptionsCreate_UserErrors_ProductOptionsCreateUserError 
        : global::System.IEquatable<CreateOptions_ProductOptionsCreate_UserErrors_ProductOptionsCreateUserError>
        , ICreateOptions_ProductOptionsCreate_UserErrors_ProductOptionsCreateUserError
        , ICreateOptions_ProductOptionsCreate_UserErrors
    {
        public CreateOptions_ProductOptionsCreate_UserErrors_ProductOptionsCreateUserError(
            global::System.Collections.Generic.IReadOnlyList<string> field, 
            string message, 
            ProductOptionsCreateUserErrorCode? code)
        {
            Field = field;
            Message = message;
            Code = code;
        }

        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
        public string Message { get; }
        /// <summary>
        /// Nullable, so an error can be built with no code at all.
        /// </summary>
        public ProductOptionsCreateUserErrorCode? Code { get; }
        public virtual bool Equals(CreateOptions_ProductOptionsCreate_UserErrors_ProductOptionsCreateUserError? other)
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

            // Field, then Message, then Code are checked, stopping at the first mismatch. Two null
            // codes count as equal, while a null code against a set one fails both branches of the
            // Code test.
            return global::StrawberryShake.Internal.ComparisonHelper
                .SequenceEqual(Field, other.Field) &&
                Message.Equals(other.Message) &&
                ((Code is null && other.Code is null) ||
                Code is not null && Code.Equals(other.Code));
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

            return Equals((CreateOptions_ProductOptionsCreate_UserErrors_ProductOptionsCreateUserError)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                if (Field is not null)
                {
                    foreach (var item in Field)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                hash ^= 397 * Message.GetHashCode();
                // A null code leaves the hash unchanged, so an error without a code hashes as if
                // it had only Field and Message.
                if (Code is not null)
                {
                    hash ^= 397 * Code.GetHashCode();
                }

                return hash;
            }
        }
    }
}
