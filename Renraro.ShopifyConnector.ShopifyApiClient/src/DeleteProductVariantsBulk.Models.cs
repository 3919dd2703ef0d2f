/*
 * Immutable value objects for the result of a bulk variant deletion.
 * DeleteProductVariantsBulkResult wraps one IDeleteProductVariantsBulk_ProductVariantsBulkDelete,
 * which the payload class implements with nothing but a list of user errors; each error carries a
 * Field list of strings and a Message. The properties are get-only, so the references they hold
 * are fixed once the constructor runs. Equals walks down from the result to the payload to each
 * error, with an exact-type check at every level. GetHashCode mixes the same members in the same
 * way, starting from 5.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductVariantsBulkResult
        : IEquatable<DeleteProductVariantsBulkResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulkResult
    {
        public DeleteProductVariantsBulkResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete productVariantsBulkDelete
            )
        {
            // A null argument is kept as is. The later calls ProductVariantsBulkDelete.Equals and
            // ProductVariantsBulkDelete.GetHashCode then throw.
            ProductVariantsBulkDelete = productVariantsBulkDelete;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete ProductVariantsBulkDelete { get; }
        public virtual bool Equals(DeleteProductVariantsBulkResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // This compares types with GetType rather than 'is', so an instance of a derived class
            // is unequal here even when every member matches.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Only the one child is compared, so two results are equal exactly when their payloads
            // are equal by the payload's own rules.
            return
                ProductVariantsBulkDelete.Equals(other.ProductVariantsBulkDelete)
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

            return Equals((DeleteProductVariantsBulkResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A payload with an empty UserErrors list hashes to 5, so this step gives 5 ^ (397
                // * 5) = 5 ^ 1985 = 1988 for such a result.
                hash ^= 397 * ProductVariantsBulkDelete.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductVariantsBulk_ProductVariantsBulkDelete_ProductVariantsBulkDeletePayload
        : IEquatable<DeleteProductVariantsBulk_ProductVariantsBulkDelete_ProductVariantsBulkDeletePayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete
    {
        public DeleteProductVariantsBulk_ProductVariantsBulkDelete_ProductVariantsBulkDeletePayload(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors> userErrors
            )
        {
            // The list reference is assigned directly, not copied. An empty list gives a payload
            // that hashes to 5.
            UserErrors = userErrors;
        }

        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors> UserErrors { get; }
        public virtual bool Equals(DeleteProductVariantsBulk_ProductVariantsBulkDelete_ProductVariantsBulkDeletePayload? other)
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

            // UserErrors is the only member, so equality is the list comparison alone, each item
            // checked through its own Equals.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors>(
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

            return Equals((DeleteProductVariantsBulk_ProductVariantsBulkDelete_ProductVariantsBulkDeletePayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Because of XOR, the hash does not depend on error order: lists [a, b] and [b, a]
                // hash alike. Equals still compares the lists item by item.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors_ProductVariantsBulkDeleteUserError
        : IEquatable<DeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors_ProductVariantsBulkDeleteUserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors
    {
        public DeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors_ProductVariantsBulkDeleteUserError(
            global::System.Collections.Generic.IReadOnlyList<string> @field
            , string message
            )
        {
            // Both values are stored as given. A null message makes Equals and GetHashCode throw,
            // and a null Field makes the GetHashCode loop throw.
            Field = @field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
        public string Message { get; }
        public virtual bool Equals(DeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors_ProductVariantsBulkDeleteUserError? other)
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

            // && short-circuits, so if the Field lists differ, Message is never read.
            return
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<string>(
                    Field, other.Field) &&
                Message.Equals(other.Message)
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

            return Equals((DeleteProductVariantsBulk_ProductVariantsBulkDelete_UserErrors_ProductVariantsBulkDeleteUserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // Each Field string is XOR-ed in with the same weight. A Field of ["x", "x"]
                // therefore contributes nothing and hashes like an empty Field.
                foreach (var item in Field)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                hash ^= 397 * Message.GetHashCode();

                return hash;
            }
        }
    }
}
