/*
 * Turns an UpdateMediaInput into name/value pairs for whichever of id, previewImageSource and alt
 * had their setters run, in that order. Initialize must run before Format so that the ID and
 * String formatters are in place. Id goes through the ID formatter and is required, while the two
 * optional strings go through the String formatter and pass null through.
 */
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateMediaInputInputValueFormatter 
        : IInputObjectFormatter
        , IInputValueFormatter
        , ISerializer
    {
        private IInputValueFormatter _iDFormatter = default!;
        private IInputValueFormatter _stringFormatter = default!;

        public string TypeName => "UpdateMediaInput";
        
        public void Initialize(ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
        }

        /// <summary>
        /// Returns null for a null input and throws ArgumentException for other types. A fresh
        /// input with nothing set yields an empty list rather than null.
        /// </summary>
        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            var input = runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMediaInput;
            var info = runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.State.IUpdateMediaInputInfo;

            if (input == null || info == null)
            {
                throw new global::System.ArgumentException("runtimeValue");
            }

            var fields = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object>>();

            if (info.IsIdSet)
            {
                fields.Add(new(
                        "id", 
                        FormatId(input.Id)));
            }

            if (info.IsPreviewImageSourceSet)
            {
                fields.Add(new(
                        "previewImageSource", 
                        FormatPreviewImageSource(input.PreviewImageSource)));
            }

            if (info.IsAltSet)
            {
                fields.Add(new(
                        "alt", 
                        FormatAlt(input.Alt)));
            }

            return fields;
        }

        /// <summary>
        /// Id is non-nullable, so a set null throws ArgumentNullException rather than sending id as
        /// null.
        /// </summary>
        private object FormatId(
            string input)
        {
            if (input == null)
            {
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _iDFormatter.Format(input);
        }

        /// <summary>
        /// A set null returns null, so a previewImageSource pair with a null value is still added.
        /// Leaving the property unassigned is the only way to omit the key.
        /// </summary>
        private object? FormatPreviewImageSource(
            string? input)
        {
            if (input == null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatAlt(
            string? input)
        {
            if (input == null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }
    }
}
