// Stand-in for the StrawberryShake runtime (serializer contracts, resolver and built-in scalar
// serializers), written from this project's call sites because the package registry here does not
// serve StrawberryShake.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using System.Xml;

namespace StrawberryShake.Serialization
{
    /// <summary>Anything the resolver can hand out, keyed by GraphQL type name.</summary>
    public interface ISerializer
    {
        string TypeName { get; }
    }

    /// <summary>Turns a runtime value into the value written into the request variables.</summary>
    public interface IInputValueFormatter : ISerializer
    {
        object? Format(object? runtimeValue);
    }

    /// <summary>Turns a leaf value read from the response into its runtime value.</summary>
    public interface ILeafValueParser<TSerialized, TRuntime> : ISerializer
    {
        TRuntime Parse(TSerialized serializedValue);
    }

    /// <summary>
    /// An input-object formatter. It looks up its field formatters in <see cref="Initialize"/>,
    /// which the <see cref="SerializerResolver"/> calls once.
    /// </summary>
    public interface IInputObjectFormatter : IInputValueFormatter
    {
        void Initialize(ISerializerResolver serializerResolver);
    }

    public interface ISerializerResolver
    {
        /// <summary>Throws <see cref="ArgumentException"/> when no matching parser exists.</summary>
        ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName);

