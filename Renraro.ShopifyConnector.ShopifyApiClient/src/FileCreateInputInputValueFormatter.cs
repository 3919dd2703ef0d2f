/*
 * Serializes a FileCreateInput into an ordered list of name/value pairs for a GraphQL request.
 * Initialize resolves three delegate formatters by GraphQL type name, and Format depends on them,
 * so Initialize has to run first. Format checks each set flag in turn and adds a pair for every
 * raised one, taking the value from a private helper. Four helpers pass null through unchanged,
 * while FormatOriginalSource rejects null. Filename, alt and originalSource all share the one
 * String formatter.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient;

/// A formatter implementation that can handle the GraphQL input type
/// "FileCreateInput".
[global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
public class FileCreateInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter, global::StrawberryShake.Serialization.IInputValueFormatter, global::StrawberryShake.Serialization.ISerializer
{
    /// <summary>
    /// These are resolved in Initialize. The String formatter is shared by three fields, and the
    /// two enum formatters only ever receive non-null enum values.
    /// </summary>
    private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
    private global::StrawberryShake.Serialization.IInputValueFormatter _fileContentTypeFormatter = default!;
    private global::StrawberryShake.Serialization.IInputValueFormatter _fileCreateInputDuplicateResolutionModeFormatter = default!;

    /// <summary>
    /// The GraphQL type name this serializer reports.
    /// </summary>
    public string TypeName => "FileCreateInput";

    /// Initializes the serializer.
    /// <param name="serializerResolver">
    /// An instance of the <see cref="global::StrawberryShake.Serialization.ISerializerResolver"/>
    /// that can be used to resolve specialized input formatters.
    /// </param>
    public void Initialize(
        global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
    {
        _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        _fileContentTypeFormatter = serializerResolver.GetInputValueFormatter("FileContentType");
        _fileCreateInputDuplicateResolutionModeFormatter = serializerResolver.GetInputValueFormatter("FileCreateInputDuplicateResolutionMode");
    }

    /// <summary>
    /// Formats a runtime representation of
    /// "FileCreateInput" into its result type representation.
    /// </summary>
    /// <param name="runtimeValue">
    /// The runtime representation that shall be serialized.
    /// </param>
    /// <returns>
    /// The serialized value in the result representation of "FileCreateInput".
    /// </returns>
    /// <exception cref="global::System.ArgumentException">
    /// <paramref name="runtimeValue"/> is not the expected
    /// runtime type representation of "FileCreateInput".
    /// </exception>
    public object? Format(object? runtimeValue)
    {
        // Null in, null out; no list is built.
        if (runtimeValue is null)
        {
            return null;
        }

        // The set flags live on the info interface, so the object must be both the concrete type
        // and that interface.
        if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInput inputObject ||
            runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileCreateInputInfo inputObjectInfo)
        {
            throw new global::System.ArgumentException("runtimeValue");
        }

        // Pairs are added in the order the checks run: filename, contentType, alt,
        // duplicateResolutionMode, originalSource.
        global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>> fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

        // Example: setting Filename to null and OriginalSource to a URL string gives [filename:
        // null, originalSource: formatted string]; contentType, alt and duplicateResolutionMode
        // are left out entirely.
        if (inputObjectInfo.IsFilenameSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("filename", FormatFilename(inputObject.Filename)));
        }

        if (inputObjectInfo.IsContentTypeSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("contentType", FormatContentType(inputObject.ContentType)));
        }

        if (inputObjectInfo.IsAltSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("alt", FormatAlt(inputObject.Alt)));
        }

        if (inputObjectInfo.IsDuplicateResolutionModeSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("duplicateResolutionMode", FormatDuplicateResolutionMode(inputObject.DuplicateResolutionMode)));
        }

        if (inputObjectInfo.IsOriginalSourceSet)
        {
            fields.Add(new global::System.Collections.Generic.KeyValuePair<string, object?>("originalSource", FormatOriginalSource(inputObject.OriginalSource)));
        }

        // An instance with nothing assigned yields an empty list.
        return fields;
    }

    private object? FormatFilename(
        string? input)
    {
        if (input is null)
        {
            return input;
        }

        return _stringFormatter.Format(input);
    }

    /// <summary>
    /// The nullable enum is checked for null first, so the enum formatter receives only an actual
    /// member.
    /// </summary>
    private object? FormatContentType(
        global::Renraro.ShopifyConnector.ShopifyApiClient.FileContentType? input)
    {
        if (input is null)
        {
            return input;
        }

        return _fileContentTypeFormatter.Format(input);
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

    /// <summary>
    /// This works like FormatContentType: null stays null, and any other value goes to its own enum
    /// formatter.
    /// </summary>
    private object? FormatDuplicateResolutionMode(
        global::Renraro.ShopifyConnector.ShopifyApiClient.FileCreateInputDuplicateResolutionMode? input)
    {
        if (input is null)
        {
            return input;
        }

        return _fileCreateInputDuplicateResolutionModeFormatter.Format(input);
    }

    /// <summary>
    /// originalSource is required. If it was assigned null, Format throws ArgumentNullException; if
    /// it was never assigned, this helper is not reached and the field is omitted.
    /// </summary>
    private object FormatOriginalSource(
        string input)
    {
        if (input is null)
        {
            throw new global::System.ArgumentNullException(nameof(input));
        }

        return _stringFormatter.Format(input);
    }
}
