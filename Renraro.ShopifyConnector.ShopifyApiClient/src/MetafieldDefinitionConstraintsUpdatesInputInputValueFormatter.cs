/*
 * Formats a MetafieldDefinitionConstraintsUpdatesInput as name/value pairs, sending "key" and
 * "values" only when they were assigned. The key goes through the String formatter, and each
 * element of the values list goes through the formatter resolved under the constraint value
 * input's name. Initialize must run before Format so that both formatters are in place.
 */
using System;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Internal;
using System.Collections.Generic;
using System.CodeDom.Compiler;


namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionConstraintsUpdatesInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldDefinitionConstraintValueUpdateInputFormatter = default!;

        public string TypeName => "MetafieldDefinitionConstraintsUpdatesInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            // This lookup name equals the TypeName reported by the constraint value formatter.
            _metafieldDefinitionConstraintValueUpdateInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldDefinitionConstraintValueUpdateInput");
        }

        /// <inheritdoc />
        public object? Format(
            object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsUpdatesInput typedRuntimeValue ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintsUpdatesInputInfo info)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fieldList = new List<KeyValuePair<string, object?>>();
            
            if (info.IsKeySet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("key", this.FormatKey(typedRuntimeValue.Key)));
            }

            // A list that was set to null is sent as null, and an empty list is sent as an empty
            // list.
            if (info.IsValuesSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("values", this.FormatValues(typedRuntimeValue.Values)));
            }

            return fieldList;
        }

        private object? FormatKey(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        /// <summary>
        /// Builds a new list with one formatted entry per element, keeping the element order; for
        /// example, two elements yield a two-item list.
        /// </summary>
        private object? FormatValues(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintValueUpdateInput>? input)
        {
            if (input is null)
            {
                return input;
            }

            var list = new global::System.Collections.Generic.List<object?>();

            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintValueUpdateInput input_elm in input)
            {
                // A null element aborts the whole list with ArgumentNullException: the list itself
                // may be null, but its entries may not.
                if (input_elm is null)
                {
                    throw new ArgumentNullException("input_elm");
                }
                list.Add(
                    _metafieldDefinitionConstraintValueUpdateInputFormatter.Format(input_elm));
            }
            return list;
        }
    }
}
