/*
 * Holds the result of a product media-update mutation as two separate error lists: one of media
 * user errors and one of general user errors. It implements a payload interface and a broader
 * result interface. Equality needs both lists to match through ComparisonHelper.SequenceEqual.
 * GetHashCode folds the items of both lists into one value, so equal payloads hash alike.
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
    public class UpdateMedia_ProductUpdateMedia_ProductUpdateMediaPayload
        : System.IEquatable<UpdateMedia_ProductUpdateMedia_ProductUpdateMediaPayload>
        , IUpdateMedia_ProductUpdateMedia_ProductUpdateMediaPayload
        , IUpdateMedia_ProductUpdateMedia
    {
        /// <summary>
        /// Both lists are stored as given and must be non-null, because GetHashCode enumerates each
        /// of them without a check.
        /// </summary>
        public UpdateMedia_ProductUpdateMedia_ProductUpdateMediaPayload(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia_MediaUserErrors> mediaUserErrors, global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia_UserErrors> userErrors)
        {
            MediaUserErrors = mediaUserErrors;
            UserErrors = userErrors;
        }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia_MediaUserErrors> MediaUserErrors { get; }

        /// <summary>
        /// List of errors that occurred executing the mutation.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia_UserErrors> UserErrors { get; }

        public virtual global::System.Boolean Equals(global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMedia_ProductUpdateMedia_ProductUpdateMediaPayload? other)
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

            // The media error lists are compared first, and the general lists are checked only if
            // the media lists match.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(MediaUserErrors, other.MediaUserErrors) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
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

            return Equals((global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMedia_ProductUpdateMedia_ProductUpdateMediaPayload)obj);
        }

        public override global::System.Int32 GetHashCode()
        {
            unchecked
            {
                // Items from both lists XOR into the same accumulator with the same weight of 397,
                // so the hash ignores order both within and between the lists. With two empty
                // lists the result is 5. unchecked lets the multiplication wrap on overflow.
                var hash = 5;


                foreach (var item in MediaUserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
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
