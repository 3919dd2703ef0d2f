/*
 * Wraps the response of a publish call in an immutable result object compared by value.
 * PublishablePublishResult holds one optional payload typed by an interface. The two interfaces
 * after it declare no members here and only extend the payload and user-error interfaces. Equals
 * and GetHashCode reach into the payload through its own overrides, so two results match only when
 * their payloads do.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// The property is get-only, so equality and the hash cannot change after construction. A null
    /// payload is a valid state, and every member below handles it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PublishablePublishResult
        : global::System.IEquatable<PublishablePublishResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublishResult
    {
        public PublishablePublishResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish? publishablePublish
            )
        {
            PublishablePublish = publishablePublish;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish? PublishablePublish { get; }

        public virtual bool Equals(PublishablePublishResult? other)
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

            // If both payloads are null the results are equal. If this payload is null and the
            // other is set, both halves fail, because the right half tests PublishablePublish !=
            // null first. Otherwise the payload's own Equals decides.
            return
                ((PublishablePublish is null && other.PublishablePublish is null) || PublishablePublish != null && PublishablePublish.Equals(other.PublishablePublish))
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

            return Equals((PublishablePublishResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // The seed 5 is returned unchanged for a null payload. Otherwise the payload hash
                // times 397 is XORed in; for example, a payload hash of 1 gives 5 ^ 397 = 392.
                var hash = 5;

                if (PublishablePublish != null)
                {
                    hash ^= 397 * PublishablePublish.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IPublishablePublish_PublishablePublish_PublishablePublishPayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IPublishablePublish_PublishablePublish_UserErrors_UserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishablePublish_PublishablePublish_UserErrors
    {
    }
}
