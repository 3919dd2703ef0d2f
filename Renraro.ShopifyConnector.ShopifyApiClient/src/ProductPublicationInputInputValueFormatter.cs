using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductPublicationInputInputValueFormatter
        : StrawberryShake.Serialization.IInputObjectFormatter
        , StrawberryShake.Serialization.IInputValueFormatter
        , StrawberryShake.Serialization.ISerializer
    {
        private IInputValueFormatter _iDFormatter = null!;
        private IInputValueFormatter _stringFormatter = null!;
        private IInputValueFormatter _dateTimeFormatter = null!;

        public string TypeName { get; } = "ProductPublicationInput";

        public void Initialize(
            StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _iDFormatter = serializerResolver.GetInputValueFormatter("ID");
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _dateTimeFormatter = serializerResolver.GetInputValueFormatter("DateTime");
        }

        public object? Format(object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.ProductPublicationInput? input =
                runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.ProductPublicationInput;
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductPublicationInputInfo? stateInfo =
                runtimeValue as global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductPublicationInputInfo;

            if (input is null
                || stateInfo is null)
            {
                throw new ArgumentException("runtimeValue");
            }

            var fields = new List<KeyValuePair<string, object?>>();

            if (stateInfo.IsPublicationIdSet)
            {
                fields.Add(new KeyValuePair<string, object?>("publicationId", FormatPublicationId(input.PublicationId)));
            }

            if (stateInfo.IsChannelIdSet)
            {
                fields.Add(new KeyValuePair<string, object?>("channelId", FormatChannelId(input.ChannelId)));
            }

            if (stateInfo.IsChannelHandleSet)
            {
                fields.Add(new KeyValuePair<string, object?>("channelHandle", FormatChannelHandle(input.ChannelHandle)));
            }

            if (stateInfo.IsPublishDateSet)
            {
                fields.Add(new KeyValuePair<string, object?>("publishDate", FormatPublishDate(input.PublishDate)));
            }

            return fields;
        }

        private object? FormatPublicationId(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _iDFormatter.Format(input);
        }

        private object? FormatChannelId(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _iDFormatter.Format(input);
        }

        private object? FormatChannelHandle(string? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatPublishDate(DateTimeOffset? input)
        {
            if (input is null)
            {
                return input;
            }

            return _dateTimeFormatter.Format(input);
        }
    }
}
