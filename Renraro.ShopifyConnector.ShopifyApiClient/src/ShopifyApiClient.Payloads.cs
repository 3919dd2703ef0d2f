#pragma warning disable CS8618, CS0219

namespace Renraro.ShopifyConnector.ShopifyApiClient
{

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class ProductChangeStatus_ProductChangeStatus_ProductChangeStatusPayload
    : global::System.IEquatable<ProductChangeStatus_ProductChangeStatus_ProductChangeStatusPayload>
    , IProductChangeStatus_ProductChangeStatus_ProductChangeStatusPayload
    , IProductChangeStatus_ProductChangeStatus
{
    
    /// <summary>
    /// Stores the product and the user-error list exactly as passed. The list reference is held
    /// directly, so any later change to the underlying collection shows through UserErrors.
    /// </summary>
    public ProductChangeStatus_ProductChangeStatus_ProductChangeStatusPayload(
        IProductChangeStatus_ProductChangeStatus_Product product,
        global::System.Collections.Generic.IReadOnlyList<IProductChangeStatus_ProductChangeStatus_UserErrors> userErrors)
    {
        Product = product;
        UserErrors = userErrors;
    }

    /// <summary>
    /// May be null. Equals and GetHashCode both test for null before calling any method on it.
    /// </summary>
    public IProductChangeStatus_ProductChangeStatus_Product Product { get; }

    public global::System.Collections.Generic.IReadOnlyList<IProductChangeStatus_ProductChangeStatus_UserErrors> UserErrors { get; }

    /// <summary>
    /// Typed value comparison, also called by the object overload below. It is virtual, but the
    /// exact runtime-type test keeps results consistent for derived types.
    /// </summary>
    public virtual global::System.Boolean Equals(
        ProductChangeStatus_ProductChangeStatus_ProductChangeStatusPayload? other)
    {
        if (other is null)
        {
            return false;
        }

        // Returns early for the same instance without walking the user-error list.
        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        // Requiring the exact runtime type keeps Equals symmetric. A derived instance never equals
        // a base instance, whichever side the call starts from.
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // Two null products count as equal. Otherwise the product's own Equals decides. The
        // user-error lists must then match element by element.
        return (Product is null 
            ? other.Product is null 
            : Product.Equals(other.Product)) && 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // This cast cannot fail because the runtime types were matched just above. The typed
        // overload then repeats its checks and compares the properties.
        return Equals((ProductChangeStatus_ProductChangeStatus_ProductChangeStatusPayload)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        // unchecked lets 397 times a hash wrap around on overflow instead of throwing when the
        // project builds with overflow checking enabled.
        unchecked
        {
            int hash = 5;
            
            // A null product adds nothing. A payload with a null product and an empty error list
            // therefore hashes to 5.
            if(Product is not null)
            {
            hash ^= 397 * Product.GetHashCode();
            }

            // XOR does not depend on order, so the same errors in a different order give the same
            // hash. Two equal items cancel out: 5 ^ 397*h ^ 397*h is 5 again. UserErrors must not
            // be null here, because foreach over a null list throws.
            foreach(IProductChangeStatus_ProductChangeStatus_UserErrors item in UserErrors)
            {
                hash ^= 397 * item.GetHashCode();
            }

            
            return hash;
        }
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class ProductChangeStatus_ProductChangeStatus_UserErrors_ProductChangeStatusUserError
    : global::System.IEquatable<ProductChangeStatus_ProductChangeStatus_UserErrors_ProductChangeStatusUserError>
    , IProductChangeStatus_ProductChangeStatus_UserErrors_ProductChangeStatusUserError
    , IProductChangeStatus_ProductChangeStatus_UserErrors
{
    
    /// <summary>
    /// Field is a list of strings and may be null. Message must be non-null, because Equals and
    /// GetHashCode call its methods without a guard.
    /// </summary>
    public ProductChangeStatus_ProductChangeStatus_UserErrors_ProductChangeStatusUserError(
        global::System.Collections.Generic.IReadOnlyList<global::System.String> field,
        global::System.String message)
    {
        Field = field;
        Message = message;
    }

    public global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

    public global::System.String Message { get; }

    public virtual global::System.Boolean Equals(
        ProductChangeStatus_ProductChangeStatus_UserErrors_ProductChangeStatusUserError? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // Field lists are compared in sequence by ComparisonHelper first. Message is then compared
        // with string.Equals, which is ordinal and case-sensitive.
        return 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Field, other.Field) && 
            Message.Equals(other.Message);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // Same null, reference and exact-type checks as the typed overload, so the cast always
        // succeeds.
        return Equals((ProductChangeStatus_ProductChangeStatus_UserErrors_ProductChangeStatusUserError)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // A null Field is skipped rather than hashed, and hashing moves on to Message.
            if(Field is not null)
            {
                foreach(global::System.String item in Field)
                {
                    // Example: a Field of one string whose hash is h yields 5 ^ 397*h before
                    // Message is folded in. String hashes differ between processes on .NET, so
                    // these values are only meaningful within one run.
                    hash ^= 397 * item.GetHashCode();
                }
            }

            // Message is hashed without a null check. A null Message would throw a
            // NullReferenceException here.
            hash ^= 397 * Message.GetHashCode();

            
            return hash;
        }
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class PublishablePublish_PublishablePublish_PublishablePublishPayload
    : global::System.IEquatable<PublishablePublish_PublishablePublish_PublishablePublishPayload>
    , IPublishablePublish_PublishablePublish_PublishablePublishPayload
    , IPublishablePublish_PublishablePublish
{
    
    /// <summary>
    /// The whole content of this payload is its user-error list, so two payloads are equal exactly
    /// when their lists match.
    /// </summary>
    public PublishablePublish_PublishablePublish_PublishablePublishPayload(
        global::System.Collections.Generic.IReadOnlyList<IPublishablePublish_PublishablePublish_UserErrors> userErrors)
    {
        UserErrors = userErrors;
    }

    /// <summary>
    /// Kept as passed. GetHashCode walks it, so it must be non-null before hashing.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<IPublishablePublish_PublishablePublish_UserErrors> UserErrors { get; }

    public virtual global::System.Boolean Equals(
        PublishablePublish_PublishablePublish_PublishablePublishPayload? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // Equality rests only on the user-error lists matching element by element through
        // ComparisonHelper.
        return 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // Reached only after the runtime types match, so the cast is safe. The typed overload then
        // compares the lists.
        return Equals((PublishablePublish_PublishablePublish_PublishablePublishPayload)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // There is no null guard, so a null UserErrors throws here. An empty list leaves the
            // hash at 5.
            foreach(IPublishablePublish_PublishablePublish_UserErrors item in UserErrors)
            {
                hash ^= 397 * item.GetHashCode();
            }

            
            return hash;
        }
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class PublishablePublish_PublishablePublish_UserErrors_UserError
    : global::System.IEquatable<PublishablePublish_PublishablePublish_UserErrors_UserError>
    , IPublishablePublish_PublishablePublish_UserErrors_UserError
    , IPublishablePublish_PublishablePublish_UserErrors
{
    
    /// <summary>
    /// Holds the field list, which may be null, and the message text. It has the same shape and
    /// rules as the status-change user error, but it is a distinct type.
    /// </summary>
    public PublishablePublish_PublishablePublish_UserErrors_UserError(
        global::System.Collections.Generic.IReadOnlyList<global::System.String> field,
        global::System.String message)
    {
        Field = field;
        Message = message;
    }

    public global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

    public global::System.String Message { get; }

    public virtual global::System.Boolean Equals(
        PublishablePublish_PublishablePublish_UserErrors_UserError? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // The field lists must match in sequence and the messages must match ordinally. Both
        // conditions are needed for equality.
        return 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Field, other.Field) && 
            Message.Equals(other.Message);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // The object overload defers to the typed Equals once null, identity and exact type have
        // been checked.
        return Equals((PublishablePublish_PublishablePublish_UserErrors_UserError)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // Skipping a null Field means only non-null lists contribute item hashes.
            if(Field is not null)
            {
                foreach(global::System.String item in Field)
                {
                    hash ^= 397 * item.GetHashCode();
                }
            }

            // Message has no guard, so it must be set or hashing throws.
            hash ^= 397 * Message.GetHashCode();

            
            return hash;
        }
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class PublishableUnpublish_PublishableUnpublish_PublishableUnpublishPayload
    : global::System.IEquatable<PublishableUnpublish_PublishableUnpublish_PublishableUnpublishPayload>
    , IPublishableUnpublish_PublishableUnpublish_PublishableUnpublishPayload
    , IPublishableUnpublish_PublishableUnpublish
{
    
    /// <summary>
    /// Holds only the user-error list, the same way the publish payload does. A separate type keeps
    /// results from the two operations from comparing equal.
    /// </summary>
    public PublishableUnpublish_PublishableUnpublish_PublishableUnpublishPayload(
        global::System.Collections.Generic.IReadOnlyList<IPublishableUnpublish_PublishableUnpublish_UserErrors> userErrors)
    {
        UserErrors = userErrors;
    }

    public global::System.Collections.Generic.IReadOnlyList<IPublishableUnpublish_PublishableUnpublish_UserErrors> UserErrors { get; }

    public virtual global::System.Boolean Equals(
        PublishableUnpublish_PublishableUnpublish_PublishableUnpublishPayload? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // Two payloads are equal when their user-error lists match in sequence.
        return 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(UserErrors, other.UserErrors);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // Cast is safe after the exact-type test. The property comparison is left to the typed
        // overload.
        return Equals((PublishableUnpublish_PublishableUnpublish_PublishableUnpublishPayload)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // Each error's hash is scaled by 397 and XORed in. An empty list returns 5.
            foreach(IPublishableUnpublish_PublishableUnpublish_UserErrors item in UserErrors)
            {
                hash ^= 397 * item.GetHashCode();
            }

            
            return hash;
        }
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class PublishableUnpublish_PublishableUnpublish_UserErrors_UserError
    : global::System.IEquatable<PublishableUnpublish_PublishableUnpublish_UserErrors_UserError>
    , IPublishableUnpublish_PublishableUnpublish_UserErrors_UserError
    , IPublishableUnpublish_PublishableUnpublish_UserErrors
{
    
    /// <summary>
    /// Stores the field path list, which may be null, and the message. Both are held by reference
    /// as given.
    /// </summary>
    public PublishableUnpublish_PublishableUnpublish_UserErrors_UserError(
        global::System.Collections.Generic.IReadOnlyList<global::System.String> field,
        global::System.String message)
    {
        Field = field;
        Message = message;
    }

    public global::System.Collections.Generic.IReadOnlyList<global::System.String> Field { get; }

    public global::System.String Message { get; }

    public virtual global::System.Boolean Equals(
        PublishableUnpublish_PublishableUnpublish_UserErrors_UserError? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // Compares Field first, so a differing field list short-circuits before the message
        // comparison.
        return 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(Field, other.Field) && 
            Message.Equals(other.Message);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // Casting after the exact-type check lets the typed Equals do the field comparison.
        return Equals((PublishableUnpublish_PublishableUnpublish_UserErrors_UserError)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // A null Field adds nothing to the hash, and only Message contributes.
            if(Field is not null)
            {
                foreach(global::System.String item in Field)
                {
                    hash ^= 397 * item.GetHashCode();
                }
            }

            // Folding Message in last gives the same result as any other order, since XOR is
            // commutative.
            hash ^= 397 * Message.GetHashCode();

            
            return hash;
        }
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class MediaStatus_Product_Media_Edges_Node_ExternalVideo
    : global::System.IEquatable<MediaStatus_Product_Media_Edges_Node_ExternalVideo>
    , IMediaStatus_Product_Media_Edges_Node_ExternalVideo
    , IMediaStatus_Product_Media_Edges_Node
{
    
    /// <summary>
    /// ExternalVideo, MediaImage, Model3d and Video all share this shape: Id, Status and a list of
    /// media errors. Because Equals requires the exact runtime type, an image and a video with
    /// identical values are never equal, even though their hashes coincide.
    /// </summary>
    public MediaStatus_Product_Media_Edges_Node_ExternalVideo(
        global::System.String id,
        MediaStatus status,
        global::System.Collections.Generic.IReadOnlyList<IMediaStatus_Product_Media_Edges_Node_MediaErrors> mediaErrors)
    {
        Id = id;
        Status = status;
        MediaErrors = mediaErrors;
    }

    /// <summary>
    /// Compared and hashed without a null check, so it must be non-null.
    /// </summary>
    public global::System.String Id { get; }

    /// <summary>
    /// Compared and hashed through MediaStatus's own Equals and GetHashCode, whatever that type
    /// defines them to be.
    /// </summary>
    public MediaStatus Status { get; }

    /// <summary>
    /// Walked by GetHashCode, so it must be non-null before hashing.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<IMediaStatus_Product_Media_Edges_Node_MediaErrors> MediaErrors { get; }

    public virtual global::System.Boolean Equals(
        MediaStatus_Product_Media_Edges_Node_ExternalVideo? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // Id and Status are checked before the error list, so a mismatch in either skips walking
        // the list.
        return 
            Id.Equals(other.Id) && 
            Status.Equals(other.Status) && 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(MediaErrors, other.MediaErrors);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // After the exact-type check this cast always succeeds, and comparison continues in the
        // typed overload.
        return Equals((MediaStatus_Product_Media_Edges_Node_ExternalVideo)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // Id and Status are folded in first, but XOR is commutative, so the order of these
            // steps does not change the result.
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * Status.GetHashCode();

            
            // foreach over a null MediaErrors throws. An empty list leaves the value built from Id
            // and Status unchanged.
            foreach(IMediaStatus_Product_Media_Edges_Node_MediaErrors item in MediaErrors)
            {
                hash ^= 397 * item.GetHashCode();
            }
            return hash;
        }
    }
}
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class MediaStatus_Product_Media_Edges_Node_MediaImage
    : global::System.IEquatable<MediaStatus_Product_Media_Edges_Node_MediaImage>
    , IMediaStatus_Product_Media_Edges_Node_MediaImage
    , IMediaStatus_Product_Media_Edges_Node
{
    
    /// <summary>
    /// Same fields and rules as the external video node, as a separate type. Only another
    /// MediaImage can be equal to it.
    /// </summary>
    public MediaStatus_Product_Media_Edges_Node_MediaImage(
        global::System.String id,
        MediaStatus status,
        global::System.Collections.Generic.IReadOnlyList<IMediaStatus_Product_Media_Edges_Node_MediaErrors> mediaErrors)
    {
        Id = id;
        Status = status;
        MediaErrors = mediaErrors;
    }

    public global::System.String Id { get; }

    public MediaStatus Status { get; }

    public global::System.Collections.Generic.IReadOnlyList<IMediaStatus_Product_Media_Edges_Node_MediaErrors> MediaErrors { get; }

    public virtual global::System.Boolean Equals(
        MediaStatus_Product_Media_Edges_Node_MediaImage? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // Id must be non-null because its Equals is called directly. Status and the error list are
        // compared next.
        return 
            Id.Equals(other.Id) && 
            Status.Equals(other.Status) && 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(MediaErrors, other.MediaErrors);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // The object overload repeats the guards and then defers to the typed comparison.
        return Equals((MediaStatus_Product_Media_Edges_Node_MediaImage)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // Both values are hashed without null checks, matching the direct calls in Equals.
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * Status.GetHashCode();

            
            // Each media error contributes 397 times its hash. Equal errors appearing twice cancel
            // each other out.
            foreach(IMediaStatus_Product_Media_Edges_Node_MediaErrors item in MediaErrors)
            {
                hash ^= 397 * item.GetHashCode();
            }
            return hash;
        }
    }
}
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class MediaStatus_Product_Media_Edges_Node_Model3d
    : global::System.IEquatable<MediaStatus_Product_Media_Edges_Node_Model3d>
    , IMediaStatus_Product_Media_Edges_Node_Model3d
    , IMediaStatus_Product_Media_Edges_Node
{
    
    /// <summary>
    /// Shares the media node shape. The exact-type test keeps it apart from the other three kinds.
    /// </summary>
    public MediaStatus_Product_Media_Edges_Node_Model3d(
        global::System.String id,
        MediaStatus status,
        global::System.Collections.Generic.IReadOnlyList<IMediaStatus_Product_Media_Edges_Node_MediaErrors> mediaErrors)
    {
        Id = id;
        Status = status;
        MediaErrors = mediaErrors;
    }

    public global::System.String Id { get; }

    public MediaStatus Status { get; }

    public global::System.Collections.Generic.IReadOnlyList<IMediaStatus_Product_Media_Edges_Node_MediaErrors> MediaErrors { get; }

    public virtual global::System.Boolean Equals(
        MediaStatus_Product_Media_Edges_Node_Model3d? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // All three properties must agree, and the error lists are compared element by element
        // through ComparisonHelper.
        return 
            Id.Equals(other.Id) && 
            Status.Equals(other.Status) && 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(MediaErrors, other.MediaErrors);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // The cast follows a successful exact-type check, so it cannot throw.
        return Equals((MediaStatus_Product_Media_Edges_Node_Model3d)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // Example: with an empty error list, the result is 5 ^ 397*hash(Id) ^
            // 397*hash(Status).
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * Status.GetHashCode();

            
            // MediaErrors must be non-null, because foreach over a null list throws.
            foreach(IMediaStatus_Product_Media_Edges_Node_MediaErrors item in MediaErrors)
            {
                hash ^= 397 * item.GetHashCode();
            }
            return hash;
        }
    }
}
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class MediaStatus_Product_Media_Edges_Node_Video
    : global::System.IEquatable<MediaStatus_Product_Media_Edges_Node_Video>
    , IMediaStatus_Product_Media_Edges_Node_Video
    , IMediaStatus_Product_Media_Edges_Node
{
    
    /// <summary>
    /// The fourth media node kind, with the same fields and equality rules. Only another Video
    /// instance can equal it.
    /// </summary>
    public MediaStatus_Product_Media_Edges_Node_Video(
        global::System.String id,
        MediaStatus status,
        global::System.Collections.Generic.IReadOnlyList<IMediaStatus_Product_Media_Edges_Node_MediaErrors> mediaErrors)
    {
        Id = id;
        Status = status;
        MediaErrors = mediaErrors;
    }

    public global::System.String Id { get; }

    public MediaStatus Status { get; }

    public global::System.Collections.Generic.IReadOnlyList<IMediaStatus_Product_Media_Edges_Node_MediaErrors> MediaErrors { get; }

    public virtual global::System.Boolean Equals(
        MediaStatus_Product_Media_Edges_Node_Video? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // Short-circuits on the first mismatch, in the order Id, then Status, then the error list.
        return 
            Id.Equals(other.Id) && 
            Status.Equals(other.Status) && 
            global::StrawberryShake.Internal.ComparisonHelper.SequenceEqual(MediaErrors, other.MediaErrors);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // Delegates to the typed Equals once null, identity and exact type are settled.
        return Equals((MediaStatus_Product_Media_Edges_Node_Video)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // Id and Status are always hashed, unlike the nullable members elsewhere in this file.
            hash ^= 397 * Id.GetHashCode();
            hash ^= 397 * Status.GetHashCode();

            
            // Walks the error list last. It must be non-null, or foreach throws.
            foreach(IMediaStatus_Product_Media_Edges_Node_MediaErrors item in MediaErrors)
            {
                hash ^= 397 * item.GetHashCode();
            }
            return hash;
        }
    }
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public partial class MediaStatus_Product_Media_Edges_Node_MediaErrors_MediaError
    : global::System.IEquatable<MediaStatus_Product_Media_Edges_Node_MediaErrors_MediaError>
    , IMediaStatus_Product_Media_Edges_Node_MediaErrors_MediaError
    , IMediaStatus_Product_Media_Edges_Node_MediaErrors
{
    
    /// <summary>
    /// Details is the only member allowed to be null. Message is used without a guard in Equals and
    /// GetHashCode, so it must be present.
    /// </summary>
    public MediaStatus_Product_Media_Edges_Node_MediaErrors_MediaError(
        MediaErrorCode code,
        global::System.String? details,
        global::System.String message)
    {
        Code = code;
        Details = details;
        Message = message;
    }

    /// <summary>
    /// Compared and hashed through MediaErrorCode's own Equals and GetHashCode.
    /// </summary>
    public MediaErrorCode Code { get; }

    public global::System.String? Details { get; }

    public global::System.String Message { get; }

    public virtual global::System.Boolean Equals(
        MediaStatus_Product_Media_Edges_Node_MediaErrors_MediaError? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }
    
        if(other.GetType() != this.GetType())
        {
            return false;
        }

        // Code, then Details, then Message must all agree. A null Details matches only another
        // null Details, and a non-null one uses string equality.
        return 
            Code.Equals(other.Code) && 
            (Details is null 
                ? other.Details is null 
                : Details.Equals(other.Details)) && 
            Message.Equals(other.Message);
    }

    /// <inheritdoc cref="object.Equals(object)" />
    public override global::System.Boolean Equals(global::System.Object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }
    
        if(obj.GetType() != this.GetType())
        {
            return false;
        }

        // The object overload checks null, identity and exact type, then calls the typed
        // comparison.
        return Equals((MediaStatus_Product_Media_Edges_Node_MediaErrors_MediaError)obj);
    }

    /// <inheritdoc cref="object.GetHashCode()" />
    public override global::System.Int32 GetHashCode()
    {
        unchecked
        {
            int hash = 5;
            
            // Code always contributes to the hash, whatever its value.
            hash ^= 397 * Code.GetHashCode();
            
            // A null Details adds nothing, so an error without details hashes from Code and
            // Message alone.
            if(Details is not null)
            {
            hash ^= 397 * Details.GetHashCode();
            }
            // Message is hashed without a null check, so a null Message throws here.
            hash ^= 397 * Message.GetHashCode();

            
            return hash;
        }
    }
}

}
