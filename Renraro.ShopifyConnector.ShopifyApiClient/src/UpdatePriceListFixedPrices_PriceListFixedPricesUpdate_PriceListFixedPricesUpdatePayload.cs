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
    /// Return type for `priceListFixedPricesUpdate` mutation.
    /// </summary>
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceListFixedPricesUpdatePayload
        : System.IEquatable<UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceListFixedPricesUpdatePayload>
        , IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceListFixedPricesUpdatePayload
        , IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate
    {
        public UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceListFixedPricesUpdatePayload(
            IReadOnlyList<global::System.String> deletedFixedPriceVariantIds, 
            IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList? priceList, 
            IReadOnlyList<IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded>? pricesAdded, 
            IReadOnlyList<IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors> userErrors)
        {
            DeletedFixedPriceVariantIds = deletedFixedPriceVariantIds;
            PriceList = priceList;
            PricesAdded = pricesAdded;
            UserErrors = userErrors;
        }


        /// <summary>
        /// The IDs of the deleted fixed prices that were a part of the price list.
        /// </summary>
        public IReadOnlyList<global::System.String> DeletedFixedPriceVariantIds
        {
            get;
        }
        
        /// <summary>
        /// The price list to which the fixed prices were added.
        /// </summary>
        public IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceList? PriceList
        {
            get;
        }
        
        /// <summary>
        /// The fixed prices that were added to the price list.
        /// </summary>
        public IReadOnlyList<IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PricesAdded>? PricesAdded
        {
            get;
        }
        
        /// <summary>
        /// The list of errors that occurred from executing the mutation.
        /// </summary>
        public IReadOnlyList<IUpdatePriceListFixedPrices_PriceListFixedPricesUpdate_UserErrors> UserErrors
        {
            get;
        }

        public virtual bool Equals(UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceListFixedPricesUpdatePayload? other)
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

            if (ComparisonHelper.SequenceEqual(DeletedFixedPriceVariantIds, other.DeletedFixedPriceVariantIds))
            {
                if ((PriceList is null && other.PriceList is null) || (PriceList is not null && PriceList.Equals(other.PriceList)))
                {
                    if (ComparisonHelper.SequenceEqual(PricesAdded, other.PricesAdded))
                    {
                        return ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
                    }
                }
            }

            return false;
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

            return Equals((UpdatePriceListFixedPrices_PriceListFixedPricesUpdate_PriceListFixedPricesUpdatePayload) obj);
        }
        
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                if (DeletedFixedPriceVariantIds is not null)
                {
                    foreach (var item in DeletedFixedPriceVariantIds)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                if (PriceList is not null)
                {
                    hash ^= 397 * PriceList.GetHashCode();
                }

                if (PricesAdded is not null)
                {
                    foreach (var item in PricesAdded)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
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
