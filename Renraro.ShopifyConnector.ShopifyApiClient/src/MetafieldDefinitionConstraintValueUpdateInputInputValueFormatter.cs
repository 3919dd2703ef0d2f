/*
 * Formats a MetafieldDefinitionConstraintValueUpdateInput as a list of name/value pairs, sending
 * "create" and "delete" only when their set flags are true. Both strings go through the String
 * formatter resolved in Initialize, which must run before Format.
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
    public class MetafieldDefinitionConstraintValueUpdateInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Null until Initialize assigns it; both fields share this formatter.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "MetafieldDefinitionConstraintValueUpdateInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <inheritdoc />
        public object? Format(
            object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Any value that is not of this input type throws an ArgumentException whose message
            // is the parameter name.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintValueUpdateInput typedRuntimeValue ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionConstraintValueUpdateInputInfo info)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fieldList = new List<KeyValuePair<string, object?>>();
            
            // An unassigned Create adds nothing, while a Create set to null adds the pair
            // ("create", null).
            if (info.IsCreateSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("create", this.FormatCreate(typedRuntimeValue.Create)));
            }

            if (info.IsDeleteSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("delete", this.FormatDelete(typedRuntimeValue.Delete)));
            }

            return fieldList;
        }

        /// <summary>
        /// Null is returned as it is, so an explicit null reaches the request instead of causing an
        /// exception, unlike the namespace and key rule of the linked-metafield formatter.
        /// </summary>
        private object? FormatCreate(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatDelete(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }
    }
}
