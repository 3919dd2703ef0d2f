/*
 * Converts the raw data of a file-creation response into the typed result. Create accepts only a
 * CreateFilesResultInfo and maps its payload, which must carry the __typename FileCreatePayload.
 * The created files go through a list mapper that picks a result type from each item's runtime
 * data class. The user errors go through a list mapper and an element mapper that check
 * __typename. Unlike the payload and the errors, file items are matched with type patterns rather
 * than type names. A null required value raises ArgumentNullException, an unknown shape raises
 * NotSupportedException, and the snapshot is never read.
 */
using System;
using System.Collections.Generic;
using StrawberryShake;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// A factory for <see cref="CreateFilesResult"/>.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class CreateFilesResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFilesResult>
    {
        /// <summary>
        /// Has no dependencies or fields, so one instance can map any number of responses.
        /// </summary>
        public CreateFilesResultFactory()
        {
        }

        /// <summary>
        /// Reports the interface ICreateFilesResult, not the concrete class that Create returns.
        /// </summary>
        System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
            => typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFilesResult);

        public CreateFilesResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // Any other info type, or null, fails the match and ends in the ArgumentException.
            if (dataInfo is CreateFilesResultInfo createFilesResultInfo)
            {
                // A null FileCreate yields a result whose payload is null.
                return new CreateFilesResult(MapICreateFiles_FileCreate(createFilesResultInfo.FileCreate));
            }
            throw new System.ArgumentException("CreateFilesResultInfo expected.");
        }
        private ICreateFiles_FileCreate? MapICreateFiles_FileCreate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileCreatePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFiles_FileCreate? iCreateFiles_FileCreate = null;
            // Ordinal, case-sensitive comparison. Any other type name ends in
            // NotSupportedException.
            if (data?.__typename.Equals("FileCreatePayload", StringComparison.Ordinal) == true)
            {
                // Files may be null and stays null. UserErrors must be present, although an empty
                // list is accepted.
                iCreateFiles_FileCreate = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFiles_FileCreate_FileCreatePayload(MapICreateFiles_FileCreate_FilesNonNullableArray(data.Files), MapNonNullableICreateFiles_FileCreate_UserErrorsNonNullableArray(data.UserErrors ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new NotSupportedException();
            }
            return iCreateFiles_FileCreate;
        }

        /// <summary>
        /// Returns null for a null list. Otherwise it returns a new list of the same length and
        /// order, for example three file items in give three results out.
        /// </summary>
        private IReadOnlyList<ICreateFiles_FileCreate_Files?>? MapICreateFiles_FileCreate_FilesNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData?>? list)
        {
            if (list == null)
            {
                return null;
            }

            List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFiles_FileCreate_Files?> listOfICreateFiles_FileCreate_Files = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFiles_FileCreate_Files?>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData? item in list)
            {
                // The item! only silences the compiler. A null element reaches the mapper, matches
                // none of the type patterns and throws NotSupportedException.
                listOfICreateFiles_FileCreate_Files.Add(MapNonNullableICreateFiles_FileCreate_Files(item!));
            }

            return listOfICreateFiles_FileCreate_Files;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFiles_FileCreate_Files MapNonNullableICreateFiles_FileCreate_Files(global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFiles_FileCreate_Files iCreateFiles_FileCreate_Files = null!;
            // The branch is chosen by the runtime class of the data, not by __typename. For
            // example, a GenericFileData item becomes CreateFiles_FileCreate_Files_GenericFile.
            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData externalVideoData)
            {
                // Every branch requires a non-null Id and otherwise throws ArgumentNullException
                // without naming the field.
                iCreateFiles_FileCreate_Files = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFiles_FileCreate_Files_ExternalVideo(externalVideoData.Id ?? throw new ArgumentNullException());
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GenericFileData genericFileData)
            {
                // GenericFile is the only file kind that also carries its Url, which is passed
                // through unchecked.
                iCreateFiles_FileCreate_Files = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFiles_FileCreate_Files_GenericFile(genericFileData.Id ?? throw new ArgumentNullException(), genericFileData.Url);
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData mediaImageData)
            {
                iCreateFiles_FileCreate_Files = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFiles_FileCreate_Files_MediaImage(mediaImageData.Id ?? throw new ArgumentNullException());
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData model3dData)
            {
                iCreateFiles_FileCreate_Files = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFiles_FileCreate_Files_Model3d(model3dData.Id ?? throw new ArgumentNullException());
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData videoData)
            {
                iCreateFiles_FileCreate_Files = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFiles_FileCreate_Files_Video(videoData.Id ?? throw new ArgumentNullException());
            }
            else
            {
                // Any other IFileData implementation, or a null item, ends here.
                throw new NotSupportedException();
            }
            return iCreateFiles_FileCreate_Files;
        }

        /// <summary>
        /// Copies the file errors in their original order. An empty input gives an empty list, and
        /// a null input throws.
        /// </summary>
        private IReadOnlyList<ICreateFiles_FileCreate_UserErrors> MapNonNullableICreateFiles_FileCreate_UserErrorsNonNullableArray(IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData> list)
        {
            if (list == null)
            {
                throw new ArgumentNullException();
            }

            List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFiles_FileCreate_UserErrors> listOfICreateFiles_FileCreate_UserErrors = new List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFiles_FileCreate_UserErrors>();
            foreach (global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData item in list)
            {
                listOfICreateFiles_FileCreate_UserErrors.Add(MapNonNullableICreateFiles_FileCreate_UserErrors(item));
            }

            return listOfICreateFiles_FileCreate_UserErrors;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFiles_FileCreate_UserErrors MapNonNullableICreateFiles_FileCreate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ICreateFiles_FileCreate_UserErrors iCreateFiles_FileCreate_UserErrors = null!;
            // Each error must have the type name FilesUserError, compared case-sensitively.
            if (data.__typename.Equals("FilesUserError", StringComparison.Ordinal))
            {
                // Code and Field are passed through as given, while Message is required.
                iCreateFiles_FileCreate_UserErrors = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.CreateFiles_FileCreate_UserErrors_FilesUserError(data.Code, data.Field, data.Message ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }
            return iCreateFiles_FileCreate_UserErrors;
        }
        /// <summary>
        /// Non-generic entry point required by the interface. It forwards to the typed Create.
        /// </summary>
        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
