namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICatalogData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICommentEventEmbedData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ICommentEventSubjectData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IDeliveryConditionCriteriaData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IDeliveryPromiseParticipantOwnerData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IDisplayableErrorData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IFileData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IGiftCardTransactionData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHasCompareDigestData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHasEventsData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHasLocalizationExtensionsData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHasLocalizedFieldsData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHasMetafieldDefinitionsData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHasMetafieldsData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHasPublishedTranslationsData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IHasStoreCreditAccountsData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface ILegacyInteroperabilityData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IMediaData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IMetafieldReferenceData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public interface IMetafieldReferencerData
    {
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        global::System.String __typename { get; }
    }
}
