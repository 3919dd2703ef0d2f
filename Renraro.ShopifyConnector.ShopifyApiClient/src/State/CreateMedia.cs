/*
 * Turns the stored payload of a product-media creation mutation into the typed result objects that
 * callers read. CreateMediaResultInfo holds the raw ProductCreateMediaPayloadData, and
 * CreateMediaResultFactory.Create unwraps it and walks down through one private mapper per level:
 * the payload, its media list and its two error lists. Media items are chosen by the runtime data
 * class, while the payload and error entries are checked by their __typename. A null required
 * field throws ArgumentNullException and an unknown type throws NotSupportedException, so one
 * malformed entry fails the whole result instead of being dropped. The entity store snapshot is
 * accepted but not read.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// A factory for <see cref="CreateMediaResult"/> instances.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateMediaResultFactory
    : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaResult>
{
    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMediaResult);

    /// <inheritdoc />
    public global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaResult Create(
        global::StrawberryShake.IOperationResultDataInfo dataInfo,
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        // Only the matching info type is accepted. Any other IOperationResultDataInfo, and also
        // null (which never matches an `is` pattern), falls through to the ArgumentException
        // below.
        if (dataInfo is CreateMediaResultInfo casted)
        {
            // The mapped payload may be null, so the result can carry a null ProductCreateMedia
            // when the stored data had none.
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMediaResult(MapICreateMedia_ProductCreateMedia(casted.ProductCreateMedia));
        }

        throw new System.ArgumentException("CreateMediaResultInfo expected.");
    }

    /// <summary>
    /// Returns null for a missing payload. Otherwise it requires the exact type name
    /// "ProductCreateMediaPayload" and builds the payload object from its three mapped children.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia? MapICreateMedia_ProductCreateMedia(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductCreateMediaPayloadData? data)
    {
        if (data is null)
        {
            return null;
        }

        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia? retVal = null;
        // The comparison is ordinal, so the name must match exactly, including case. For example,
        // "productCreateMediaPayload" would go to the NotSupportedException branch.
        if (data?.__typename.Equals("ProductCreateMediaPayload", global::System.StringComparison.Ordinal) == true)
        {
            // Media may map to null. MediaUserErrors and UserErrors are only asserted non-null
            // with `!`, so if either is actually null, its list mapper throws
            // ArgumentNullException.
            retVal = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMedia_ProductCreateMedia_ProductCreateMediaPayload(
                MapICreateMedia_ProductCreateMedia_MediaNonNullableArray(data.Media),
                MapNonNullableICreateMedia_ProductCreateMedia_MediaUserErrorsNonNullableArray(data.MediaUserErrors!),
                MapNonNullableICreateMedia_ProductCreateMedia_UserErrorsNonNullableArray(data.UserErrors!)
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return retVal;
    }

    /// <summary>
    /// A null media list yields null instead of throwing, unlike the two error-list mappers. An
    /// empty list yields an empty List, and the items keep their original order.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_Media> MapICreateMedia_ProductCreateMedia_MediaNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData>? list)
    {
        if (list is null)
        {
            return null!;
        }

        var retVal0 = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_Media>();
        foreach (var item0 in list)
        {
            retVal0.Add(MapNonNullableICreateMedia_ProductCreateMedia_Media(item0));
        }
        return retVal0;
    }

    /// <summary>
    /// Picks the concrete media result by the runtime class of the stored data rather than by
    /// __typename, and each of the four cases needs a non-null Id. For example, a MediaImageData
    /// with an Id becomes a CreateMedia_ProductCreateMedia_Media_MediaImage carrying that Id, while
    /// the same data with a null Id throws ArgumentNullException.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_Media MapNonNullableICreateMedia_ProductCreateMedia_Media(global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMediaData? data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_Media retVal1;
        switch (data)
        {
            case global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData castedData0:
                retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMedia_ProductCreateMedia_Media_ExternalVideo(
                    castedData0.Id ?? throw new global::System.ArgumentNullException()
                );
                break;

            case global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData castedData1:
                retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMedia_ProductCreateMedia_Media_MediaImage(
                    castedData1.Id ?? throw new global::System.ArgumentNullException()
                );
                break;

            case global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData castedData2:
                retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMedia_ProductCreateMedia_Media_Model3d(
                    castedData2.Id ?? throw new global::System.ArgumentNullException()
                );
                break;

            case global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData castedData3:
                retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMedia_ProductCreateMedia_Media_Video(
                    castedData3.Id ?? throw new global::System.ArgumentNullException()
                );
                break;

            // Any other IMediaData class ends up here, as does a null item, because null matches
            // none of the type patterns above.
            default:
                throw new global::System.NotSupportedException();
        }
        return retVal1;
    }

    /// <summary>
    /// Unlike the media list, a null error list counts as an error here. Entries are mapped in
    /// order, and the first bad entry aborts the whole list.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_MediaUserErrors> MapNonNullableICreateMedia_ProductCreateMedia_MediaUserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaUserErrorData>? list)
    {
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }

        var retVal0 = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_MediaUserErrors>();
        foreach (var item0 in list)
        {
            retVal0.Add(MapNonNullableICreateMedia_ProductCreateMedia_MediaUserErrors(item0));
        }
        return retVal0;
    }

    /// <summary>
    /// The type name must be exactly "MediaUserError". Field is passed through unchanged and may be
    /// null, while a missing Message throws ArgumentNullException.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_MediaUserErrors MapNonNullableICreateMedia_ProductCreateMedia_MediaUserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaUserErrorData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_MediaUserErrors? retVal1 = null;
        if (data.__typename.Equals("MediaUserError", global::System.StringComparison.Ordinal))
        {
            retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMedia_ProductCreateMedia_MediaUserErrors_MediaUserError(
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
    /// Follows the same rules as the media-error list: a null list throws, an empty list gives an
    /// empty result, and the order is kept.
    /// </summary>
    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_UserErrors> MapNonNullableICreateMedia_ProductCreateMedia_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? list)
    {
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }

        var retVal0 = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_UserErrors>();
        foreach (var item0 in list)
        {
            retVal0.Add(MapNonNullableICreateMedia_ProductCreateMedia_UserErrors(item0));
        }
        return retVal0;
    }

    /// <summary>
    /// Requires the exact type name "UserError". Field passes through and may be null, but Message
    /// is required.
    /// </summary>
    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_UserErrors MapNonNullableICreateMedia_ProductCreateMedia_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateMedia_ProductCreateMedia_UserErrors? retVal1 = null;
        if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
        {
            retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateMedia_ProductCreateMedia_UserErrors_UserError(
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
    /// This non-generic interface entry point forwards to the typed Create, so both call paths
    /// share one mapping.
    /// </summary>
    object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        => this.Create(dataInfo, snapshot);
}

/// <summary>
/// Carries the raw payload from the store to the factory. It lists no entity IDs, so the result is
/// not linked to any cached entity.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateMediaResultInfo
    : global::StrawberryShake.IOperationResultDataInfo
{
    public CreateMediaResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductCreateMediaPayloadData productCreateMedia)
    {
        ProductCreateMedia = productCreateMedia;
    }

    /// <summary>
    /// The payload is held exactly as given. No null check happens here, and a null payload becomes
    /// a null mapped payload in the factory.
    /// </summary>
    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.ProductCreateMediaPayloadData ProductCreateMedia { get; }

    /// <inheritdoc />
    public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; }
        = global::System.Array.Empty<global::StrawberryShake.EntityId>();

    /// <inheritdoc />
    public ulong Version { get; } = 0ul;

    /// <inheritdoc />
    public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        => new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateMediaResultInfo(ProductCreateMedia);
}
