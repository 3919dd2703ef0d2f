/*
 * Maps the stored payload of a metafield-definition creation mutation into typed result objects.
 * CreateMetafieldDefinitionResultInfo carries the raw MetafieldDefinitionCreatePayloadData, and
 * CreateMetafieldDefinitionResultFactory.Create unwraps it and descends through private mappers
 * for the payload, the optional created definition and the required list of user errors. Each
 * object mapper compares __typename by exact ordinal match and throws NotSupportedException for
 * any other name. Required fields that are null raise ArgumentNullException. The entity store
 * snapshot is passed in but never read.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// A factory for <see cref="CreateMetafieldDefinitionResult"/> instances.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateMetafieldDefinitionResultFactory
    : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMetafieldDefinitionResult>
{
    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinitionResult);

    /// <inheritdoc />
    public global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMetafieldDefinitionResult Create(
        global::StrawberryShake.IOperationResultDataInfo dataInfo,
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        // Any other info type, and also null, skips straight to the ArgumentException below.
        if (dataInfo is CreateMetafieldDefinitionResultInfo casted)
        {
            // The result may wrap null when the stored data held no payload.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMetafieldDefinitionResult(MapICreateMetafieldDefinition_MetafieldDefinitionCreate(casted.MetafieldDefinitionCreate));
        }

        throw new System.ArgumentException("CreateMetafieldDefinitionResultInfo expected.");
    }

    /// <summary>
    /// A null payload maps to null. Otherwise the type name must be exactly
    /// "MetafieldDefinitionCreatePayload", and both children are then mapped.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate? MapICreateMetafieldDefinition_MetafieldDefinitionCreate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionCreatePayloadData? data)
    {
        if (data is null)
        {
            return null;
        }

        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate? retVal = null;
        if (data?.__typename.Equals("MetafieldDefinitionCreatePayload", global::System.StringComparison.Ordinal) == true)
        {
            // CreatedDefinition may map to null. UserErrors is only asserted non-null, and its
            // list mapper throws ArgumentNullException if it is null after all.
            retVal = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMetafieldDefinition_MetafieldDefinitionCreate_MetafieldDefinitionCreatePayload(
                MapICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition(data.CreatedDefinition),
                MapNonNullableICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrorsNonNullableArray(data.UserErrors!)
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return retVal;
    }

    /// <summary>
    /// Only the Id of the created definition is copied into the result. A null Id throws
    /// ArgumentNullException, and a type name other than "MetafieldDefinition" throws
    /// NotSupportedException.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition? MapICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionData? data)
    {
        if (data is null)
        {
            return null;
        }

        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition? retVal = null;
        if (data?.__typename.Equals("MetafieldDefinition", global::System.StringComparison.Ordinal) == true)
        {
            retVal = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMetafieldDefinition_MetafieldDefinitionCreate_CreatedDefinition_MetafieldDefinition(
                data.Id ?? throw new global::System.ArgumentNullException()
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return retVal;
    }

    /// <summary>
    /// A null list throws, while an empty list gives an empty result. Entries keep their order, and
    /// any failing entry aborts the whole mapping.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors> MapNonNullableICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionCreateUserErrorData>? list)
    {
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }

        var retVal0 = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors>();
        foreach (var item0 in list)
        {
            retVal0.Add(MapNonNullableICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors(item0));
        }
        return retVal0;
    }

    /// <summary>
    /// Field passes through and may be null, but Message must be present. For example, an entry
    /// whose __typename is "UserError" rather than "MetafieldDefinitionCreateUserError" throws
    /// NotSupportedException.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors MapNonNullableICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionCreateUserErrorData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors? retVal1 = null;
        if (data.__typename.Equals("MetafieldDefinitionCreateUserError", global::System.StringComparison.Ordinal))
        {
            retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMetafieldDefinition_MetafieldDefinitionCreate_UserErrors_MetafieldDefinitionCreateUserError(
                data.Field,
                data.Message ?? throw new global::System.ArgumentNullException()
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }
        return retVal1;
    }

    /// <summary>
    /// Forwards the non-generic interface call to the typed Create, so both paths produce the same
    /// result.
    /// </summary>
    object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        => this.Create(dataInfo, snapshot);
}

/// <summary>
/// Moves the raw payload between the store and the factory. It holds no entity IDs, and its Version
/// is fixed at 0.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateMetafieldDefinitionResultInfo
    : global::StrawberryShake.IOperationResultDataInfo
{
    public CreateMetafieldDefinitionResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionCreatePayloadData metafieldDefinitionCreate)
    {
        MetafieldDefinitionCreate = metafieldDefinitionCreate;
    }

    /// <summary>
    /// Kept exactly as passed to the constructor. A null value here surfaces as a null mapped
    /// payload in the factory.
    /// </summary>
    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.MetafieldDefinitionCreatePayloadData MetafieldDefinitionCreate { get; }

    /// <inheritdoc />
    public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; }
        = global::System.Array.Empty<global::StrawberryShake.EntityId>();

    /// <inheritdoc />
    public ulong Version { get; } = 0ul;

    /// <inheritdoc />
    public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        => new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateMetafieldDefinitionResultInfo(MetafieldDefinitionCreate);
}
