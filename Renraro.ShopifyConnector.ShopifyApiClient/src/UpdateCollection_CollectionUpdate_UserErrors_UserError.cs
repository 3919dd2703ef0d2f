/*
 * Represents one user error from the collection-update result, made of an optional field path and
 * a message, both fixed at construction. It provides value equality and a matching hash, so two
 * errors with the same path and message act as the same key in sets or dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateCollection_CollectionUpdate_UserErrors_UserError
        : System.IEquatable<UpdateCollection_CollectionUpdate_UserErrors_UserError>
        , IUpdateCollection_CollectionUpdate_UserErrors_UserError
        , IUpdateCollection_CollectionUpdate_UserErrors
    {
        /// <summary>
        /// field may be null. message is not checked here, but Equals and GetHashCode use it
        /// without a null check.
        /// </summary>
        public UpdateCollection_CollectionUpdate_UserErrors_UserError(global::System.Collections.Generic.IReadOnlyList<global::System.String>? field, System.String message)
        {
            Field = field;
            Message = message;
        }

        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::System.String>? Field { get; }

        /// <summary>
        /// The error message.
        /// </summary>
        public System.String Message { get; }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_UserErrors_UserError? other)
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

            // The paths are compared first through ComparisonHelper.SequenceEqual, and the
            // messages are compared ordinally only if the paths match.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Field, other.Field) &&
                Message.Equals(other.Message);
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

            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_UserErrors_UserError)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // Null and empty paths both add nothing. Path segments and the message each XOR in
                // 397 times their hash. For a path ["title"] with the message "title", the two
                // terms cancel and the hash is 5.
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
