using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Transport;
using StrawberryShake.Transport.Http;
using Renraro.ShopifyConnector.ShopifyApiClient;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class DeleteTranslationResultFactory : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslationResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public DeleteTranslationResultFactory()
        {
        }

        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } =
            typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslationResult);

        public global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslationResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is global::Renraro.ShopifyConnector.ShopifyApiClient.State.DeleteTranslationResultInfo info_0)
            {
                return new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslationResult(
                    MapIDeleteTranslation_TranslationsRemove(
                        info_0.TranslationsRemove));
            }

            throw new global::System.ArgumentException(
                "DeleteTranslationResultInfo expected.");
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove?
            MapIDeleteTranslation_TranslationsRemove(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRemovePayloadData? data)
        {
            if (data == null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove? entity = null;

            if (data?.__typename.Equals(
                "TranslationsRemovePayload"
                , global::System.StringComparison.Ordinal) == true)
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslation_TranslationsRemove_TranslationsRemovePayload(
                        MapNonNullableIDeleteTranslation_TranslationsRemove_UserErrorsNonNullableArray(
                            data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove_UserErrors>
            MapNonNullableIDeleteTranslation_TranslationsRemove_UserErrorsNonNullableArray(
                global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationUserErrorData> list)
        {
            if (list == null)
            {
                throw new global::System.ArgumentNullException();
            }

            var new_list = new global::System.Collections.Generic.List<
                global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove_UserErrors>();

            foreach (var item in list)
            {
                new_list.Add(
                    MapNonNullableIDeleteTranslation_TranslationsRemove_UserErrors(
                        item));
            }

            return new_list;
        }

        private global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove_UserErrors
            MapNonNullableIDeleteTranslation_TranslationsRemove_UserErrors(
                global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.IDeleteTranslation_TranslationsRemove_UserErrors entity;

            if (data.__typename.Equals(
                "TranslationUserError"
                , global::System.StringComparison.Ordinal))
            {
                entity =
                    new global::Renraro.ShopifyConnector.ShopifyApiClient.DeleteTranslation_TranslationsRemove_UserErrors_TranslationUserError(
                        data.Message ?? throw new global::System.ArgumentNullException()
                        , data.Field);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }

            return entity;
        }

        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo
            , global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(
                dataInfo
                , snapshot);
        }
    }
}
