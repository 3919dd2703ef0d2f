/*
 * Serializes a MetafieldInput into an ordered list of name/value pairs. Initialize must run before
 * Format, since it resolves the ID and String formatters that the private helpers call. Format
 * adds a pair for each field whose set flag is raised, in the order id, namespace, key, value,
 * type. Every helper returns null unchanged and hands any other string to its formatter.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// A formatter implementation that can handle the GraphQL input type
/// "MetafieldInput".
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class MetafieldInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter, global::StrawberryShake.Serialization.IInputValueFormatter, global::StrawberryShake.Serialization.ISerializer
{
    /// <summary>
    /// The ID formatter serves only the id field, and the other four fields share the String
    /// formatter.
    /// </summary>
    private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
    private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

    public string TypeName => "MetafieldInput";

    /// Initializes the serializer.
    /// <param name="serializerResolver">
    /// An instance of the <see cref="global::StrawberryShake.Serialization.ISerializerResolver"/>
    /// that can be used to resolve specialized input formatters.
    /// </param>
    public void Initialize(
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
        _stringFormatter = serializerResolver.GetInputValueFormatter("String");
    }

    /// <summary>
    /// Formats a runtime representation of
    /// "MetafieldInput" into its result type representation.
    /// </summary>
    /// <param name="runtimeValue">
    /// The runtime representation that shall be serialized.
    /// </param>
    /// <returns>
    /// The serialized value in the result representation of "MetafieldInput".
    /// </returns>
    /// <exception cref="global::System.ArgumentException">
    /// <paramref name="runtimeValue"/> is not the expected
    /// runtime type representation of "MetafieldInput".
    /// </exception>
    public object? Format(object? runtimeValue)
    {
        // A null metafield formats to null, not to an empty list.
        if (runtimeValue is null)
        {
            return null;
        }

        // The set flags can only be reached through IMetafieldInputInfo, so the value must match
        // both the class and the interface, or an ArgumentException follows.
        if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldInput inputObject ||
            runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldInputInfo inputObjectInfo)
        {
            throw new global::System.ArgumentException("runtimeValue");
        }

        global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>> fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

        // Example: setting Namespace to "custom", Key to "color" and Id to null gives [id: null,
        // namespace: formatted, key: formatted]; value and type are left out.
        if (inputObjectInfo.IsIdSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("id", FormatId(inputObject.Id)));
        }

        if (inputObjectInfo.IsNamespaceSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("namespace", FormatNamespace(inputObject.Namespace)));
        }

        if (inputObjectInfo.IsKeySet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("key", FormatKey(inputObject.Key)));
        }

        if (inputObjectInfo.IsValueSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("value", FormatValue(inputObject.Value)));
        }

        if (inputObjectInfo.IsTypeSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("type", FormatType(inputObject.Type)));
        }

        // With no fields assigned, the list is empty.
        return fields;
    }

    /// <summary>
    /// A null id skips the ID formatter and is sent as a null value.
    /// </summary>
    private object? FormatId(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _iDFormatter.Format(input);
    }

    private object? FormatNamespace(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _stringFormatter.Format(input);
    }

    private object? FormatKey(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _stringFormatter.Format(input);
    }

    private object? FormatValue(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _stringFormatter.Format(input);
    }

    /// <summary>
    /// When set, type is the last pair in the list, and like the other helpers this one returns
    /// null as is.
    /// </summary>
    private object? FormatType(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _stringFormatter.Format(input);
    }
}
