/*
 * Represents the answer to a media reorder request as three nested immutable objects. The result
 * wraps an optional payload, the payload wraps an optional job, and the job holds a string Id.
 * Equality and hashing cascade down that chain, each level calling the next level's Equals or
 * GetHashCode. Two results are therefore equal only when their job Ids match, or when the chain is
 * null at the same level on both sides. The objects only carry the job's Id.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// This is the outermost level. It holds the payload through the
    /// IReorderProductImages_ProductReorderMedia interface, so the comparison depends on whichever
    /// concrete payload object is stored.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ReorderProductImagesResult
        : global::System.IEquatable<ReorderProductImagesResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImagesResult
    {
        public ReorderProductImagesResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImages_ProductReorderMedia? productReorderMedia
            )
        {
            ProductReorderMedia = productReorderMedia;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImages_ProductReorderMedia? ProductReorderMedia { get; }

        public virtual bool Equals(ReorderProductImagesResult? other)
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

            // If both payloads are null this returns true, and if only this side is null it
            // returns false. Otherwise it defers to the payload's Equals, which for the payload
            // class below goes on to compare the job.
            return
                ((ProductReorderMedia is null && other.ProductReorderMedia is null) || ProductReorderMedia != null && ProductReorderMedia.Equals(other.ProductReorderMedia))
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

            return Equals((ReorderProductImagesResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                // Nested worked values: a payload with a null job hashes to 5, so a result
                // wrapping it hashes to 5 ^ (397 * 5) = 5 ^ 1985 = 1988. A result with a null
                // payload stays at 5.
                var hash = 5;

                if (ProductReorderMedia != null)
                {
                    hash ^= 397 * ProductReorderMedia.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// This is the middle level. Its only state is the optional job, so two payloads that both lack
    /// a job are equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ReorderProductImages_ProductReorderMedia_ProductReorderMediaPayload
        : global::System.IEquatable<ReorderProductImages_ProductReorderMedia_ProductReorderMediaPayload>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImages_ProductReorderMedia
    {
        public ReorderProductImages_ProductReorderMedia_ProductReorderMediaPayload(
            global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImages_ProductReorderMedia_Job? job
            )
        {
            Job = job;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImages_ProductReorderMedia_Job? Job { get; }

        public virtual bool Equals(ReorderProductImages_ProductReorderMedia_ProductReorderMediaPayload? other)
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

            // The same three-way null handling as the result level, applied one step lower to the
            // job. A job on one side and none on the other gives false.
            return
                ((Job is null && other.Job is null) || Job != null && Job.Equals(other.Job))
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

            return Equals((ReorderProductImages_ProductReorderMedia_ProductReorderMediaPayload)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                if (Job != null)
                {
                    hash ^= 397 * Job.GetHashCode();
                }

                return hash;
            }
        }
    }

    /// <summary>
    /// This is the innermost level. Id is a non-nullable string and its only field, so Equals and
    /// GetHashCode use it without null checks.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class ReorderProductImages_ProductReorderMedia_Job_Job
        : global::System.IEquatable<ReorderProductImages_ProductReorderMedia_Job_Job>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.IReorderProductImages_ProductReorderMedia_Job
    {
        /// <summary>
        /// id must be non-null, because Equals and GetHashCode call methods on it without checking.
        /// </summary>
        public ReorderProductImages_ProductReorderMedia_Job_Job(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }

        public virtual bool Equals(ReorderProductImages_ProductReorderMedia_Job_Job? other)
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

            // An ordinal, case-sensitive comparison of the two Ids: "J1" and "j1" are different
            // jobs.
            return
                Id.Equals(other.Id)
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

            return Equals((ReorderProductImages_ProductReorderMedia_Job_Job)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;
                // With h = Id.GetHashCode(), the job hash is 5 ^ (397 * h). The payload level and
                // then the result level each multiply the hash from below by 397 and XOR it with 5
                // again.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }
}
