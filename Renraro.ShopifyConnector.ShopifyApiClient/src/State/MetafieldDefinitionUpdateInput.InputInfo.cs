using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IMetafieldDefinitionUpdateInputInfo
    {
        bool IsNamespaceSet { get; }

        bool IsKeySet { get; }

        bool IsNameSet { get; }

        bool IsDescriptionSet { get; }

        bool IsOwnerTypeSet { get; }

        bool IsValidationsSet { get; }

        bool IsPinSet { get; }

        bool IsUseAsCollectionConditionSet { get; }

        bool IsAccessSet { get; }

        bool IsConstraintsUpdatesSet { get; }

        bool IsCapabilitiesSet { get; }
    }
}
