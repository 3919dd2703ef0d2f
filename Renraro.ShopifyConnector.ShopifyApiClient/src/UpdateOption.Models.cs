/*
 * Holds the result of a product option update as an immutable value. The single optional payload
 * decides both equality and the hash. The interfaces below extend the payload and user-error
 * interfaces without adding members.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateOptionResult
        : global::System.IEquatable<UpdateOptionResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOptionResult
    {
        /// <summary>
        /// A null payload is allowed and is stored unchanged.
        /// </summary>
        public UpdateOptionResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOption_ProductOptionUpdate? productOptionUpdate
            )
        {
            ProductOptionUpdate = productOptionUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOption_ProductOptionUpdate? ProductOptionUpdate { get; }

        public virtual bool Equals(UpdateOptionResult? other)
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

            // Trace: both payloads null gives true; this payload null and the other set gives
            // false; this payload set defers to its Equals with the other payload, which may be
            // null.
            return
                ((ProductOptionUpdate is null && other.ProductOptionUpdate is null) || ProductOptionUpdate != null && ProductOptionUpdate.Equals(other.ProductOptionUpdate))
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

            return Equals((UpdateOptionResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // Unchecked: a field hash of 10,000,000 times 397 is 3,970,000,000, which is past
            // int.MaxValue and wraps to -324,967,296 before the XOR with 5.
            unchecked
            {
                var hash = 5;

                if (ProductOptionUpdate != null)
                {
                    hash ^= 397 * ProductOptionUpdate.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateOption_ProductOptionUpdate_ProductOptionUpdatePayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOption_ProductOptionUpdate
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public partial interface IUpdateOption_ProductOptionUpdate_UserErrors_ProductOptionUpdateUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateOption_ProductOptionUpdate_UserErrors
    {
    }
}
