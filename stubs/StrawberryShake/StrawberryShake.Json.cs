// Stand-in for the StrawberryShake runtime (JSON helpers and the request-body writer), written
// from this project's call sites because the package registry here does not serve StrawberryShake.

using System;
using System.Buffers;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Encodings.Web;
using System.Text.Json;

namespace StrawberryShake.Json
{
    public static class JsonElementExtensions
    {
        /// <summary>
        /// The named property (also when its value is JSON null), or null when the property is
        /// missing or <paramref name="obj"/> is not an object.
        /// </summary>
        public static JsonElement? GetPropertyOrNull(this JsonElement obj, string propertyName)
        {
            if (obj.ValueKind == JsonValueKind.Object
                && obj.TryGetProperty(propertyName, out JsonElement property))
            {
                return property;
            }

            return null;
        }

        public static JsonElement? GetPropertyOrNull(this JsonElement? obj, string propertyName) =>
            obj.HasValue ? obj.Value.GetPropertyOrNull(propertyName) : null;
    }

    /// <summary>Result patcher service; storeless clients get no incremental payloads to merge.</summary>
    public sealed class JsonResultPatcher : IResultPatcher<JsonDocument>
    {
    }

    /// <summary>Writes the GraphQL-over-HTTP request body.</summary>
    internal static class JsonRequestWriter
    {
        private static readonly JsonWriterOptions _options = new JsonWriterOptions
        {
            // Keeps non-ASCII text (product names) readable and compact; the body is not HTML.
            Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping
        };

        /// <summary>
        /// <c>{"query": ..., "operationName": ..., "variables": {...}}</c>, written synchronously
        /// because the document body is a span.
        /// </summary>
        public static byte[] WriteRequestBody(OperationRequest request)
        {
            var buffer = new ArrayBufferWriter<byte>();

            using (var writer = new Utf8JsonWriter(buffer, _options))
            {
                writer.WriteStartObject();
                writer.WriteString("query", request.Document.Body);
                writer.WriteString("operationName", request.Name);
                writer.WritePropertyName("variables");
                writer.WriteStartObject();
                foreach (KeyValuePair<string, object?> variable in request.Variables)
                {
                    writer.WritePropertyName(variable.Key);
                    WriteValue(writer, variable.Value);
                }
                writer.WriteEndObject();
                writer.WriteEndObject();
            }

            return buffer.WrittenSpan.ToArray();
        }

        /// <summary>Writes a value as returned by the input value formatters.</summary>
        private static void WriteValue(Utf8JsonWriter writer, object? value)
        {
            switch (value)
            {
                case null:
                    writer.WriteNullValue();
                    break;
                case string s:
                    writer.WriteStringValue(s);
                    break;
                case bool b:
                    writer.WriteBooleanValue(b);
                    break;
                case int i:
                    writer.WriteNumberValue(i);
                    break;
                case long l:
                    writer.WriteNumberValue(l);
                    break;
                case short sh:
                    writer.WriteNumberValue(sh);
                    break;
                case byte by:
                    writer.WriteNumberValue(by);
                    break;
                case sbyte sb:
                    writer.WriteNumberValue(sb);
                    break;
                case ushort us:
                    writer.WriteNumberValue(us);
                    break;
                case uint ui:
                    writer.WriteNumberValue(ui);
                    break;
                case ulong ul:
                    writer.WriteNumberValue(ul);
                    break;
                case double d:
                    writer.WriteNumberValue(d);
                    break;
                case float f:
                    writer.WriteNumberValue(f);
                    break;
                case decimal m:
                    writer.WriteNumberValue(m);
                    break;
                case JsonElement element:
                    element.WriteTo(writer);
                    break;
                case JsonDocument document:
                    document.RootElement.WriteTo(writer);
                    break;
                case DateTimeOffset dateTimeOffset:
                    writer.WriteStringValue(dateTimeOffset);
                    break;
                case DateTime dateTime:
                    writer.WriteStringValue(dateTime);
                    break;
                case Guid guid:
                    writer.WriteStringValue(guid);
                    break;
                case Uri uri:
                    writer.WriteStringValue(uri.IsAbsoluteUri ? uri.AbsoluteUri : uri.OriginalString);
                    break;
                case Enum enumValue:
                    writer.WriteStringValue(enumValue.ToString());
                    break;
                case IEnumerable<KeyValuePair<string, object?>> fields:
                    // Input objects: field order as the formatter produced it.
                    writer.WriteStartObject();
                    foreach (KeyValuePair<string, object?> field in fields)
                    {
                        writer.WritePropertyName(field.Key);
                        WriteValue(writer, field.Value);
                    }
                    writer.WriteEndObject();
                    break;
                case IDictionary dictionary:
                    writer.WriteStartObject();
                    foreach (DictionaryEntry entry in dictionary)
                    {
                        writer.WritePropertyName(
                            Convert.ToString(entry.Key, CultureInfo.InvariantCulture) ?? string.Empty);
                        WriteValue(writer, entry.Value);
                    }
                    writer.WriteEndObject();
                    break;
                case IEnumerable list:
                    writer.WriteStartArray();
                    foreach (object? item in list)
                    {
                        WriteValue(writer, item);
                    }
                    writer.WriteEndArray();
                    break;
                case IFormattable formattable:
                    writer.WriteStringValue(formattable.ToString(null, CultureInfo.InvariantCulture));
                    break;
                default:
                    writer.WriteStringValue(value.ToString());
                    break;
            }
        }
    }

    /// <summary>Copies JSON into plain .NET values (for error and result extensions).</summary>
    internal static class JsonValueReader
    {
        public static IReadOnlyDictionary<string, object?> ReadObject(JsonElement obj)
        {
            var result = new Dictionary<string, object?>(StringComparer.Ordinal);
            foreach (JsonProperty property in obj.EnumerateObject())
            {
                result[property.Name] = ReadValue(property.Value);
            }

            return result;
        }

        public static object? ReadValue(JsonElement value)
        {
            switch (value.ValueKind)
            {
                case JsonValueKind.Object:
                    return ReadObject(value);
                case JsonValueKind.Array:
                    var list = new List<object?>();
                    foreach (JsonElement item in value.EnumerateArray())
                    {
                        list.Add(ReadValue(item));
                    }
                    return list;
                case JsonValueKind.String:
                    return value.GetString();
                case JsonValueKind.Number:
                    if (value.TryGetInt64(out long l))
                    {
                        return l;
                    }
                    return value.GetDouble();
                case JsonValueKind.True:
                    return true;
                case JsonValueKind.False:
                    return false;
                default:
                    return null;
            }
        }
    }
}
