/*
 * Carries the values for creating a file: optional filename, content type, alt text and duplicate
 * resolution mode, plus a required original source string. Every value has a companion flag that
 * its setter raises. The flags are exposed only through IFileCreateInputInfo, so the serializer
 * can tell an omitted field from one set to null. The two nullable enum properties start as null
 * rather than as an enum member, so they have a real absent state. Equals and GetHashCode compare
 * the values only and ignore the flags.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// The input fields to use to create a file.
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class FileCreateInput
    : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileCreateInputInfo
    , global::System.IEquatable<FileCreateInput>
{
    private string? _value_filename = default!;
    private bool _set_filename;
    /// <summary>
    /// This is a nullable enum, so default! leaves it null and an unassigned ContentType reads as
    /// null.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType? _value_contentType = default!;
    private bool _set_contentType;
    private string? _value_alt = default!;
    private bool _set_alt;
    /// <summary>
    /// Also null until assigned; a null mode formats as null and never reaches the enum formatter.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode? _value_duplicateResolutionMode = default!;
    private bool _set_duplicateResolutionMode;
    /// <summary>
    /// This is a required field that still begins as null, because it has no initializer.
    /// </summary>
    private string _value_originalSource;
    private bool _set_originalSource;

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

        // A subclass instance is never equal to a base-class instance, since the types must match
        // exactly.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((FileCreateInput)obj);
    }

    public virtual bool Equals(FileCreateInput? other)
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

        // The four optional members count as equal when both sides are null. OriginalSource is
        // compared directly with string equality, which is ordinal.
        return (Filename == null && other.Filename == null || Filename != null && Filename.Equals(other.Filename))
            && (ContentType == null && other.ContentType == null || ContentType != null && ContentType.Equals(other.ContentType))
            && (Alt == null && other.Alt == null || Alt != null && Alt.Equals(other.Alt))
            && (DuplicateResolutionMode == null && other.DuplicateResolutionMode == null || DuplicateResolutionMode != null && DuplicateResolutionMode.Equals(other.DuplicateResolutionMode))
            && OriginalSource.Equals(other.OriginalSource);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Null members are skipped, so an instance with only OriginalSource assigned hashes to
            // 5 XOR (397 times the OriginalSource hash).
            int hashCode = 5;
            if (Filename is not null)
            {
                hashCode ^= 397 * Filename.GetHashCode();
            }
            if (ContentType is not null)
            {
                hashCode ^= 397 * ContentType.GetHashCode();
            }
            if (Alt is not null)
            {
                hashCode ^= 397 * Alt.GetHashCode();
            }
            if (DuplicateResolutionMode is not null)
            {
                hashCode ^= 397 * DuplicateResolutionMode.GetHashCode();
            }
            hashCode ^= 397 * OriginalSource.GetHashCode();
            return hashCode;
        }
    }

    public string? Filename
    {
        get
        {
            return _value_filename;
        }
        set
        {
            // The flag is raised even when the value is null, so an explicit null filename is sent
            // while an untouched one is omitted.
            _set_filename = true;
            _value_filename = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileCreateInputInfo.IsFilenameSet
    {
        get
        {
            return _set_filename;
        }
    }

    public global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType? ContentType
    {
        get
        {
            return _value_contentType;
        }
        set
        {
            // The flag tells a ContentType assigned null on purpose apart from one never touched,
            // since both read back as null.
            _set_contentType = true;
            _value_contentType = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileCreateInputInfo.IsContentTypeSet
    {
        get
        {
            return _set_contentType;
        }
    }

    public string? Alt
    {
        get
        {
            return _value_alt;
        }
        set
        {
            _set_alt = true;
            _value_alt = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileCreateInputInfo.IsAltSet
    {
        get
        {
            return _set_alt;
        }
    }

    public global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode? DuplicateResolutionMode
    {
        get
        {
            return _value_duplicateResolutionMode;
        }
        set
        {
            // As with the other setters, the assignment and not the value decides whether
            // duplicateResolutionMode is serialized.
            _set_duplicateResolutionMode = true;
            _value_duplicateResolutionMode = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileCreateInputInfo.IsDuplicateResolutionModeSet
    {
        get
        {
            return _set_duplicateResolutionMode;
        }
    }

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

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileCreateInputInfo.IsOriginalSourceSet
    {
        get
        {
            return _set_originalSource;
        }
    }
}
