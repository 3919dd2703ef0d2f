/*
 * Turns a LinkedMetafieldUpdateInput into the ordered list of name/value pairs sent as a GraphQL
 * input object. Initialize must run first so that the String formatter is resolved. Format then
 * checks each field's set flag and passes only the set fields through FormatNamespace or
 * FormatKey, which hand the text to that formatter.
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
    public class LinkedMetafieldUpdateInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// Null until Initialize assigns it, so calling Format before Initialize fails as soon as
        /// it reaches a set field.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;

        /// <summary>
        /// Equals the name that the OptionUpdateInput formatter passes to GetInputValueFormatter
        /// when it resolves its linked-metafield formatter.
        /// </summary>
        public string TypeName => "LinkedMetafieldUpdateInput";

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

            // The class implements the info interface, so both tests pass for any
            // LinkedMetafieldUpdateInput, and any other type throws.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldUpdateInput typedRuntimeValue ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.ILinkedMetafieldUpdateInputInfo info)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fieldList = new List<KeyValuePair<string, object?>>();
            
            // A field that was never assigned is left out of the list entirely, so the request
            // carries no key for it rather than a null.
            if (info.IsNamespaceSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("namespace", this.FormatNamespace(typedRuntimeValue.Namespace)));
            }

            if (info.IsKeySet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("key", this.FormatKey(typedRuntimeValue.Key)));
            }

            return fieldList;
        }

        /// <summary>
        /// A namespace that was set to null is rejected with ArgumentNullException instead of being
        /// sent as null; FormatKey applies the same rule.
        /// </summary>
        private object FormatNamespace(global::System.String? input)
        {
            if (input is null)
            {
                throw new ArgumentNullException("input");
            }

            return
                _stringFormatter.Format(input);
        }

        private object FormatKey(global::System.String? input)
        {
            if (input is null)
            {
                throw new ArgumentNullException("input");
            }

            return
                _stringFormatter.Format(input);
        }
    }
}
