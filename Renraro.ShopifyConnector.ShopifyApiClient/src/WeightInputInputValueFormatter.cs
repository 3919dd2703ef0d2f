using System.CodeDom.Compiler;
using System;
using System.Collections.Generic;
using StrawberryShake;
using StrawberryShake.Serialization;
using Renraro.ShopifyConnector.ShopifyApiClient.State;

namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [GeneratedCode("StrawberryShake", "15.1.10.0")]
    public class WeightInputInputValueFormatter
    : global::StrawberryShake.Serialization.IInputObjectFormatter
    , global::StrawberryShake.Serialization.IInputValueFormatter
    , global::StrawberryShake.Serialization.ISerializer
    {
        private global::StrawberryShake.Serialization.IInputValueFormatter _floatFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _weightUnitFormatter = default!;

        public string TypeName => "WeightInput";

        public void Initialize(global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            _floatFormatter = serializerResolver.GetInputValueFormatter("Float");
            _weightUnitFormatter = serializerResolver.GetInputValueFormatter("WeightUnit");
        }

        public object? Format(
            object? runtimeValue)
        {
            if (runtimeValue is null)
            {
                return null;
            }
            if (runtimeValue is not WeightInput valueInputModel ||
                runtimeValue is not IWeightInputInfo valueInfo)
            {
                throw new ArgumentException(nameof(runtimeValue));
            }
            var fieldValues = new List<KeyValuePair<string, object?>>();
            if (valueInfo.IsValueSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "value",
                        value: FormatValue(valueInputModel.Value)));
            }
            if (valueInfo.IsUnitSet)
            {
                fieldValues.Add(new KeyValuePair<string, object?>(
                        key: "unit",
                        value: FormatUnit(valueInputModel.Unit)));
            }
            return fieldValues;
        }

        private object? FormatValue(double input) =>
            _floatFormatter.Format(input);

        private object? FormatUnit(WeightUnit input) =>
            _weightUnitFormatter.Format(input);
    }
}
