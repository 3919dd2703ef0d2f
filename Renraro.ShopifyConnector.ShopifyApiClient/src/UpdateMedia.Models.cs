/*
 * Holds the result of a product media update as an immutable value with equality.
 * UpdateMediaResult wraps one optional payload object and compares and hashes through that
 * payload's own Equals and GetHashCode, so two results match exactly when their payloads match.
 * The interfaces below extend the payload and user-error interfaces without adding members.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMediaResult
        : global::System.IEquatable<UpdateMediaResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMediaResult
    {
        /// <summary>
        /// The payload is stored as given, and null is accepted; a null payload later equals only
        /// another null payload.
        /// </summary>
        public UpdateMediaResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia? productUpdateMedia
            )
        {
            ProductUpdateMedia = productUpdateMedia;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia? ProductUpdateMedia { get; }

        /// <summary>
        /// Checks run cheapest first: null gives false, the same reference gives true, a different
        /// runtime type gives false, and only then is the payload compared.
        /// </summary>
        public virtual bool Equals(UpdateMediaResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // This is an exact runtime type match, so an instance of a subclass never equals a
            // base instance, even with the same payload. That keeps a.Equals(b) and b.Equals(a) in
            // agreement.
            if (other.GetType() != GetType())
            {
                return false;
            }

            return
                ((ProductUpdateMedia is null && other.ProductUpdateMedia is null) || ProductUpdateMedia != null && ProductUpdateMedia.Equals(other.ProductUpdateMedia))
                ;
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

            return Equals((UpdateMediaResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // Unchecked lets 397 times a large hash wrap instead of throwing. With a null payload
            // the result is the seed 5, so every null-payload result hashes alike, which matches
            // Equals treating them as equal.
            unchecked
            {
                var hash = 5;

                if (ProductUpdateMedia != null)
                {
                    hash ^= 397 * ProductUpdateMedia.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMedia_ProductUpdateMedia_ProductUpdateMediaPayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMedia_ProductUpdateMedia_MediaUserErrors_MediaUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia_MediaUserErrors
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateMedia_ProductUpdateMedia_UserErrors_UserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateMedia_ProductUpdateMedia_UserErrors
    {
    }
}
