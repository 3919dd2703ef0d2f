/*
 * Holds the response of an unpublish call as an immutable result with one optional,
 * interface-typed payload, compared by value. The two member-less interfaces after the class
 * extend the payload and user-error interfaces. Comparison runs a null check, a reference check
 * and an exact-type check, then compares payloads. The hash folds the payload hash into a fixed
 * seed.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// The class is not sealed, so the exact-type checks in both Equals overloads are what stop a
    /// derived instance from matching a base one.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class PublishableUnpublishResult
        : global::System.IEquatable<PublishableUnpublishResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublishResult
    {
        public PublishableUnpublishResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublish_PublishableUnpublish? publishableUnpublish
            )
        {
            PublishableUnpublish = publishableUnpublish;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublish_PublishableUnpublish? PublishableUnpublish { get; }

        public virtual bool Equals(PublishableUnpublishResult? other)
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

            return
                ((PublishableUnpublish is null && other.PublishableUnpublish is null) || PublishableUnpublish != null && PublishableUnpublish.Equals(other.PublishableUnpublish))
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

            // Once the runtime types match, the cast below cannot fail, and the typed overload
            // does the field comparison.
            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PublishableUnpublishResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // A result with a null payload hashes to 5; with a payload hashing to 2 it is 5 ^
                // 794 = 799. unchecked makes 397 times a large hash wrap instead of throwing.
                var hash = 5;

                if (PublishableUnpublish != null)
                {
                    hash ^= 397 * PublishableUnpublish.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IPublishableUnpublish_PublishableUnpublish_PublishableUnpublishPayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublish_PublishableUnpublish
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IPublishableUnpublish_PublishableUnpublish_UserErrors_UserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IPublishableUnpublish_PublishableUnpublish_UserErrors
    {
    }
}
