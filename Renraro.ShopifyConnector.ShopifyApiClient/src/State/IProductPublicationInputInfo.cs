using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IProductPublicationInputInfo
    {
        bool IsPublicationIdSet { get; }

        bool IsChannelIdSet { get; }

        bool IsChannelHandleSet { get; }

        bool IsPublishDateSet { get; }
    }
}
