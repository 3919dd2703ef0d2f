using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Internal;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Return type for `productOptionUpdate` mutation.
    /// </summary>
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateOption_ProductOptionUpdate_ProductOptionUpdatePayload
        : System.IEquatable<UpdateOption_ProductOptionUpdate_ProductOptionUpdatePayload>
        , IUpdateOption_ProductOptionUpdate_ProductOptionUpdatePayload
        , IUpdateOption_ProductOptionUpdate
    {
        public UpdateOption_ProductOptionUpdate_ProductOptionUpdatePayload(
            IReadOnlyList<IUpdateOption_ProductOptionUpdate_UserErrors> userErrors)
        {
            UserErrors = userErrors;
        }


        /// <summary>
        /// The GraphQL operation's user errors.
        /// </summary>
        public IReadOnlyList<IUpdateOption_ProductOptionUpdate_UserErrors> UserErrors
        {
            get;
        }

        public virtual bool Equals(UpdateOption_ProductOptionUpdate_ProductOptionUpdatePayload? other)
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

            return ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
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

            return Equals((UpdateOption_ProductOptionUpdate_ProductOptionUpdatePayload) obj);
        }
        
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }
}
