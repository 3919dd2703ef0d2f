/*
 * Carries the values for creating one media item: a required source string, optional alt text and
 * a content type. Each value has a flag recording whether its setter has run. The flags are
 * readable only through ICreateMediaInputInfo and decide which fields get serialized, while Equals
 * and GetHashCode look at the values alone.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// The input fields to use to create media from an external source or staged upload.
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class CreateMediaInput
    : global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateMediaInputInfo
    , global::System.IEquatable<CreateMediaInput>
{
    /// <summary>
    /// This field holds null until assigned, even though the property type is non-nullable.
    /// </summary>
    private string _value_originalSource;
    private bool _set_originalSource;
    private string? _value_alt = default!;
    private bool _set_alt;
    private global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType _value_mediaContentType;
    private bool _set_mediaContentType;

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

        // Identical runtime types are required, so instances of different subclasses never compare
        // equal.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((CreateMediaInput)obj);
    }

    public virtual bool Equals(CreateMediaInput? other)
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

        // OriginalSource and Alt compare by ordinal string equality, with two null Alt values
        // counting as equal; MediaContentType compares by enum value.
        return OriginalSource.Equals(other.OriginalSource)
            && (Alt == null && other.Alt == null || Alt != null && Alt.Equals(other.Alt))
            && MediaContentType.Equals(other.MediaContentType);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Seeds with 5, then XORs in each member hash times 397. A null Alt contributes
            // nothing, so such an instance hashes as if only OriginalSource and MediaContentType
            // existed.
            int hashCode = 5;
            hashCode ^= 397 * OriginalSource.GetHashCode();
            if (Alt is not null)
            {
                hashCode ^= 397 * Alt.GetHashCode();
            }
            hashCode ^= 397 * MediaContentType.GetHashCode();
            return hashCode;
        }
    }

    /// The source from which to create the media. Must be a valid URL.
    public string OriginalSource
    {
        get
        {
            return _value_originalSource;
        }
        set
        {
            _set_originalSource = true;
            _value_originalSource = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateMediaInputInfo.IsOriginalSourceSet
    {
        get
        {
            return _set_originalSource;
        }
    }

    /// Alt text for the product media.
    public string? Alt
    {
        get
        {
            return _value_alt;
        }
        set
        {
            // Assigning null here still raises the flag, so alt is sent as an explicit null
            // instead of being omitted.
            _set_alt = true;
            _value_alt = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateMediaInputInfo.IsAltSet
    {
        get
        {
            return _set_alt;
        }
    }

    /// The media content type.
    public global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType MediaContentType
    {
        get
        {
            return _value_mediaContentType;
        }
        set
        {
            // The flag is the only record that the content type was chosen, since an unassigned
            // property reads as the enum default.
            _set_mediaContentType = true;
            _value_mediaContentType = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateMediaInputInfo.IsMediaContentTypeSet
    {
        get
        {
            return _set_mediaContentType;
        }
    }
}
