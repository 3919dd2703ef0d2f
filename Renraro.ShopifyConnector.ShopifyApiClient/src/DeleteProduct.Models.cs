/*
 * Immutable value objects for the result of deleting a product, nested three deep:
 * DeleteProductResult holds one IDeleteProduct_ProductDelete, which
 * DeleteProduct_ProductDelete_ProductDeletePayload implements with a deleted id and a list of
 * IDeleteProduct_ProductDelete_UserErrors, and DeleteProduct_ProductDelete_UserErrors_UserError
 * implements each of those errors. Objects are built from the leaves up, because every constructor
 * takes finished children and stores them behind get-only properties. Equality is structural and
 * follows the same tree: each typed Equals rejects null and other runtime types, then compares
 * members through the child's own Equals or a list comparison. Hash codes follow the tree too,
 * XOR-ing 397 times each member's hash into a seed of 5.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProductResult
        : IEquatable<DeleteProductResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProductResult
    {
        public DeleteProductResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete productDelete
            )
        {
            // The argument is not checked, so a null productDelete is stored as is. Later calls to
            // Equals or GetHashCode on this object then throw NullReferenceException, because both
            // dereference it.
            ProductDelete = productDelete;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete ProductDelete { get; }
        /// <summary>
        /// The checks run cheapest first: null, then reference identity, then exact runtime type.
        /// Because of the type check, a subclass instance never equals a base instance, which keeps
        /// this virtual method symmetric.
        /// </summary>
        public virtual bool Equals(DeleteProductResult? other)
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

            // Equality of the whole result comes down to the child's Equals. For the payload class
            // below, that compares the deleted id and then the error list.
            return
                ProductDelete.Equals(other.ProductDelete)
                ;
        }

        /// <summary>
        /// The null, identity and type checks are repeated here, so the cast below cannot throw
        /// InvalidCastException. An object of any other type simply returns false.
        /// </summary>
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

            return Equals((DeleteProductResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            // unchecked lets 397 times a large hash wrap around instead of throwing, even in a
            // checked build. For a member hash of 10,000,000, the product 3,970,000,000 wraps to
            // -324,967,296.
            unchecked
            {
                var hash = 5;

                // With a member hash of 1, this gives 5 ^ 397 = 392.
                hash ^= 397 * ProductDelete.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProduct_ProductDelete_ProductDeletePayload
        : IEquatable<DeleteProduct_ProductDelete_ProductDeletePayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete
    {
        public DeleteProduct_ProductDelete_ProductDeletePayload(
            string deletedProductId
            , global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete_UserErrors> userErrors
            )
        {
            // Neither argument is checked. A null id makes both Equals and GetHashCode throw, and
            // a null UserErrors makes the GetHashCode loop throw.
            DeletedProductId = deletedProductId;
            UserErrors = userErrors;
        }

        public string DeletedProductId { get; }
        public global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete_UserErrors> UserErrors { get; }
        public virtual bool Equals(DeleteProduct_ProductDelete_ProductDeletePayload? other)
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

            // string.Equals here is ordinal and case-sensitive. Because && short-circuits, the
            // error lists are compared only when the ids match.
            return
                DeletedProductId.Equals(other.DeletedProductId) &&
                global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete_UserErrors>(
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

            return Equals((DeleteProduct_ProductDelete_ProductDeletePayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * DeletedProductId.GetHashCode();

                // XOR ignores order, and equal items cancel in pairs. Two identical errors add
                // 397*h twice and leave the hash as if the list were empty, so a matching hash
                // alone never proves equality; Equals decides.
                foreach (var item in UserErrors)
                {
                    hash ^= 397 * item.GetHashCode();
                }

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class DeleteProduct_ProductDelete_UserErrors_UserError
        : IEquatable<DeleteProduct_ProductDelete_UserErrors_UserError>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteProduct_ProductDelete_UserErrors
    {
        public DeleteProduct_ProductDelete_UserErrors_UserError(
            global::System.Collections.Generic.IReadOnlyList<string> @field
            , string message
            )
        {
            Field = @field;
            Message = message;
        }

        public global::System.Collections.Generic.IReadOnlyList<string> Field { get; }
        public string Message { get; }
        public virtual bool Equals(DeleteProduct_ProductDelete_UserErrors_UserError? other)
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

            // Field is compared as a list before Message, and a mismatch in Field skips the
            // Message comparison.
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

            return Equals((DeleteProduct_ProductDelete_UserErrors_UserError)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // An empty Field list adds nothing, so the hash then rests on the seed and Message
                // alone: 5 ^ (397 * Message hash).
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
