/*
 * Represents one input error from the collection-create mutation as an immutable value holding a
 * field path and a message. Equality and hashing cover both parts, so two errors with the same
 * path and message compare equal and hash alike.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Transport.Http;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// CollectionCreate
    /// 
    /// Creates a new collection.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateCollection_CollectionCreate_UserErrors_UserError
        : IEquatable<CreateCollection_CollectionCreate_UserErrors_UserError>, ICreateCollection_CollectionCreate_UserErrors_UserError,ICreateCollection_CollectionCreate_UserErrors
    {
        /// <summary>
        /// Field may be null. Message is dereferenced by Equals and GetHashCode, so it must not be
        /// null.
        /// </summary>
        public CreateCollection_CollectionCreate_UserErrors_UserError(
            IReadOnlyList<string>? @field,
            string message)
        {
            Field = @field;
            Message = message;
        }

        /// <summary>
        /// The path to the input field that caused the error.
        /// </summary>
        public IReadOnlyList<string>? Field { get; }

        /// <summary>
        /// The error message.
        /// </summary>
        public string Message { get; }

        public virtual bool Equals(CreateCollection_CollectionCreate_UserErrors_UserError? other)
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

            // Field is compared as a sequence through ComparisonHelper rather than by reference,
            // since two lists holding the same path are distinct objects.
            return ComparisonHelper.SequenceEqual(Field, other.Field) &&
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

            return Equals((CreateCollection_CollectionCreate_UserErrors_UserError)obj);
        }

        public override int GetHashCode()
        {
            var hashCode = 5;
            // A null Field adds nothing, so it hashes the same as an empty list. Each path segment
            // is mixed in by XOR, which ignores order, so reordered paths can hash alike; that is
            // allowed, because only equal objects must share a hash.
            if (Field is not null)
            {
                foreach (var item_0 in Field)
                {
                    hashCode ^= 397 * item_0.GetHashCode();
                }
            }
            hashCode ^= 397*Message.GetHashCode();
            return hashCode;
        }
    }
}
