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
    /// The return type for `metafieldDefinitionUpdate`.
    /// </summary>
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateMetafieldDefinition_MetafieldDefinitionUpdate_MetafieldDefinitionUpdatePayload
        : System.IEquatable<UpdateMetafieldDefinition_MetafieldDefinitionUpdate_MetafieldDefinitionUpdatePayload>
        , IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_MetafieldDefinitionUpdatePayload
        , IUpdateMetafieldDefinition_MetafieldDefinitionUpdate
    {
        public UpdateMetafieldDefinition_MetafieldDefinitionUpdate_MetafieldDefinitionUpdatePayload(
            IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition? updatedDefinition, 
            IReadOnlyList<IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors> userErrors)
        {
            UpdatedDefinition = updatedDefinition;
            UserErrors = userErrors;
        }


        public IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition? UpdatedDefinition
        {
            get;
        }
        
        public IReadOnlyList<IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors> UserErrors
        {
            get;
        }

        public virtual bool Equals(UpdateMetafieldDefinition_MetafieldDefinitionUpdate_MetafieldDefinitionUpdatePayload? other)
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

            return ((UpdatedDefinition is null && other.UpdatedDefinition is null) || (UpdatedDefinition is not null && UpdatedDefinition.Equals(other.UpdatedDefinition))) && ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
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

            return Equals((UpdateMetafieldDefinition_MetafieldDefinitionUpdate_MetafieldDefinitionUpdatePayload) obj);
        }
        
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                if (UpdatedDefinition is not null)
                {
                    hash ^= 397 * UpdatedDefinition.GetHashCode();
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
