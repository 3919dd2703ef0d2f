/*
 * Serializes a MetafieldDefinitionValidationInput into ordered name/value pairs, sending both
 * strings through the String formatter that Initialize resolves. Initialize must therefore be
 * called before Format. Unset fields are left out. A field that was set to null throws
 * ArgumentNullException instead of being sent.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionValidationInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// This stays an unassigned placeholder until Initialize runs, and it is shared by both
        /// fields.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        public string TypeName => "MetafieldDefinitionValidationInput";

        /// <summary>
        /// Initializes the serializer.
        /// </summary>
        /// <param name="serializerResolver">
        /// The serializer resolver.
        /// </param>
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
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

            // Any object that is not a MetafieldDefinitionValidationInput throws
            // ArgumentException.
            if (runtimeValue is not MetafieldDefinitionValidationInput concreteRuntimeValue ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionValidationInputInfo concreteRuntimeInfoValue)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            var resultValue = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            // Entries are added in the order name then value, and only for fields that were set.
            // An object with neither field set produces an empty list.
            if (concreteRuntimeInfoValue.IsNameSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "name",
                        FormatName(concreteRuntimeValue.Name)));
            }

            if (concreteRuntimeInfoValue.IsValueSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "value",
                        FormatValue(concreteRuntimeValue.Value)));
            }


            return resultValue;
        }

        private object? FormatName(global::System.String? input)
        {
            // Name is required once set, so null is rejected here.
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatValue(global::System.String? input)
        {
            // Value is required in the same way, so a set but null Value throws.
            if (input is null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }
    }
}
