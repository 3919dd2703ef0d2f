/*
 * Maps the stored data of a TranslationsRegister operation result into typed result objects.
 * TranslationsRegisterResultFactory.Create accepts only a TranslationsRegisterResultInfo, then
 * maps its payload and the payload's user-error list in turn. Each level checks its __typename by
 * exact ordinal match and throws NotSupportedException on any other name. The payload may be null,
 * but a present payload must carry a user-error list, and every error must carry a message.
 */
using StrawberryShake;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

#nullable enable

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    /// <summary>
    /// Holds no fields. Each Create call builds a fresh result from the info it receives.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationsRegisterResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegisterResult>
        , global::StrawberryShake.IOperationResultDataFactory
    {
        public TranslationsRegisterResultFactory()
        {
        }

        /// <summary>
        /// Reachable only through the non-generic interface. It names ITranslationsRegisterResult,
        /// not the concrete type that the typed Create returns.
        /// </summary>
        global::System.Type global::StrawberryShake.IOperationResultDataFactory.ResultType
        {
            get { return typeof(global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationsRegisterResult); }
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegisterResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            // A null dataInfo also fails this pattern, so it throws ArgumentException here.
            if (dataInfo is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegisterResultInfo info)
            {
                throw new global::System.ArgumentException("TranslationsRegisterResultInfo expected.");
            }

            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegisterResult(
                MapITranslationsRegister_TranslationsRegister(info.TranslationsRegister));
        }

        /// <summary>
        /// Null payload maps to null. A present payload must be typed exactly
        /// TranslationsRegisterPayload and is mapped to an object that holds only the user-error
        /// list.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationsRegister_TranslationsRegister? MapITranslationsRegister_TranslationsRegister(
            global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegisterPayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationsRegister_TranslationsRegister item;
            // Ordinal comparison, so a differently cased typename ends in NotSupportedException.
            if (data?.__typename.Equals("TranslationsRegisterPayload", global::System.StringComparison.Ordinal) == true)
            {
                // A payload without a user-error list throws ArgumentNullException, and no payload
                // object is built.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegister_TranslationsRegister_TranslationsRegisterPayload(
                    MapNonNullableITranslationsRegister_TranslationsRegister_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new global::System.ArgumentNullException()));
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }

        /// <summary>
        /// Rejects a null list and otherwise maps every error in order. An empty input gives an
        /// empty list, meaning no errors.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationsRegister_TranslationsRegister_UserErrors>? MapNonNullableITranslationsRegister_TranslationsRegister_UserErrorsNonNullableArray(
            global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationUserErrorData>? list)
        {
            if (list is null)
            {
                throw new global::System.ArgumentNullException();
            }

            var result = new global::System.Collections.Generic.List<global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationsRegister_TranslationsRegister_UserErrors>();
            // A single unmappable error, such as one missing its message, aborts the whole loop
            // and the surrounding Create.
            for (var i = 0; i < list.Count; i++)
            {
                result.Add(
                    MapNonNullableITranslationsRegister_TranslationsRegister_UserErrors(
                        list[i]));
            }
            return result;
        }

        /// <summary>
        /// Maps one error of typename TranslationUserError. Message is required, and Field is
        /// copied as is, so it may be null.
        /// </summary>
        private global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationsRegister_TranslationsRegister_UserErrors MapNonNullableITranslationsRegister_TranslationsRegister_UserErrors(
            global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationUserErrorData data)
        {
            global::Renraro.ShopifyConnector.ShopifyApiClient.State.ITranslationsRegister_TranslationsRegister_UserErrors item;
            if (data.__typename.Equals("TranslationUserError", global::System.StringComparison.Ordinal))
            {
                // Message is evaluated first, so a null Message throws before Field is read.
                item = new global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegister_TranslationsRegister_UserErrors_TranslationUserError(
                    message: data.Message ?? throw new global::System.ArgumentNullException(),
                    field: data.Field);
            }
            else
            {
                throw new global::System.NotSupportedException();
            }
            return item;
        }
        /// <summary>
        /// Forwards to the typed Create, so both entry points share the same checks and exceptions.
        /// </summary>
        object? global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
        {
            return Create(dataInfo, snapshot);
        }
    }

    /// <summary>
    /// Immutable holder of the raw TranslationsRegister payload, which may be null.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class TranslationsRegisterResultInfo
        : global::StrawberryShake.IOperationResultDataInfo
    {
        public TranslationsRegisterResultInfo(
            global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegisterPayloadData? translationsRegister)
        {
            TranslationsRegister = translationsRegister;
        }

        public global::Renraro.ShopifyConnector.ShopifyApiClient.TranslationsRegisterPayloadData? TranslationsRegister { get; }

        /// <summary>
        /// Always empty, since the payload is held inline.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyCollection<global::StrawberryShake.EntityId> EntityIds
        {
            get
            {
                return global::System.Array.Empty<global::StrawberryShake.EntityId>();
            }
        }

        public ulong Version
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds a copy with the same payload. The version argument is not kept, so Version stays
        /// 0.
        /// </summary>
        public global::StrawberryShake.IOperationResultDataInfo WithVersion(ulong version)
        {
            return new global::Renraro.ShopifyConnector.ShopifyApiClient.State.TranslationsRegisterResultInfo(
                TranslationsRegister);
        }
    }
}
