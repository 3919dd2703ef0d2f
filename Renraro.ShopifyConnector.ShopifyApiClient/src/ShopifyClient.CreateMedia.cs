/*
 * Holds the result of the product media-create mutation: the created media plus two separate error
 * lists, one of them marked deprecated. Equality requires all three lists to match as sequences,
 * after the null, reference and exact-type checks. The hash mixes in every item of all three
 * lists, so payloads that compare equal also hash alike.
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
    /// productCreateMedia
    /// 
    /// Create a media object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateMedia_ProductCreateMedia_ProductCreateMediaPayload
        : IEquatable<CreateMedia_ProductCreateMedia_ProductCreateMediaPayload>, ICreateMedia_ProductCreateMedia_ProductCreateMediaPayload,ICreateMedia_ProductCreateMedia
    {
        /// <summary>
        /// The lists are stored as given. GetHashCode null-checks only Media, so mediaUserErrors
        /// and userErrors must not be null, while empty lists are fine.
        /// </summary>
        public CreateMedia_ProductCreateMedia_ProductCreateMediaPayload(
            IReadOnlyList<ICreateMedia_ProductCreateMedia_Media> media,
            IReadOnlyList<ICreateMedia_ProductCreateMedia_MediaUserErrors> mediaUserErrors,
            IReadOnlyList<ICreateMedia_ProductCreateMedia_UserErrors> userErrors)
        {
            Media = media;
            MediaUserErrors = mediaUserErrors;
            UserErrors = userErrors;
        }

        /// <summary>
        /// The created media.
        /// </summary>
        public IReadOnlyList<ICreateMedia_ProductCreateMedia_Media> Media { get; }

        /// <summary>
        /// (Deprecated) The list of errors that occurred from executing the mutation.
        /// </summary>
        public IReadOnlyList<ICreateMedia_ProductCreateMedia_MediaUserErrors> MediaUserErrors { get; }

        /// <summary>
        /// The list of errors that occurred from executing the mutation.
        /// </summary>
        public IReadOnlyList<ICreateMedia_ProductCreateMedia_UserErrors> UserErrors { get; }

        public virtual bool Equals(CreateMedia_ProductCreateMedia_ProductCreateMediaPayload? other)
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

            // MediaUserErrors is still compared even though it is deprecated, so two payloads that
            // differ only there are unequal.
            return ComparisonHelper.SequenceEqual(Media, other.Media) &&
                ComparisonHelper.SequenceEqual(MediaUserErrors, other.MediaUserErrors) &&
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

            return Equals((CreateMedia_ProductCreateMedia_ProductCreateMediaPayload)obj);
        }

        /// <summary>
        /// Example: no media, one media error hashing to 1 and no user errors gives 5 ^ 397 = 392.
        /// The same error placed in UserErrors instead also gives 392, which is allowed because
        /// only equal payloads must share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode = 5;
            if (Media is not null)
            {
                foreach (var item_0 in Media)
                {
                    hashCode ^= 397 * item_0.GetHashCode();
                }
            }
            // Enumerated without a null check, unlike Media above.
            foreach (var item_1 in MediaUserErrors)
            {
                hashCode ^= 397 * item_1.GetHashCode();
            }
            foreach (var item_2 in UserErrors)
            {
                hashCode ^= 397 * item_2.GetHashCode();
            }
            return hashCode;
        }
    }
}
