#nullable enable

using System;
using StrawberryShake;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class PublicationInput
        : IPublicationInputInfo
        , IEquatable<PublicationInput>
    {
        public override bool Equals(object? obj)
        {
            if (obj is null)
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            if (obj.GetType() != GetType())
            {
                return false;
            }

            return Equals((PublicationInput) obj);
        }

        public virtual bool Equals(PublicationInput? other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            if (other.GetType() != GetType())
            {
                return false;
            }

            if (!(ChannelId is null && other.ChannelId is null || ChannelId is not null && ChannelId.Equals(other.ChannelId)))
            {
                return false;
            }

            if (!(PublicationId is null && other.PublicationId is null || PublicationId is not null && PublicationId.Equals(other.PublicationId)))
            {
                return false;
            }

            return PublishDate is not null || other.PublishDate is not null ? 
                   PublishDate is not null ? 
                   PublishDate.Equals(other.PublishDate) : 
                   false : 
                   true;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 5;

                if (ChannelId is not null)
                {
                    hash ^= 397 * ChannelId.GetHashCode();
                }

                if (PublicationId is not null)
                {
                    hash ^= 397 * PublicationId.GetHashCode();
                }

                if (PublishDate is not null)
                {
                    hash ^= 397 * PublishDate.GetHashCode();
                }

                return hash;
            }
        }
        public string? ChannelId
        { 
            get => _value_channelId;
            set => (_set_channelId, _value_channelId) = (true, value);
        }
        bool IPublicationInputInfo.IsChannelIdSet => _set_channelId;

        private string? _value_channelId;
        private bool _set_channelId;
        public string? PublicationId
        { 
            get => _value_publicationId;
            set => (_set_publicationId, _value_publicationId) = (true, value);
        }
        bool IPublicationInputInfo.IsPublicationIdSet => _set_publicationId;

        private string? _value_publicationId;
        private bool _set_publicationId;
        public DateTimeOffset? PublishDate
        { 
            get => _value_publishDate;
            set => (_set_publishDate, _value_publishDate) = (true, value);
        }
        bool IPublicationInputInfo.IsPublishDateSet => _set_publishDate;

        private DateTimeOffset? _value_publishDate;
        private bool _set_publishDate;
    }
}
