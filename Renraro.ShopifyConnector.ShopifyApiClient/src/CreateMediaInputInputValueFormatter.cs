namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// A formatter implementation that can handle the GraphQL input type
/// "CreateMediaInput".
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class CreateMediaInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter, global::StrawberryShake.Serialization.IInputValueFormatter, global::StrawberryShake.Serialization.ISerializer
{
    private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
    private global::StrawberryShake.Serialization.IInputValueFormatter _mediaContentTypeFormatter = default!;

    public string TypeName => "CreateMediaInput";

    /// Initializes the serializer.
    /// <param name="serializerResolver">
    /// An instance of the <see cref="global::StrawberryShake.Serialization.ISerializerResolver"/>
    /// that can be used to resolve specialized input formatters.
    /// </param>
    public void Initialize(
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        _mediaContentTypeFormatter = serializerResolver.GetInputValueFormatter("MediaContentType");
    }

    /// <summary>
    /// Formats a runtime representation of
    /// "CreateMediaInput" into its result type representation.
    /// </summary>
    /// <param name="runtimeValue">
    /// The runtime representation that shall be serialized.
    /// </param>
    /// <returns>
    /// The serialized value in the result representation of "CreateMediaInput".
    /// </returns>
    /// <exception cref="global::System.ArgumentException">
    /// <paramref name="runtimeValue"/> is not the expected
    /// runtime type representation of "CreateMediaInput".
    /// </exception>
    public object? Format(object? runtimeValue)
    {
        if (runtimeValue is null)
        {
            return null;
        }

        if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaInput inputObject ||
            runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateMediaInputInfo inputObjectInfo)
        {
            throw new global::System.ArgumentException("runtimeValue");
        }

        global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>> fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

        if (inputObjectInfo.IsOriginalSourceSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("originalSource", FormatOriginalSource(inputObject.OriginalSource)));
        }

        if (inputObjectInfo.IsAltSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("alt", FormatAlt(inputObject.Alt)));
        }

        if (inputObjectInfo.IsMediaContentTypeSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("mediaContentType", FormatMediaContentType(inputObject.MediaContentType)));
        }

        return fields;
    }

    private object FormatOriginalSource(
        string input)
    {
        if (input is null)
        {
            throw new global::System.ArgumentNullException(nameof(input));
        }

        return _stringFormatter.Format(input);
    }

    private object? FormatAlt(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _stringFormatter.Format(input);
    }

    private object FormatMediaContentType(
        global::Renraro.ShopifyConnector.ShopifyApiClient.MediaContentType input)
    {
        return _mediaContentTypeFormatter.Format(input);
    }
}
