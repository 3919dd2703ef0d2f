/*
 * Holds immutable models for a product media creation response. CreateMediaResult wraps one
 * required ICreateMedia_ProductCreateMedia payload. Four classes, one per media kind, each carry
 * only an Id behind ICreateMedia_ProductCreateMedia_Media. Each class compares by value: the
 * object overload rejects null and other runtime types before calling the typed Equals, and
 * GetHashCode combines the same fields starting from 5. The empty partial interfaces declare no
 * members here; they only place the payload and the two user-error shapes under their broader
 * interfaces.
 */
using System;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    /// <summary>
    /// The payload is required. Equals and GetHashCode dereference it directly, so a null passed to
    /// the constructor surfaces later as a NullReferenceException.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateMediaResult
        : IEquatable<CreateMediaResult>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMediaResult
    {
        public CreateMediaResult(
            global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia productCreateMedia
            )
        {
            ProductCreateMedia = productCreateMedia;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia ProductCreateMedia { get; }
        public virtual bool Equals(CreateMediaResult? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The exact-type match keeps Equals symmetric when a derived class is involved:
            // neither side reports equality with the other.
            if (other.GetType() != GetType())
            {
                return false;
            }

            // Equality is only as deep as the payload implementation's own Equals.
            return
                ProductCreateMedia.Equals(other.ProductCreateMedia)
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

            return Equals((CreateMediaResult)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // A payload hash h gives 5 ^ (397 * h); unchecked lets the product wrap on
                // overflow instead of throwing.
                hash ^= 397 * ProductCreateMedia.GetHashCode();

                return hash;
            }
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMedia_ProductCreateMedia_MediaUserErrors_MediaUserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_MediaUserErrors
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMedia_ProductCreateMedia_ProductCreateMediaPayload
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia
    {
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public partial interface ICreateMedia_ProductCreateMedia_UserErrors_UserError
        : global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_UserErrors
    {
    }

    /// <summary>
    /// Holds only the Id of one media item of this kind, so equality is exactly an ordinal,
    /// case-sensitive match of Ids.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateMedia_ProductCreateMedia_Media_ExternalVideo
        : IEquatable<CreateMedia_ProductCreateMedia_Media_ExternalVideo>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_Media
    {
        public CreateMedia_ProductCreateMedia_Media_ExternalVideo(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateMedia_ProductCreateMedia_Media_ExternalVideo? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // This check is what separates media kinds. An ExternalVideo and a Video with the same
            // Id are unequal, because their runtime types differ even though their single fields
            // match.
            if (other.GetType() != GetType())
            {
                return false;
            }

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

            // The cast is safe only because GetType has just been matched; the typed overload then
            // repeats the checks before comparing Id.
            return Equals((CreateMedia_ProductCreateMedia_Media_ExternalVideo)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // All four media kinds use this same formula. Equal Ids across kinds therefore
                // collide in hash-based collections, where Equals then keeps the entries apart.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Differs from the other three media kinds by runtime type alone; it carries the same single
    /// Id.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateMedia_ProductCreateMedia_Media_MediaImage
        : IEquatable<CreateMedia_ProductCreateMedia_Media_MediaImage>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_Media
    {
        public CreateMedia_ProductCreateMedia_Media_MediaImage(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateMedia_ProductCreateMedia_Media_MediaImage? other)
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

            // A null Id on this side would throw, because the constructor stores the argument
            // unchecked.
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

            return Equals((CreateMedia_ProductCreateMedia_Media_MediaImage)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // For an Id whose hash is 0 the result is 5.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Carries only an Id, and its equality follows the same single-field rules as the other media
    /// kinds.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateMedia_ProductCreateMedia_Media_Model3d
        : IEquatable<CreateMedia_ProductCreateMedia_Media_Model3d>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_Media
    {
        public CreateMedia_ProductCreateMedia_Media_Model3d(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateMedia_ProductCreateMedia_Media_Model3d? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // Even another media class with an identical Id fails here, because only an exact
            // runtime type match continues to the Id comparison.
            if (other.GetType() != GetType())
            {
                return false;
            }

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

            return Equals((CreateMedia_ProductCreateMedia_Media_Model3d)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }

    /// <summary>
    /// Carries only an Id. It shares a name suffix with CreateFiles_FileCreate_Files_Video but is a
    /// separate type, so instances of the two never compare equal.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class CreateMedia_ProductCreateMedia_Media_Video
        : IEquatable<CreateMedia_ProductCreateMedia_Media_Video>
        , global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_Media
    {
        public CreateMedia_ProductCreateMedia_Media_Video(
            string id
            )
        {
            Id = id;
        }

        public string Id { get; }
        public virtual bool Equals(CreateMedia_ProductCreateMedia_Media_Video? other)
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

            // Ordinal string comparison: Ids differing only in letter case are unequal.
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

            // Reached only after the null, same-instance and type checks, so the typed overload
            // receives a non-null Video.
            return Equals((CreateMedia_ProductCreateMedia_Media_Video)obj);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "NonReadonlyMemberInGetHashCode")]
        public override int GetHashCode()
        {
            unchecked
            {
                var hash = 5;

                // The seed 5 and the multiplier 397 match every other model in this document, so
                // identical field values give identical hashes across types.
                hash ^= 397 * Id.GetHashCode();

                return hash;
            }
        }
    }
}
