namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// A formatter implementation that can handle the GraphQL input type
/// "SEOInput".
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class SEOInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter, global::StrawberryShake.Serialization.IInputValueFormatter, global::StrawberryShake.Serialization.ISerializer
{
    private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

    public string TypeName => "SEOInput";

    /// Initializes the serializer.
    /// <param name="serializerResolver">
    /// An instance of the <see cref="global::StrawberryShake.Serialization.ISerializerResolver"/>
    /// that can be used to resolve specialized input formatters.
    /// </param>
    public void Initialize(
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        _stringFormatter = serializerResolver.GetInputValueFormatter("String");
    }

    /// <summary>
    /// Formats a runtime representation of
    /// "SEOInput" into its result type representation.
    /// </summary>
    /// <param name="runtimeValue">
    /// The runtime representation that shall be serialized.
    /// </param>
    /// <returns>
    /// The serialized value in the result representation of "SEOInput".
    /// </returns>
    /// <exception cref="global::System.ArgumentException">
    /// <paramref name="runtimeValue"/> is not the expected
    /// runtime type representation of "SEOInput".
    /// </exception>
    public object? Format(object? runtimeValue)
    {
        if (runtimeValue is null)
        {
            return null;
        }

        if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.SEOInput inputObject ||
            runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.ISEOInputInfo inputObjectInfo)
        {
            throw new global::System.ArgumentException("runtimeValue");
        }

        global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>> fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

        if (inputObjectInfo.IsTitleSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("title", FormatTitle(inputObject.Title)));
        }

        if (inputObjectInfo.IsDescriptionSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("description", FormatDescription(inputObject.Description)));
        }

        return fields;
    }

    private object? FormatTitle(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _stringFormatter.Format(input);
    }

    private object? FormatDescription(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _stringFormatter.Format(input);
    }
}
