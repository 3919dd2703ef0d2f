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
    /// Represents a productOptionUpdate mutation error.
    /// </summary>
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateOption_ProductOptionUpdate_UserErrors_ProductOptionUpdateUserError
        : System.IEquatable<UpdateOption_ProductOptionUpdate_UserErrors_ProductOptionUpdateUserError>
        , IUpdateOption_ProductOptionUpdate_UserErrors_ProductOptionUpdateUserError
        , IUpdateOption_ProductOptionUpdate_UserErrors
    {
        public UpdateOption_ProductOptionUpdate_UserErrors_ProductOptionUpdateUserError(
            IReadOnlyList<global::System.String> field, 
            global::System.String message, 
            ProductOptionUpdateUserErrorCode? code)
        {
            Field = field;
            Message = message;
            Code = code;
        }


        /// <summary>
        /// The error field.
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
        
        /// <summary>
        /// The error code.
        /// </summary>
        public ProductOptionUpdateUserErrorCode? Code
        {
            get;
        }

        public virtual bool Equals(UpdateOption_ProductOptionUpdate_UserErrors_ProductOptionUpdateUserError? other)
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

            return ComparisonHelper.SequenceEqual(Field, other.Field) && Message.Equals(other.Message) && ((Code is null && other.Code is null) || (Code is not null && Code.Equals(other.Code)));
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

            return Equals((UpdateOption_ProductOptionUpdate_UserErrors_ProductOptionUpdateUserError) obj);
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

                if (Code is not null)
                {
                    hash ^= 397 * Code.GetHashCode();
                }

                return hash;
            }
        }
    }
}
