/*
 * Represents the outcome of deleting product options as immutable value objects. The result wraps
 * one payload, the payload holds a non-nullable list of error records, and each error record holds
 * a field path, a message and an optional code. Objects compare by value after an exact runtime
 * type check. Hashes XOR 397 times each member hash onto a seed of 5, so optional members that are
 * null simply add nothing.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// Wrapper for one payload. The payload must be non-null, since Equals and GetHashCode call it
    /// without a guard.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteOptionsResult
        : IEquatable<DeleteOptionsResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptionsResult
    {
        public DeleteOptionsResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete productOptionsDelete
            )
        {
            ProductOptionsDelete = productOptionsDelete;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete ProductOptionsDelete { get; }
        public virtual bool Equals(DeleteOptionsResult? other)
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

            // Two results are equal exactly when their payloads are equal by the payload's
            // Equals(object) override.
            return
                ProductOptionsDelete.Equals(other.ProductOptionsDelete)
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

            return Equals((DeleteOptionsResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * ProductOptionsDelete.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Payload holding only the error list. The list is non-nullable and is read without null
    /// checks in both Equals and GetHashCode.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteOptions_ProductOptionsDelete_ProductOptionsDeletePayload
        : IEquatable<DeleteOptions_ProductOptionsDelete_ProductOptionsDeletePayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete
    {
        public DeleteOptions_ProductOptionsDelete_ProductOptionsDeletePayload(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete_UserErrors> userErrors
            )
        {
            UserErrors = userErrors;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete_UserErrors> UserErrors { get; }
        public virtual bool Equals(DeleteOptions_ProductOptionsDelete_ProductOptionsDeletePayload? other)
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
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete_UserErrors>(
                    UserErrors, other.UserErrors)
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

            return Equals((DeleteOptions_ProductOptionsDelete_ProductOptionsDeletePayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A null list would throw NullReferenceException here. An empty list leaves the
                // hash at 5.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// Error record whose path and message are required and whose code is optional. Only Code is
    /// guarded against null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteOptions_ProductOptionsDelete_UserErrors_ProductOptionsDeleteUserError
        : IEquatable<DeleteOptions_ProductOptionsDelete_UserErrors_ProductOptionsDeleteUserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteOptions_ProductOptionsDelete_UserErrors
    {
        public DeleteOptions_ProductOptionsDelete_UserErrors_ProductOptionsDeleteUserError(
            global::System.Collections.Generic.IReadOnlyList<string> @field
            , string message
            , global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode? code
            )
        {
            Field = @field;
            Message = message;
            Code = code;
        }

        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
        public string Message { get; }
        public global::Renraro.ShopifyConnector.ShopifyApiClient.ProductOptionsDeleteUserErrorCode? Code { get; }
        public virtual bool Equals(DeleteOptions_ProductOptionsDelete_UserErrors_ProductOptionsDeleteUserError? other)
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

            // Code is compared null-safely, like the other optional members in these files: both
            // null are equal, a single null is unequal, otherwise Code.Equals decides. Field and
            // Message must match first.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<string>(
                    Field, other.Field) &&
                Message.Equals(other.Message) &&
                ((Code is null && other.Code is null) || Code != null && Code.Equals(other.Code))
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

            return Equals((DeleteOptions_ProductOptionsDelete_UserErrors_ProductOptionsDeleteUserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                foreach (var item in Field)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                hash ^= 397 * Message.GetHashCode();

                // A null Code leaves the hash built from Field and Message untouched. A record
                // without a code therefore hashes like one carrying only that path and message.
                if (Code != null)
                {
                    hash ^= 397 * Code.GetHashCode();
                }

                return hash;
            }
        }
    }
}
