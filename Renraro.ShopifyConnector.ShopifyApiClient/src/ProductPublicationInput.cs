using System;
using System.CodeDom.Compiler;
using System.Linq;
using StrawberryShake.Serialization;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class ProductPublicationInput
        : global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductPublicationInputInfo
        , IEquatable<ProductPublicationInput>
    {
        private string? _value_publicationId;
        private bool _set_publicationId;
        private string? _value_channelId;
        private bool _set_channelId;
        private string? _value_channelHandle;
        private bool _set_channelHandle;
        private DateTimeOffset? _value_publishDate;
        private bool _set_publishDate;

        public ProductPublicationInput()
        {
        }

        /// <summary>The publication that the product was published to. For example, one of the following: a sales channel ([Channel.id](/api/admin-graphql/latest/objects/channel#field-id)) or an endpoint, represented by a [Publication.id](/api/admin-graphql/latest/objects/publication#field-id). If <c>channelHandle</c> is provided, the value of this input field must be unset (<c>null</c>).</summary>
        public string? PublicationId
        {
            get
            {
                return _value_publicationId;
            }

            set
            {
                _set_publicationId = true;
                _value_publicationId = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductPublicationInputInfo.IsPublicationIdSet
        {
            get
            {
                return _set_publicationId;
            }
        }

        /// <summary>The ID of the [Channel](/api/admin-graphql/latest/objects/channel) to which the product is published. If this input is used, then the <c>publicationId</c> will be automatically resolved by Shopify server. However, the value of the <c>publicationId</c> will remain <c>null</c> when querying this product publication from the server. Therefore, this field is primarily used for managing publications in channels which are not backed by a Publication resource.</summary>
        public string? ChannelId
        {
            get
            {
                return _value_channelId;
            }

            set
            {
                _set_channelId = true;
                _value_channelId = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductPublicationInputInfo.IsChannelIdSet
        {
            get
            {
                return _set_channelId;
            }
        }

        /// <summary>The [handle](https://shopify.dev/api/admin-graphql/latest/objects/publication#field-channelhandle) of the channel that owns the publication. If this is provided for creating a publication then the <c>publicationId</c> will be auto resolved on the server-side and the value returned when querying the corresponding field on the publication resource will remain <c>null</c> even if this input is provided. Therefore can be used for managing publications in channels which are not backed by a publication resource. If a <c>publicationId</c> is present, this input must be unset.</summary>
        public string? ChannelHandle
        {
            get
            {
                return _value_channelHandle;
            }

            set
            {
                _set_channelHandle = true;
                _value_channelHandle = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductPublicationInputInfo.IsChannelHandleSet
        {
            get
            {
                return _set_channelHandle;
            }
        }

        /// <summary>The date and time that the product was, or will be, published. If no value is provided, then the product can be either immediately published or hidden from the publication based on the corresponding publication default visibility. If the specified <c>publishDate</c> is in the future, then the product is only visible after that date and time. If the specified <c>publishDate</c> is in the past or is <c>null</c>, then either the current date and time or publication default visibility apply, based on the corresponding publication.</summary>
        public DateTimeOffset? PublishDate
        {
            get
            {
                return _value_publishDate;
            }

            set
            {
                _set_publishDate = true;
                _value_publishDate = value;
            }
        }

        bool global::Renraro.ShopifyConnector.ShopifyApiClient.State.IProductPublicationInputInfo.IsPublishDateSet
        {
            get
            {
                return _set_publishDate;
            }
        }

        public override bool Equals(object? obj)
        {
            if (obj is null) {
                return false;
            }

            if (ReferenceEquals(this, obj)) {
                return true;
            }

            if (obj.GetType() != GetType()) {
                return false;
            }

            return Equals((ProductPublicationInput) obj);
        }

        public virtual bool Equals(ProductPublicationInput? other)
        {
            if (other is null) {
                return false;
            }

            if (ReferenceEquals(this, other)) {
                return true;
            }

            if (other.GetType() != GetType()) {
                return false;
            }

            return ((PublicationId == null && other.PublicationId == null) || (PublicationId != null && PublicationId.Equals(other.PublicationId)))
            &&  ((ChannelId == null && other.ChannelId == null) || (ChannelId != null && ChannelId.Equals(other.ChannelId)))
            &&  ((ChannelHandle == null && other.ChannelHandle == null) || (ChannelHandle != null && ChannelHandle.Equals(other.ChannelHandle)))
            &&  (PublishDate is null && other.PublishDate is null || PublishDate is not null && PublishDate.Equals(other.PublishDate));
        }

        public override int GetHashCode()
        {
            int hash = 5;

            if (PublicationId != null) {
                hash ^= 397 * PublicationId.GetHashCode();
            }

            if (ChannelId != null) {
                hash ^= 397 * ChannelId.GetHashCode();
            }

            if (ChannelHandle != null) {
                hash ^= 397 * ChannelHandle.GetHashCode();
            }

            if (PublishDate != null) {
                hash ^= 397 * PublishDate.GetHashCode();
            }

            return hash;
        }
    }
}
