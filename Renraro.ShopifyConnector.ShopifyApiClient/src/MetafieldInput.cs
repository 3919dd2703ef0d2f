/*
 * Carries a metafield's id, namespace, key, value and type, all optional strings, each paired with
 * a flag that its setter raises. The flags are exposed only through IMetafieldInputInfo and let
 * the serializer send exactly the assigned fields, including explicit nulls. Equals and
 * GetHashCode compare the five string values only, treating two nulls as equal and ignoring
 * whether a field was set.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// An input for metafields value types.
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class MetafieldInput
    : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldInputInfo
    , global::System.IEquatable<MetafieldInput>
{
    /// <summary>
    /// All five values start as null, so reading any property before it is assigned returns null.
    /// </summary>
    private string? _value_id = default!;
    private bool _set_id;
    private string? _value_namespace = default!;
    private bool _set_namespace;
    private string? _value_key = default!;
    private bool _set_key;
    private string? _value_value = default!;
    private bool _set_value;
    private string? _value_type = default!;
    private bool _set_type;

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

        // Identical runtime types are required, so a subclass instance never equals a base
        // instance.
        if (obj.GetType() != GetType())
        {
            return false;
        }

        return Equals((MetafieldInput)obj);
    }

    public virtual bool Equals(MetafieldInput? other)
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

        // Each member matches when both sides are null, or when this side is non-null and ordinal
        // string equality holds; a null here against a non-null value there fails.
        return (Id == null && other.Id == null || Id != null && Id.Equals(other.Id))
            && (Namespace == null && other.Namespace == null || Namespace != null && Namespace.Equals(other.Namespace))
            && (Key == null && other.Key == null || Key != null && Key.Equals(other.Key))
            && (Value == null && other.Value == null || Value != null && Value.Equals(other.Value))
            && (Type == null && other.Type == null || Type != null && Type.Equals(other.Type));
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // Starts at 5 and XORs in 397 times the hash of each non-null member. An instance with
            // every member null hashes to 5, which fits Equals treating all such instances as
            // equal.
            int hashCode = 5;
            if (Id is not null)
            {
                hashCode ^= 397 * Id.GetHashCode();
            }
            if (Namespace is not null)
            {
                hashCode ^= 397 * Namespace.GetHashCode();
            }
            if (Key is not null)
            {
                hashCode ^= 397 * Key.GetHashCode();
            }
            if (Value is not null)
            {
                hashCode ^= 397 * Value.GetHashCode();
            }
            if (Type is not null)
            {
                hashCode ^= 397 * Type.GetHashCode();
            }
            return hashCode;
        }
    }

    /// The unique ID of the metafield.
    public string? Id
    {
        get
        {
            return _value_id;
        }
        set
        {
            // Assignment marks id as set even for null, so the serializer sends id: null rather
            // than omitting it.
            _set_id = true;
            _value_id = value;
        }
    }

    /// <summary>
    /// This is implemented explicitly, so the flag can be read only through an IMetafieldInputInfo
    /// reference.
    /// </summary>
    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldInputInfo.IsIdSet
    {
        get
        {
            return _set_id;
        }
    }

    /// The container for a group of metafields that the metafield is or will be a part of.
    public string? Namespace
    {
        get
        {
            return _value_namespace;
        }
        set
        {
            _set_namespace = true;
            _value_namespace = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldInputInfo.IsNamespaceSet
    {
        get
        {
            return _set_namespace;
        }
    }

    /// Identifier for the metafield.
    public string? Key
    {
        get
        {
            return _value_key;
        }
        set
        {
            _set_key = true;
            _value_key = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldInputInfo.IsKeySet
    {
        get
        {
            return _set_key;
        }
    }

    /// Information about the metafield.
    public string? Value
    {
        get
        {
            return _value_value;
        }
        set
        {
            // As with the other setters, the assignment and not the value decides whether value is
            // serialized.
            _set_value = true;
            _value_value = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldInputInfo.IsValueSet
    {
        get
        {
            return _set_value;
        }
    }

    /// The metafield's information type.
    public string? Type
    {
        get
        {
            return _value_type;
        }
        set
        {
            // Type is a plain string here, and this class enforces no set of allowed values.
            _set_type = true;
            _value_type = value;
        }
    }

    bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldInputInfo.IsTypeSet
    {
        get
        {
            return _set_type;
        }
    }
}
