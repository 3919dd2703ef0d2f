using System.CodeDom.Compiler;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    internal interface IMetafieldDefinitionInputInfo
    {
        bool IsNamespaceSet { get; }

        bool IsKeySet { get; }

        bool IsNameSet { get; }

        bool IsDescriptionSet { get; }

        bool IsOwnerTypeSet { get; }

        bool IsTypeSet { get; }

        bool IsValidationsSet { get; }

        bool IsUseAsCollectionConditionSet { get; }

        bool IsPinSet { get; }

        bool IsAccessSet { get; }

        bool IsConstraintsSet { get; }

        bool IsCapabilitiesSet { get; }
    }
}
