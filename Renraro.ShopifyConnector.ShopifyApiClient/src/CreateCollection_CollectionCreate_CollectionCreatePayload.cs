/*
 * Carries the result of the collection-create mutation: the created collection, which may be null,
 * and the list of user errors. Equality and hashing combine both parts. The collection's own
 * Equals and GetHashCode are used for the first part, and sequence comparison and per-item hashing
 * for the errors, so payloads with the same content compare equal.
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
    public class CreateCollection_CollectionCreate_CollectionCreatePayload
        : IEquatable<CreateCollection_CollectionCreate_CollectionCreatePayload>, ICreateCollection_CollectionCreate_CollectionCreatePayload, ICreateCollection_CollectionCreate
    {
        /// <summary>
        /// Collection may be null. userErrors is enumerated without a null check in GetHashCode, so
        /// it must not be null, though an empty list is fine.
        /// </summary>
        public CreateCollection_CollectionCreate_CollectionCreatePayload(
            ICreateCollection_CollectionCreate_Collection? collection,
            IReadOnlyList<ICreateCollection_CollectionCreate_UserErrors> userErrors)
        {
            Collection = collection;
            UserErrors = userErrors;
        }

        /// <summary>
        /// The created collection.
        /// </summary>
        public ICreateCollection_CollectionCreate_Collection? Collection { get; }

        /// <summary>
        /// The list of errors that occurred from executing the mutation.
        /// </summary>
        public IReadOnlyList<ICreateCollection_CollectionCreate_UserErrors> UserErrors { get; }

        public virtual bool Equals(CreateCollection_CollectionCreate_CollectionCreatePayload? other)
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

            // Because && binds tighter than ||, the collection part is true when both are null, or
            // when this one is non-null and equals the other. A null here against a non-null other
            // gives false.
            return (Collection is null && other.Collection is null ||
                Collection is not null && Collection.Equals(other.Collection)) &&
                ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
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

            return Equals((CreateCollection_CollectionCreate_CollectionCreatePayload)obj);
        }

        public override int GetHashCode()
        {
            var hashCode = 5;
            // A null Collection contributes nothing, so the hash stays at the seed 5 before the
            // errors are mixed in.
            if (Collection is not null)
            {
                hashCode ^= 397 * Collection.GetHashCode();
            }

            foreach (var item_0 in UserErrors)
            {
                hashCode ^= 397 * item_0.GetHashCode();
            }
            return hashCode;
        }
    }
}
