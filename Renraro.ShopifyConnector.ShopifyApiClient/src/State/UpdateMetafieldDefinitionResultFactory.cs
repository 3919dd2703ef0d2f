using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text.Json;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport;

namespace Renraro.ShopifyConnector.ShopifyApiClient.State
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class UpdateMetafieldDefinitionResultFactory
        : global::StrawberryShake.IOperationResultDataFactory<UpdateMetafieldDefinitionResult>,
        global::StrawberryShake.IOperationResultDataFactory
    {
        public UpdateMetafieldDefinitionResultFactory()
        {
        }



        Type global::StrawberryShake.IOperationResultDataFactory.ResultType { get; } = typeof(IUpdateMetafieldDefinitionResult);

        public UpdateMetafieldDefinitionResult Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot = null)
        {
            if (dataInfo is UpdateMetafieldDefinitionResultInfo data)
            {
                return new UpdateMetafieldDefinitionResult(
                    MapIUpdateMetafieldDefinition_MetafieldDefinitionUpdate(
                        data.MetafieldDefinitionUpdate));
            }

            throw new ArgumentException("UpdateMetafieldDefinitionResultInfo expected.");
        }

        private IUpdateMetafieldDefinition_MetafieldDefinitionUpdate? MapIUpdateMetafieldDefinition_MetafieldDefinitionUpdate(
            MetafieldDefinitionUpdatePayloadData? data)
        {
            if (data is null)
            {
                return null;
            }

            IUpdateMetafieldDefinition_MetafieldDefinitionUpdate entity;

            if (data?.__typename.Equals("MetafieldDefinitionUpdatePayload", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMetafieldDefinition_MetafieldDefinitionUpdate_MetafieldDefinitionUpdatePayload(
                    MapIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition(
                        data.UpdatedDefinition),
                    MapNonNullableIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrorsNonNullableArray(
                        data.UserErrors ?? throw new ArgumentNullException()));
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition? MapIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition(
            MetafieldDefinitionData? data)
        {
            if (data is null)
            {
                return null;
            }

            IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition entity;

            if (data?.__typename.Equals("MetafieldDefinition", global::System.StringComparison.Ordinal) ?? false)
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMetafieldDefinition_MetafieldDefinitionUpdate_UpdatedDefinition_MetafieldDefinition(
                    data.Id ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }

        private IReadOnlyList<IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors> MapNonNullableIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrorsNonNullableArray(
            IReadOnlyList<MetafieldDefinitionUpdateUserErrorData> list)
        {
            if (list is null)
            {
                throw new ArgumentNullException();
            }

            var l = new List<IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors>();
            foreach (var item in list)
            {
                l.Add(MapNonNullableIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors(item));
            }
            return l;
        }

        private IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors MapNonNullableIUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors(
            MetafieldDefinitionUpdateUserErrorData data)
        {
            IUpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors entity;

            if (data.__typename.Equals("MetafieldDefinitionUpdateUserError", global::System.StringComparison.Ordinal))
            {
                entity = new global::Renraro.ShopifyConnector.ShopifyApiClient.UpdateMetafieldDefinition_MetafieldDefinitionUpdate_UserErrors_MetafieldDefinitionUpdateUserError(
                    data.Field,
                    data.Message ?? throw new ArgumentNullException());
            }
            else
            {
                throw new NotSupportedException();
            }

            return entity;
        }
        object global::StrawberryShake.IOperationResultDataFactory.Create(
            global::StrawberryShake.IOperationResultDataInfo dataInfo,
            global::StrawberryShake.IEntityStoreSnapshot? snapshot)
            => Create(dataInfo, snapshot);
    }
}
