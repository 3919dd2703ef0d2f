using StrawberryShake;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreateResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadsCreateResult>
    {
        public StagedUploadsCreateResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreateResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadsCreateResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadsCreateResultInfo StagedUploadsCreateResultInfo)
            {

                return new StagedUploadsCreateResult(MapIStagedUploadsCreate_StagedUploadsCreate(StagedUploadsCreateResultInfo.StagedUploadsCreate));
            }

            throw new global::System.ArgumentException("StagedUploadsCreateResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate? MapIStagedUploadsCreate_StagedUploadsCreate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadsCreatePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate? entity = null;
            if (data?.__typename.Equals("StagedUploadsCreatePayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadsCreate_StagedUploadsCreate_StagedUploadsCreatePayload(MapIStagedUploadsCreate_StagedUploadsCreate_StagedTargetsNonNullableArray(data.StagedTargets), MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets>? MapIStagedUploadsCreate_StagedUploadsCreate_StagedTargetsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedMediaUploadTargetData>? list)
        {
            if (list == null)
            {
                return null;
            }

            var new_list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets(item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets(global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedMediaUploadTargetData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets entity = null;
            if (data.__typename.Equals("StagedMediaUploadTarget", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadsCreate_StagedUploadsCreate_StagedTargets_StagedMediaUploadTarget(data.Url, data.ResourceUrl, MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets_ParametersNonNullableArray(data.Parameters ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters> MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets_ParametersNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadParameterData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters(item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters(global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadParameterData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters entity = null;
            if (data.__typename.Equals("StagedUploadParameter", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadsCreate_StagedUploadsCreate_StagedTargets_Parameters_StagedUploadParameter(data.Name ?? throw new global::System.ArgumentNullException(), data.Value ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_UserErrors> MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_UserErrors>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_UserErrors(item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_UserErrors MapNonNullableIStagedUploadsCreate_StagedUploadsCreate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IStagedUploadsCreate_StagedUploadsCreate_UserErrors entity = null;
            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.StagedUploadsCreate_StagedUploadsCreate_UserErrors_UserError(data.Field, data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot) => Create(dataInfo, snapshot);
    }

    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class StagedUploadsCreateResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public StagedUploadsCreateResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadsCreatePayloadData? stagedUploadsCreate)
        {
            StagedUploadsCreate = stagedUploadsCreate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.StagedUploadsCreatePayloadData? StagedUploadsCreate { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new StagedUploadsCreateResultInfo(StagedUploadsCreate);
    }
    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationsRegisterResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegisterResult>
    {
        public TranslationsRegisterResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegisterResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegisterResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegisterResultInfo TranslationsRegisterResultInfo)
            {

                return new TranslationsRegisterResult(MapITranslationsRegister_TranslationsRegister(TranslationsRegisterResultInfo.TranslationsRegister));
            }

            throw new global::System.ArgumentException("TranslationsRegisterResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister? MapITranslationsRegister_TranslationsRegister(global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegisterPayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister? entity = null;
            if (data?.__typename.Equals("TranslationsRegisterPayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegister_TranslationsRegister_TranslationsRegisterPayload(MapNonNullableITranslationsRegister_TranslationsRegister_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister_UserErrors> MapNonNullableITranslationsRegister_TranslationsRegister_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationUserErrorData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister_UserErrors>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableITranslationsRegister_TranslationsRegister_UserErrors(item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister_UserErrors MapNonNullableITranslationsRegister_TranslationsRegister_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.ITranslationsRegister_TranslationsRegister_UserErrors entity = null;
            if (data.__typename.Equals("TranslationUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegister_TranslationsRegister_UserErrors_TranslationUserError(data.Message ?? throw new global::System.ArgumentNullException(), data.Field);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot) => Create(dataInfo, snapshot);
    }

    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationsRegisterResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public TranslationsRegisterResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegisterPayloadData? translationsRegister)
        {
            TranslationsRegister = translationsRegister;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegisterPayloadData? TranslationsRegister { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new TranslationsRegisterResultInfo(TranslationsRegister);
    }
    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateCollectionResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollectionResult>
    {
        public UpdateCollectionResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollectionResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollectionResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateCollectionResultInfo UpdateCollectionResultInfo)
            {

                return new UpdateCollectionResult(MapIUpdateCollection_CollectionUpdate(UpdateCollectionResultInfo.CollectionUpdate));
            }

            throw new global::System.ArgumentException("UpdateCollectionResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate? MapIUpdateCollection_CollectionUpdate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionUpdatePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate? entity = null;
            if (data?.__typename.Equals("CollectionUpdatePayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_CollectionUpdatePayload(MapIUpdateCollection_CollectionUpdate_Collection(data.Collection), MapNonNullableIUpdateCollection_CollectionUpdate_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection? MapIUpdateCollection_CollectionUpdate_Collection(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection? entity = null;
            if (data?.__typename.Equals("Collection", global::System.StringComparison.Ordinal) == true)
            {
                string id = data.Id ?? throw new global::System.ArgumentNullException();
                string descriptionHtml = data.DescriptionHtml ?? throw new global::System.ArgumentNullException();
                string handle = data.Handle ?? throw new global::System.ArgumentNullException();
                string title = data.Title ?? throw new global::System.ArgumentNullException();
                global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection_Seo seo = MapNonNullableIUpdateCollection_CollectionUpdate_Collection_Seo(data.Seo ?? throw new global::System.ArgumentNullException());
                global::System.DateTimeOffset updatedAt = data.UpdatedAt ?? throw new global::System.ArgumentNullException();
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_Collection_Collection(id, descriptionHtml, handle, title, seo, updatedAt);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection_Seo MapNonNullableIUpdateCollection_CollectionUpdate_Collection_Seo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.SEOData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_Collection_Seo entity = null;
            if (data.__typename.Equals("SEO", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_Collection_Seo_SEO(data.Title, data.Description);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_UserErrors> MapNonNullableIUpdateCollection_CollectionUpdate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_UserErrors>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIUpdateCollection_CollectionUpdate_UserErrors(item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_UserErrors MapNonNullableIUpdateCollection_CollectionUpdate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateCollection_CollectionUpdate_UserErrors entity = null;
            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateCollection_CollectionUpdate_UserErrors_UserError(data.Field, data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot) => Create(dataInfo, snapshot);
    }

    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateCollectionResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdateCollectionResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionUpdatePayloadData? collectionUpdate)
        {
            CollectionUpdate = collectionUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.CollectionUpdatePayloadData? CollectionUpdate { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new UpdateCollectionResultInfo(CollectionUpdate);
    }
    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateFilesResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFilesResult>
    {
        public UpdateFilesResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFilesResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFilesResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateFilesResultInfo UpdateFilesResultInfo)
            {

                return new UpdateFilesResult(MapIUpdateFiles_FileUpdate(UpdateFilesResultInfo.FileUpdate));
            }

            throw new global::System.ArgumentException("UpdateFilesResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate? MapIUpdateFiles_FileUpdate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileUpdatePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate? entity = null;
            if (data?.__typename.Equals("FileUpdatePayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFiles_FileUpdate_FileUpdatePayload(MapIUpdateFiles_FileUpdate_FilesNonNullableArray(data.Files), MapNonNullableIUpdateFiles_FileUpdate_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_Files>? MapIUpdateFiles_FileUpdate_FilesNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData>? list)
        {
            if (list == null)
            {
                return null;
            }

            var new_list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_Files>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIUpdateFiles_FileUpdate_Files(item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_Files MapNonNullableIUpdateFiles_FileUpdate_Files(global::Renraro.ShopifyConnector.ShopifyApiClient.State.IFileData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_Files entity;
            if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.ExternalVideoData externalVideoData)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFiles_FileUpdate_Files_ExternalVideo(externalVideoData.Id ?? throw new global::System.ArgumentNullException(), externalVideoData.Alt);
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.GenericFileData genericFileData)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFiles_FileUpdate_Files_GenericFile(genericFileData.Id ?? throw new global::System.ArgumentNullException(), genericFileData.Alt);
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.MediaImageData mediaImageData)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFiles_FileUpdate_Files_MediaImage(mediaImageData.Id ?? throw new global::System.ArgumentNullException(), mediaImageData.Alt);
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.Model3dData model3dData)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFiles_FileUpdate_Files_Model3d(model3dData.Id ?? throw new global::System.ArgumentNullException(), model3dData.Alt);
            }
            else if (data is global::Renraro.ShopifyConnector.ShopifyApiClient.State.VideoData videoData)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFiles_FileUpdate_Files_Video(videoData.Id ?? throw new global::System.ArgumentNullException(), videoData.Alt);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_UserErrors> MapNonNullableIUpdateFiles_FileUpdate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_UserErrors>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIUpdateFiles_FileUpdate_UserErrors(item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_UserErrors MapNonNullableIUpdateFiles_FileUpdate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FilesUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateFiles_FileUpdate_UserErrors entity = null;
            if (data.__typename.Equals("FilesUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateFiles_FileUpdate_UserErrors_FilesUserError(data.Code, data.Field, data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot) => Create(dataInfo, snapshot);
    }

    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateFilesResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdateFilesResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileUpdatePayloadData? fileUpdate)
        {
            FileUpdate = fileUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.FileUpdatePayloadData? FileUpdate { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new UpdateFilesResultInfo(FileUpdate);
    }
    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItemResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItemResult>
    {
        public UpdateInventoryItemResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItemResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItemResult Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.UpdateInventoryItemResultInfo UpdateInventoryItemResultInfo)
            {

                return new UpdateInventoryItemResult(MapIUpdateInventoryItem_InventoryItemUpdate(UpdateInventoryItemResultInfo.InventoryItemUpdate));
            }

            throw new global::System.ArgumentException("UpdateInventoryItemResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate? MapIUpdateInventoryItem_InventoryItemUpdate(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemUpdatePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate? entity = null;
            if (data?.__typename.Equals("InventoryItemUpdatePayload", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItem_InventoryItemUpdate_InventoryItemUpdatePayload(MapIUpdateInventoryItem_InventoryItemUpdate_InventoryItem(data.InventoryItem), MapNonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrorsNonNullableArray(data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_InventoryItem? MapIUpdateInventoryItem_InventoryItemUpdate_InventoryItem(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_InventoryItem? entity = null;
            if (data?.__typename.Equals("InventoryItem", global::System.StringComparison.Ordinal) == true)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItem_InventoryItemUpdate_InventoryItem_InventoryItem(data.Id ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_UserErrors> MapNonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrorsNonNullableArray(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData>? list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_UserErrors>();
            foreach (var item in list)
            {
                new_list.Add(MapNonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrors(item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_UserErrors MapNonNullableIUpdateInventoryItem_InventoryItemUpdate_UserErrors(global::Renraro.ShopifyConnector.ShopifyApiClient.State.UserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IUpdateInventoryItem_InventoryItemUpdate_UserErrors entity = null;
            if (data.__typename.Equals("UserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateInventoryItem_InventoryItemUpdate_UserErrors_UserError(data.Message ?? throw new global::System.ArgumentNullException());
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object global::StrawberryShake.IOperationResultDataFactory.Create(global::StrawberryShake.IOperationResultDataInfo dataInfo, global::StrawberryShake.IEntityStoreSnapshot? snapshot) => Create(dataInfo, snapshot);
    }

    [GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class UpdateInventoryItemResultInfo : global::StrawberryShake.IOperationResultDataInfo
    {
        public UpdateInventoryItemResultInfo(global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemUpdatePayloadData? inventoryItemUpdate)
        {
            InventoryItemUpdate = inventoryItemUpdate;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.InventoryItemUpdatePayloadData? InventoryItemUpdate { get; }

        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds { get; } = global::System.Array.Empty<global::StrawberryShake.EntityId>();

        public ulong Version { get; } = 0;

        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version) => new UpdateInventoryItemResultInfo(InventoryItemUpdate);
    }
}
