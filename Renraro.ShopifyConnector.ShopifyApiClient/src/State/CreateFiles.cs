/*
 * Converts stored fileCreate mutation data into the public CreateFilesResult objects.
 * CreateFilesResultFactory.Create accepts only a CreateFilesResultInfo and maps its
 * FileCreatePayloadData. A null payload stays null, and its Files list is mapped item by item
 * through a switch over the concrete file data classes. Its UserErrors list is required and is
 * mapped to FilesUserError objects. CreateFilesResultInfo is the holder the factory reads; it
 * tracks no entities and keeps version 0.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State;

/// <summary>
/// A factory for <see cref="CreateFilesResult"/> instances.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateFilesResultFactory
    : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFilesResult>
{
    /// <inheritdoc />
    global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFilesResult);

    /// <inheritdoc />
    public global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFilesResult Create(
        global::StrawberryShake.IOperationResultDataInfo dataInfo,
        global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
    {
        // The pattern match both checks and casts the info; any other info type reaches the
        // ArgumentException.
        if (dataInfo is CreateFilesResultInfo casted)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFilesResult(MapICreateFiles_FileCreate(casted.FileCreate));
        }

        throw new System.ArgumentException("CreateFilesResultInfo expected.");
    }

    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate? MapICreateFiles_FileCreate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileCreatePayloadData? data)
    {
        // A null payload gives a null FileCreate in the result rather than an error.
        if (data is null)
        {
            return null;
        }

        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate? retVal = null;
        // The == true turns the nullable comparison into a plain condition. Only an exact,
        // case-sensitive typename match builds the payload; anything else throws
        // NotSupportedException.
        if (data?.__typename.Equals("FileCreatePayload", global::System.StringComparison.Ordinal) == true)
        {
            // Files may map to null, but UserErrors must be present: a null UserErrors throws here
            // before its list mapper runs.
            retVal = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFiles_FileCreate_FileCreatePayload(
                MapICreateFiles_FileCreate_FilesNonNullableArray(data.Files),
                MapNonNullableICreateFiles_FileCreate_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException())
            );
        }
        else
        {
            throw new global::System.NotSupportedException();
        }

        return retVal;
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files> MapICreateFiles_FileCreate_FilesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData>? list)
    {
        // A null Files list is returned as null through the null-forgiving operator, despite the
        // non-nullable return type, so the mapped Files can be null.
        if (list is null)
        {
            return null!;
        }

        var retVal0 = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files>();
        foreach (var item0 in list)
        {
            retVal0.Add(MapNonNullableICreateFiles_FileCreate_Files(item0));
        }
        return retVal0;
    }

    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files MapNonNullableICreateFiles_FileCreate_Files(global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData? data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_Files retVal1;
        // Dispatch is on the runtime class of the data, not on its typename string. A null item,
        // or any other IFileData implementation, reaches the default branch and throws
        // NotSupportedException.
        switch (data)
        {
            case global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData castedData0:
                retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFiles_FileCreate_Files_ExternalVideo(
                    castedData0.Id ?? throw new global::System.ArgumentNullException()
                );
                break;

            case global::Renraro.ShopifyConnector.ShopifyApiClient.State.GenericFileData castedData1:
                // GenericFile is the only case that also carries Url, which is passed through even
                // when null. Every case requires a non-null Id.
                retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFiles_FileCreate_Files_GenericFile(
                    castedData1.Id ?? throw new global::System.ArgumentNullException(),
                    castedData1.Url
                );
                break;

            case global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData castedData2:
                retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFiles_FileCreate_Files_MediaImage(
                    castedData2.Id ?? throw new global::System.ArgumentNullException()
                );
                break;

            case global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData castedData3:
                retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFiles_FileCreate_Files_Model3d(
                    castedData3.Id ?? throw new global::System.ArgumentNullException()
                );
                break;

            case global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData castedData4:
                retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFiles_FileCreate_Files_Video(
                    castedData4.Id ?? throw new global::System.ArgumentNullException()
                );
                break;

            default:
                throw new global::System.NotSupportedException();
        }
        return retVal1;
    }

    private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_UserErrors> MapNonNullableICreateFiles_FileCreate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData>? list)
    {
        // Unlike the Files mapper, this one treats a null list as an error rather than returning a
        // null result.
        if (list is null)
        {
            throw new global::System.ArgumentNullException();
        }

        // Items keep their source order, and an empty source gives an empty list.
        var retVal0 = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_UserErrors>();
        foreach (var item0 in list)
        {
            retVal0.Add(MapNonNullableICreateFiles_FileCreate_UserErrors(item0));
        }
        return retVal0;
    }

    private global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_UserErrors MapNonNullableICreateFiles_FileCreate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData data)
    {
        global::Renraro.ShopifyConnector.ShopifyApiClient.ICreateFiles_FileCreate_UserErrors? retVal1 = null;
        // Here the typename string decides the branch, unlike the file switch. Code and Field are
        // passed as stored with no null check, while a null Message throws.
        if (data.__typename.Equals("FilesUserError", global::System.StringComparison.Ordinal))
        {
            retVal1 = new global::Renraro.ShopifyConnector.ShopifyApiClient.CreateFiles_FileCreate_UserErrors_FilesUserError(
                data.Code,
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
    /// The non-generic interface entry forwards to the typed Create, so both paths share the same
    /// checks.
    /// </summary>
    object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        => this.Create(dataInfo, snapshot);
}

/// <summary>
/// Holds the payload that CreateFilesResultFactory.Create maps. It lists no entity ids and its
/// Version stays 0. WithVersion returns a new info with the same payload and ignores the version it
/// is given.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
public class CreateFilesResultInfo
    : global::StrawberryShake.IOperationResultDataInfo
{
    /// <summary>
    /// Stores the payload as given, with no null check; the factory then maps a null payload to a
    /// null result field.
    /// </summary>
    public CreateFilesResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileCreatePayloadData fileCreate)
    {
        FileCreate = fileCreate;
    }

    public global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileCreatePayloadData FileCreate { get; }

    /// <inheritdoc />
    public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; }
        = global::System.Array.Empty<global::StrawberryShake.EntityId>();

    /// <inheritdoc />
    public ulong Version { get; } = 0ul;

    /// <inheritdoc />
    public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        => new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFilesResultInfo(FileCreate);
}