        /// <summary>Throws <see cref="ArgumentException"/> when no matching formatter exists.</summary>
        IInputValueFormatter GetInputValueFormatter(string typeName);
    }

    /// <summary>
    /// Looks serializers up by type name (ordinal). When a name is registered more than once, the
    /// first registration that has the requested shape wins, so serializers listed earlier (the
    /// application's own) override later ones (the built-ins). Read-only after construction.
    /// </summary>
    public sealed class SerializerResolver : ISerializerResolver
    {
        private readonly Dictionary<string, List<ISerializer>> _serializers =
            new Dictionary<string, List<ISerializer>>(StringComparer.Ordinal);

        public SerializerResolver(IEnumerable<ISerializer> serializers)
        {
            if (serializers is null)
            {
                throw new ArgumentNullException(nameof(serializers));
            }

            var inputObjectFormatters = new List<IInputObjectFormatter>();
            var seen = new HashSet<object>(ReferenceEqualityComparer.Instance);

            foreach (ISerializer serializer in serializers)
            {
                if (serializer is null)
                {
                    continue;
                }

                if (!_serializers.TryGetValue(serializer.TypeName, out List<ISerializer>? list))
                {
                    list = new List<ISerializer>();
                    _serializers.Add(serializer.TypeName, list);
                }

                list.Add(serializer);

                if (serializer is IInputObjectFormatter formatter && seen.Add(formatter))
                {
                    inputObjectFormatters.Add(formatter);
                }
            }

            // After the map is complete, so a formatter can find any other one.
            foreach (IInputObjectFormatter formatter in inputObjectFormatters)
            {
                formatter.Initialize(this);
            }
        }

        public ILeafValueParser<TSerialized, TRuntime> GetLeafValueParser<TSerialized, TRuntime>(string typeName)
        {
            if (typeName is null)
            {
                throw new ArgumentNullException(nameof(typeName));
            }

            if (_serializers.TryGetValue(typeName, out List<ISerializer>? list))
            {
                foreach (ISerializer serializer in list)
                {
                    if (serializer is ILeafValueParser<TSerialized, TRuntime> parser)
                    {
                        return parser;
                    }
                }

                throw new ArgumentException(
                    $"The serializer for type `{typeName}` ({Describe(list)}) does not parse "
                    + $"{typeof(TSerialized).FullName} into {typeof(TRuntime).FullName}.",
                    nameof(typeName));
            }

            throw new ArgumentException($"No serializer for type `{typeName}` found.", nameof(typeName));
        }

        public IInputValueFormatter GetInputValueFormatter(string typeName)
        {
            if (typeName is null)
            {
                throw new ArgumentNullException(nameof(typeName));
            }

            if (_serializers.TryGetValue(typeName, out List<ISerializer>? list))
            {
                foreach (ISerializer serializer in list)
                {
                    if (serializer is IInputValueFormatter formatter)
                    {
                        return formatter;
                    }
                }

                throw new ArgumentException(
                    $"The serializer for type `{typeName}` ({Describe(list)}) is not an input value formatter.",
                    nameof(typeName));
            }

            throw new ArgumentException($"No formatter for type `{typeName}` found.", nameof(typeName));
        }

        private static string Describe(List<ISerializer> list) =>
            string.Join(", ", list.ConvertAll(s => s.GetType().FullName ?? s.GetType().Name));
    }

    /// <summary>Base of the scalar serializers: a leaf parser and a formatter for one scalar.</summary>
    public abstract class ScalarSerializer<TSerialized, TRuntime>
        : ILeafValueParser<TSerialized, TRuntime>
        , IInputValueFormatter
    {
        protected ScalarSerializer(string typeName)
        {
            TypeName = typeName ?? throw new ArgumentNullException(nameof(typeName));
        }

        public string TypeName { get; }

        public abstract TRuntime Parse(TSerialized serializedValue);

        protected abstract TSerialized Format(TRuntime runtimeValue);

        /// <summary>
        /// null stays null; a <typeparamref name="TRuntime"/> (also a boxed nullable one) is
        /// formatted; anything else throws <see cref="GraphQLClientException"/>.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is TRuntime value)
            {
                return Format(value);
            }

            if (TryConvert(runtimeValue, out TRuntime converted))
            {
                return Format(converted);
            }

            throw new GraphQLClientException(
                $"The {TypeName} serializer cannot format a value of type {runtimeValue.GetType().FullName}; "
                + $"{typeof(TRuntime).FullName} expected.");
        }

        /// <summary>Accepts runtime values of a related type. None by default.</summary>
        protected virtual bool TryConvert(object runtimeValue, out TRuntime converted)
        {
            converted = default!;
            return false;
        }
    }

    /// <summary>A scalar whose JSON value is already its runtime value.</summary>
    public abstract class IdentitySerializer<T> : ScalarSerializer<T, T>
    {
        protected IdentitySerializer(string typeName)
            : base(typeName)
        {
        }

        public override T Parse(T serializedValue) => serializedValue;

        protected override T Format(T runtimeValue) => runtimeValue;
    }

    public class StringSerializer : IdentitySerializer<string>
    {
        public StringSerializer(string typeName = "String")
            : base(typeName)
        {
        }
    }

    public class IdSerializer : IdentitySerializer<string>
    {
        public IdSerializer(string typeName = "ID")
            : base(typeName)
        {
        }
    }

    public class BooleanSerializer : IdentitySerializer<bool>
    {
        public BooleanSerializer(string typeName = "Boolean")
            : base(typeName)
        {
        }
    }

    public class ByteSerializer : IdentitySerializer<byte>
    {
        public ByteSerializer(string typeName = "Byte")
            : base(typeName)
        {
        }
    }

    public class ShortSerializer : IdentitySerializer<short>
    {
        public ShortSerializer(string typeName = "Short")
            : base(typeName)
        {
        }
    }

    public class IntSerializer : IdentitySerializer<int>
    {
        public IntSerializer(string typeName = "Int")
            : base(typeName)
        {
        }
    }

    public class LongSerializer : IdentitySerializer<long>
    {
        public LongSerializer(string typeName = "Long")
            : base(typeName)
        {
        }
    }

    public class FloatSerializer : IdentitySerializer<double>
    {
        public FloatSerializer(string typeName = "Float")
            : base(typeName)
        {
        }
    }

    /// <summary>Decimal travels as a string, so no precision is lost on the way.</summary>
    public class DecimalSerializer : ScalarSerializer<string, decimal>
    {
        public DecimalSerializer(string typeName = "Decimal")
            : base(typeName)
        {
        }

        public override decimal Parse(string serializedValue) =>
            decimal.Parse(serializedValue, NumberStyles.Float, CultureInfo.InvariantCulture);

        protected override string Format(decimal runtimeValue) =>
            runtimeValue.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>ISO-8601 date and time; a value without an offset is taken as UTC.</summary>
    public class DateTimeSerializer : ScalarSerializer<string, DateTimeOffset>
    {
        public DateTimeSerializer(string typeName = "DateTime")
            : base(typeName)
        {
        }

        public override DateTimeOffset Parse(string serializedValue) =>
            DateTimeOffset.Parse(
                serializedValue,
                CultureInfo.InvariantCulture,
                DateTimeStyles.AssumeUniversal);

        protected override string Format(DateTimeOffset runtimeValue) =>
            runtimeValue.ToString("yyyy-MM-ddTHH:mm:ss.fffzzz", CultureInfo.InvariantCulture);

        protected override bool TryConvert(object runtimeValue, out DateTimeOffset converted)
        {
            if (runtimeValue is DateTime dateTime)
            {
                converted = dateTime.Kind == DateTimeKind.Unspecified
                    ? new DateTimeOffset(dateTime, TimeSpan.Zero)
                    : new DateTimeOffset(dateTime);
                return true;
            }

            converted = default;
            return false;
        }
    }

    /// <summary>Date only, <c>yyyy-MM-dd</c>.</summary>
    public class DateSerializer : ScalarSerializer<string, DateTime>
    {
        public DateSerializer(string typeName = "Date")
            : base(typeName)
        {
        }

        public override DateTime Parse(string serializedValue) =>
            DateTime.ParseExact(serializedValue, "yyyy-MM-dd", CultureInfo.InvariantCulture);

        protected override string Format(DateTime runtimeValue) =>
            runtimeValue.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    public class LocalDateSerializer : ScalarSerializer<string, DateOnly>
    {
        public LocalDateSerializer(string typeName = "LocalDate")
            : base(typeName)
        {
        }

        public override DateOnly Parse(string serializedValue) =>
            DateOnly.ParseExact(serializedValue, "yyyy-MM-dd", CultureInfo.InvariantCulture);

        protected override string Format(DateOnly runtimeValue) =>
            runtimeValue.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
    }

    public class LocalDateTimeSerializer : ScalarSerializer<string, DateTime>
    {
        public LocalDateTimeSerializer(string typeName = "LocalDateTime")
            : base(typeName)
        {
        }

        public override DateTime Parse(string serializedValue) =>
            DateTime.Parse(serializedValue, CultureInfo.InvariantCulture, DateTimeStyles.None);

        protected override string Format(DateTime runtimeValue) =>
            runtimeValue.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
    }

    public class LocalTimeSerializer : ScalarSerializer<string, TimeOnly>
    {
        public LocalTimeSerializer(string typeName = "LocalTime")
            : base(typeName)
        {
        }

        public override TimeOnly Parse(string serializedValue) =>
            TimeOnly.Parse(serializedValue, CultureInfo.InvariantCulture);

        protected override string Format(TimeOnly runtimeValue) =>
            runtimeValue.ToString("HH:mm:ss", CultureInfo.InvariantCulture);
    }

    /// <summary>ISO-8601 duration, e.g. <c>PT1H30M</c>.</summary>
    public class TimeSpanSerializer : ScalarSerializer<string, TimeSpan>
    {
        public TimeSpanSerializer(string typeName = "TimeSpan")
            : base(typeName)
        {
        }

        public override TimeSpan Parse(string serializedValue) => XmlConvert.ToTimeSpan(serializedValue);

        protected override string Format(TimeSpan runtimeValue) => XmlConvert.ToString(runtimeValue);
    }

    public class UUIDSerializer : ScalarSerializer<string, Guid>
    {
        public UUIDSerializer(string typeName = "UUID")
            : base(typeName)
        {
        }

        public override Guid Parse(string serializedValue) => Guid.Parse(serializedValue);

        protected override string Format(Guid runtimeValue) => runtimeValue.ToString("D");
    }

    public class UrlSerializer : ScalarSerializer<string, Uri>
    {
        public UrlSerializer(string typeName = "URL")
            : base(typeName)
        {
        }

        public override Uri Parse(string serializedValue) =>
            new Uri(serializedValue, UriKind.RelativeOrAbsolute);

        protected override string Format(Uri runtimeValue) =>
            runtimeValue.IsAbsoluteUri ? runtimeValue.AbsoluteUri : runtimeValue.OriginalString;

        protected override bool TryConvert(object runtimeValue, out Uri converted)
        {
            if (runtimeValue is string text)
            {
                converted = new Uri(text, UriKind.RelativeOrAbsolute);
                return true;
            }

            converted = default!;
            return false;
        }
    }

    /// <summary>Base64 text.</summary>
    public class ByteArraySerializer : ScalarSerializer<string, byte[]>
    {
        public ByteArraySerializer(string typeName = "ByteArray")
            : base(typeName)
        {
        }

        public override byte[] Parse(string serializedValue) => Convert.FromBase64String(serializedValue);

        protected override string Format(byte[] runtimeValue) => Convert.ToBase64String(runtimeValue);
    }

    /// <summary>
    /// Any JSON value. Parsing copies the element, because the response document is disposed
    /// once the result is built.
    /// </summary>
    public class JsonSerializer : ScalarSerializer<JsonElement, JsonDocument>
    {
        public JsonSerializer(string typeName = "JSON")
            : base(typeName)
        {
        }

        public override JsonDocument Parse(JsonElement serializedValue) =>
            JsonDocument.Parse(serializedValue.GetRawText());

        protected override JsonElement Format(JsonDocument runtimeValue) => runtimeValue.RootElement.Clone();

        protected override bool TryConvert(object runtimeValue, out JsonDocument converted)
        {
            if (runtimeValue is JsonElement element)
            {
                converted = JsonDocument.Parse(element.GetRawText());
                return true;
            }

            converted = default!;
            return false;
        }
    }
}
