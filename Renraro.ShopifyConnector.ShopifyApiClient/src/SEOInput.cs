/*
 * Carries an optional SEO title and description, each paired with a flag its setter raises. The
 * flags can be read only through ISEOInputInfo, so the serializer can send the assigned fields and
 * skip the rest. Equals and GetHashCode compare the two strings only, with two nulls counting as
 * equal.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// Specifies SEO information.
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class SEOInput
    : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISEOInputInfo
    , global::System.IEquatable<SEOInput>
{
    private string? _value_title = default!;
    private bool _set_title;
    private string? _value_description = default!;
    private bool _set_description;

    public override bool Equals(object? obj)
    {
        if (obj is null)
        {
            return false;
        }

        if (object.ReferenceEquals(this, obj))
        {
            return true;
        }

        // An exact runtime type match is required, so subclass and base instances never compare
        // equal.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((SEOInput)obj);
    }

    public virtual bool Equals(SEOInput? other)
    {
        if (other is null)
        {
            return false;
        }

        if (object.ReferenceEquals(this, other))
        {
            return true;
        }

        if (other.GetType() != GetType())
        {
            return false;
        }

        // Title and Description compare by ordinal string equality, and a member matches when both
        // sides are null.
        return (Title == null && other.Title == null || Title != null && Title.Equals(other.Title))
            && (Description == null && other.Description == null || Description != null && Description.Equals(other.Description));
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Seeds with 5 and XORs in 397 times each non-null member hash, so with both members
            // null the result is 5.
            int hashCode = 5;
            if (Title is not null)
            {
                hashCode ^= 397 * Title.GetHashCode();
            }
            if (Description is not null)
            {
                hashCode ^= 397 * Description.GetHashCode();
            }
            return hashCode;
        }
    }

    /// The SEO title.
    public string? Title
    {
        get
        {
            return _value_title;
        }
        set
        {
            // Setting Title to null still marks it as set, so title is sent as null instead of
            // being left out.
            _set_title = true;
            _value_title = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISEOInputInfo.IsTitleSet
    {
        get
        {
            return _set_title;
        }
    }

    /// The SEO description.
    public string? Description
    {
        get
        {
            return _value_description;
        }
        set
        {
            _set_description = true;
            _value_description = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISEOInputInfo.IsDescriptionSet
    {
        get
        {
            return _set_description;
        }
    }
}
