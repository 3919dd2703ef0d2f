/*
 * Wraps the outcome of a collection-update mutation: the updated collection, which may be null,
 * and the list of user errors. It implements a payload interface and a broader result interface,
 * so it can be used as either. Value equality treats two null collections as equal and then
 * compares the error lists. GetHashCode skips a null collection and folds in each error, so equal
 * payloads hash alike.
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
    public class UpdateCollection_CollectionUpdate_CollectionUpdatePayload
        : System.IEquatable<UpdateCollection_CollectionUpdate_CollectionUpdatePayload>
        , IUpdateCollection_CollectionUpdate_CollectionUpdatePayload
        , IUpdateCollection_CollectionUpdate
    {
        /// <summary>
        /// collection may be null. userErrors is stored without a check but must be non-null,
        /// because GetHashCode enumerates it.
        /// </summary>
        public UpdateCollection_CollectionUpdate_CollectionUpdatePayload(global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection? collection, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_UserErrors> userErrors)
        {
            Collection = collection;
            UserErrors = userErrors;
        }

        /// <summary>
        /// The collection that's been updated.
        /// </summary>
        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection? Collection { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_UserErrors> UserErrors { get; }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_CollectionUpdatePayload? other)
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

            // && binds tighter than ||, so this reads as (both collections null) or (this
            // collection non-null and Collection.Equals(other's)). If this collection is null but
            // the other is not, both branches fail and the result is false. If this one is set and
            // the other is null, the answer comes from Collection.Equals receiving null. The error
            // lists are compared only after the collection check passes.
            return
                (
                    Collection is null &&
                    other.Collection is null ||
                    (
                        Collection is not null
                        && Collection.Equals(other.Collection)
                    )
                )
                && global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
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

            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_CollectionUpdatePayload)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null collection contributes nothing, so a payload with no collection and no
                // errors hashes to 5. The errors then XOR in 397 times their hashes, so their
                // order does not affect the result.
                if (Collection is not null)
                {
                    hash ^= 397 * Collection.GetHashCode();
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
