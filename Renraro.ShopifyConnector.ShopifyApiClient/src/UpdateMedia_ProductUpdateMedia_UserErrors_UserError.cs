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
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateMedia_ProductUpdateMedia_UserErrors_UserError
        : System.IEquatable<UpdateMedia_ProductUpdateMedia_UserErrors_UserError>
        , IUpdateMedia_ProductUpdateMedia_UserErrors_UserError
        , IUpdateMedia_ProductUpdateMedia_UserErrors
    {
        public UpdateMedia_ProductUpdateMedia_UserErrors_UserError(
            IReadOnlyList<global::System.String> field, 
            global::System.String message)
        {
            Field = field;
            Message = message;
        }


        /// <summary>
        /// The error path for the input field.
        /// </summary>
        public IReadOnlyList<global::System.String> Field
        {
            get;
        }
        
        /// <summary>
        /// The error message.
        /// </summary>
        public global::System.String Message
        {
            get;
        }

        public virtual bool Equals(UpdateMedia_ProductUpdateMedia_UserErrors_UserError? other)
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

            return ComparisonHelper.SequenceEqual(Field, other.Field) && Message.Equals(other.Message);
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

            return Equals((UpdateMedia_ProductUpdateMedia_UserErrors_UserError) obj);
        }
        
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                if (Field is not null)
                {
                    foreach (var item in Field)
                    {
                        hash ^= 397 * item.GetHashCode();
                    }
                }

                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
