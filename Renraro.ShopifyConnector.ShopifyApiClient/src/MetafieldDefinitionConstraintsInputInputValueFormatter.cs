/*
 * Serializes a MetafieldDefinitionConstraintsInput into ordered name/value pairs for a GraphQL
 * request. Both fields, key and values, are treated as required once set: a set field holding null
 * throws, while an unset field is simply left out. The values list, and each string inside it,
 * goes through the String formatter that Initialize resolves, so Initialize must be called before
 * Format.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionConstraintsInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// This stays an unassigned placeholder until Initialize runs. It is used for the key and
        /// for every element of the values list.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        public string TypeName => "MetafieldDefinitionConstraintsInput";

        /// <summary>
        /// Initializes the serializer.
        /// </summary>
        /// <param name="serializerResolver">
        /// The serializer resolver.
        /// </param>
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // Only the built-in String formatter is needed, because both fields are strings or
            // lists of strings.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Formats the runtime value into a response result value.
        /// </summary>
        /// <param name="runtimeValue">
        /// The runtime value.
        /// </param>
        public object Format(object? runtimeValue)
        {
            // A null object formats to null.
            if (runtimeValue is null)
            {
                return null;
            }

            // Any object that is not a MetafieldDefinitionConstraintsInput throws
            // ArgumentException.
            if (runtimeValue is not MetafieldDefinitionConstraintsInput concreteRuntimeValue ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintsInputInfo concreteRuntimeInfoValue)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var resultValue = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // The key is emitted only if it was assigned, and it comes before values in the
            // output.
            if (concreteRuntimeInfoValue.IsKeySet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "key",
                        FormatKey(concreteRuntimeValue.Key)));
            }

            if (concreteRuntimeInfoValue.IsValuesSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "values",
                        FormatValues(concreteRuntimeValue.Values)));
            }


            return resultValue;
        }

        private object? FormatKey(global::System.String? input)
        {
            if (input is null)
            {
                // A key that was assigned null is rejected here with ArgumentNullException instead
                // of being sent as null.
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatValues(global::System.Collections.Generic.IReadOnlyList<global::System.String?>? input)
        {
            // A values list that was assigned null is rejected, unlike the optional lists in other
            // formatters, which pass null through.
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            // The values are rebuilt as a new list in source order. For example, ["a", "b"]
            // becomes a two-element list of the String formatter's output for "a" and for "b". An
            // empty list stays empty.
            var resultValue_1 = new global::System.Collections.Generic.List<object?>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    // A null element anywhere in the list aborts the whole format with
                    // ArgumentNullException, even though the element type is declared nullable.
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }


                resultValue_1.Add(_stringFormatter.Format(input_elm));
            }

            return resultValue_1;
        }
    }
}
