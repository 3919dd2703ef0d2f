/*
 * Formats an OptionUpdateInput into name/value pairs for "id", "name", "position" and
 * "linkedMetafield", in that order and only for fields whose set flag is true. Initialize resolves
 * the ID, String and Int scalar formatters and the LinkedMetafieldUpdateInput object formatter.
 * Format then delegates each set field to one of them through a private helper. The nested linked
 * metafield is formatted by that object formatter, which applies its own set flags.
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
    public class OptionUpdateInputInputValueFormatter
        : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// ID and String are resolved separately, so the id goes through the ID scalar formatter
        /// even though it is a string in C#.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _iDFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _intFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _linkedMetafieldUpdateInputFormatter = default!;

        public string TypeName => "OptionUpdateInput";

        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _intFormatter = serializerResolver.GetInputValueFormatter("Int");
            _linkedMetafieldUpdateInputFormatter = serializerResolver.GetInputValueFormatter("LinkedMetafieldUpdateInput");
        }

        /// <inheritdoc />
        public object? Format(
            object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            // Throws ArgumentException for any other runtime type.
            if (runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.OptionUpdateInput typedRuntimeValue ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IOptionUpdateInputInfo info)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }

            var fieldList = new List<KeyValuePair<string, object?>>();
            
            // An OptionUpdateInput whose Id was never assigned leaves out "id" entirely.
            if (info.IsIdSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("id", this.FormatId(typedRuntimeValue.Id)));
            }

            if (info.IsNameSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("name", this.FormatName(typedRuntimeValue.Name)));
            }

            if (info.IsPositionSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("position", this.FormatPosition(typedRuntimeValue.Position)));
            }

            if (info.IsLinkedMetafieldSet)
            {
                fieldList.Add(new KeyValuePair<string, object?>("linkedMetafield", this.FormatLinkedMetafield(typedRuntimeValue.LinkedMetafield)));
            }

            return fieldList;
        }

        /// <summary>
        /// An Id set to null throws ArgumentNullException, whereas the other helpers pass null
        /// through and send an explicit null.
        /// </summary>
        private object FormatId(global::System.String? input)
        {
            if (input is null)
            {
                throw new ArgumentNullException("input");
            }

            return
                _iDFormatter.Format(input);
        }

        private object? FormatName(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return
                _stringFormatter.Format(input);
        }

        private object? FormatPosition(global::System.Int32? input)
        {
            if (input is null)
            {
                return input;
            }

            // The int? is boxed in the call; a null Position was already returned as null above,
            // so the Int formatter only sees a value.
            return
                _intFormatter.Format(input);
        }

        private object? FormatLinkedMetafield(global::Renraro.ShopifyConnector.ShopifyApiClient.LinkedMetafieldUpdateInput? input)
        {
            if (input is null)
            {
                return input;
            }

            // The resolved formatter's output becomes the value of the "linkedMetafield" pair.
            return
                _linkedMetafieldUpdateInputFormatter.Format(input);
        }
    }
}
