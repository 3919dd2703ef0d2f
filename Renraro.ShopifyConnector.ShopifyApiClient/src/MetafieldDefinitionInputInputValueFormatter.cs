/*
 * Serializes a MetafieldDefinitionInput into an ordered list of GraphQL field name/value pairs.
 * Scalars go to the String, Boolean and MetafieldOwnerType formatters. Nested inputs such as
 * access, constraints, capabilities and each validation go to the formatters for their type names.
 * Only fields whose set flag is true are emitted. Key, name and type throw when set to null, while
 * the other reference and nullable fields pass null through as an explicit null. Initialize must
 * run before Format so that all seven delegates are resolved.
 */
namespace Renraro.ShopifyConnector.ShopifyApiClient
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("StrawberryShake", "15.1.10.0")]
    public class MetafieldDefinitionInputInputValueFormatter : global::StrawberryShake.Serialization.IInputObjectFormatter
    {
        /// <summary>
        /// These seven placeholders stay unassigned until Initialize replaces them.
        /// </summary>
        private global::StrawberryShake.Serialization.IInputValueFormatter _stringFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldOwnerTypeFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldDefinitionValidationInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _booleanFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldAccessInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldDefinitionConstraintsInputFormatter = default!;
        private global::StrawberryShake.Serialization.IInputValueFormatter _metafieldCapabilityCreateInputFormatter = default!;
        
        /// <summary>
        /// Gets the name of the runtime type.
        /// </summary>
        public string TypeName => "MetafieldDefinitionInput";

        /// <summary>
        /// Initializes the serializer.
        /// </summary>
        /// <param name="serializerResolver">
        /// The serializer resolver.
        /// </param>
        public void Initialize(
            global::StrawberryShake.Serialization.ISerializerResolver serializerResolver)
        {
            // The names passed here must match the TypeName the nested formatters report, for
            // example "MetafieldAccessInput" and "MetafieldDefinitionValidationInput", as declared
            // by the formatter classes for those types.
            _stringFormatter = serializerResolver.GetInputValueFormatter("String");
            _metafieldOwnerTypeFormatter = serializerResolver.GetInputValueFormatter("MetafieldOwnerType");
            _metafieldDefinitionValidationInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldDefinitionValidationInput");
            _booleanFormatter = serializerResolver.GetInputValueFormatter("Boolean");
            _metafieldAccessInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldAccessInput");
            _metafieldDefinitionConstraintsInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldDefinitionConstraintsInput");
            _metafieldCapabilityCreateInputFormatter = serializerResolver.GetInputValueFormatter("MetafieldCapabilityCreateInput");
        }

        /// <summary>
        /// Formats the runtime value into a response result value.
        /// </summary>
        /// <param name="runtimeValue">
        /// The runtime value.
        /// </param>
        public object Format(object? runtimeValue)
        {
            // A null object formats to null.
            if (runtimeValue is null)
            {
                return null;
            }

            // Any object that is not a MetafieldDefinitionInput throws ArgumentException.
            if (runtimeValue is not MetafieldDefinitionInput concreteRuntimeValue ||
                runtimeValue is not global::Renraro.ShopifyConnector.ShopifyApiClient.State.IMetafieldDefinitionInputInfo concreteRuntimeInfoValue)
            {
                throw new global::System.ArgumentException(nameof(runtimeValue));
            }

            // Entries are appended in the fixed order namespace, key, name, description,
            // ownerType, type, validations, useAsCollectionCondition, pin, access, constraints,
            // capabilities, skipping unset fields. For example, with Namespace set to null and
            // Key, Name and Type set to non-null strings, the result is namespace:null, then key,
            // then name, then type.
            var resultValue = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, object?>>();

            if (concreteRuntimeInfoValue.IsNamespaceSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "namespace",
                        FormatNamespace(concreteRuntimeValue.Namespace)));
            }

            if (concreteRuntimeInfoValue.IsKeySet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "key",
                        FormatKey(concreteRuntimeValue.Key)));
            }

            if (concreteRuntimeInfoValue.IsNameSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "name",
                        FormatName(concreteRuntimeValue.Name)));
            }

            if (concreteRuntimeInfoValue.IsDescriptionSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "description",
                        FormatDescription(concreteRuntimeValue.Description)));
            }

            // OwnerType is a non-nullable value, so once set it is formatted directly. Setting it
            // to its default value still emits that default rather than omitting the field.
            if (concreteRuntimeInfoValue.IsOwnerTypeSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "ownerType",
                        FormatOwnerType(concreteRuntimeValue.OwnerType)));
            }

            if (concreteRuntimeInfoValue.IsTypeSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "type",
                        FormatType(concreteRuntimeValue.Type)));
            }

            if (concreteRuntimeInfoValue.IsValidationsSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "validations",
                        FormatValidations(concreteRuntimeValue.Validations)));
            }

            if (concreteRuntimeInfoValue.IsUseAsCollectionConditionSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "useAsCollectionCondition",
                        FormatUseAsCollectionCondition(concreteRuntimeValue.UseAsCollectionCondition)));
            }

            if (concreteRuntimeInfoValue.IsPinSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "pin",
                        FormatPin(concreteRuntimeValue.Pin)));
            }

            if (concreteRuntimeInfoValue.IsAccessSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "access",
                        FormatAccess(concreteRuntimeValue.Access)));
            }

            if (concreteRuntimeInfoValue.IsConstraintsSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "constraints",
                        FormatConstraints(concreteRuntimeValue.Constraints)));
            }

            if (concreteRuntimeInfoValue.IsCapabilitiesSet)
            {
                resultValue.Add(
                    new global::System.Collections.Generic.KeyValuePair<string, object?>(
                        "capabilities",
                        FormatCapabilities(concreteRuntimeValue.Capabilities)));
            }


            return resultValue;
        }

        /// <summary>
        /// Namespace is optional, so null passes through and becomes an explicit null in the
        /// output.
        /// </summary>
        private object? FormatNamespace(global::System.String? input)
        {
            if (input is null)
            {
                return input;
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatKey(global::System.String? input)
        {
            if (input is null)
            {
                // Key is required: a set but null key throws ArgumentNullException and stops the
                // whole format.
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatName(global::System.String? input)
        {
            if (input is null)
            {
                // Name follows the same required rule as Key.
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatDescription(global::System.String? input)
        {
            if (input is null)
            {
                // Description is optional like Namespace, so null passes through.
                return input;
            }

            return _stringFormatter.Format(input);
        }

        /// <summary>
        /// There is no null check, because the owner type parameter is a non-nullable value type.
        /// </summary>
        private object? FormatOwnerType(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldOwnerType input)
        {
            return _metafieldOwnerTypeFormatter.Format(input);
        }

        private object? FormatType(global::System.String? input)
        {
            if (input is null)
            {
                // Type is required in the same way as Key and Name.
                throw new global::System.ArgumentNullException(nameof(input));
            }

            return _stringFormatter.Format(input);
        }

        private object? FormatValidations(global::System.Collections.Generic.IReadOnlyList<global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionValidationInput>? input)
        {
            // A null validations list passes through as null. A non-null list is rebuilt element
            // by element, in source order.
            if (input is null)
            {
                return input;
            }

            var resultValue_1 = new global::System.Collections.Generic.List<object?>();
            foreach (var input_elm in input)
            {
                if (input_elm is null)
                {
                    // A null element inside a non-null list throws, even though a null list as a
                    // whole is accepted.
                    throw new global::System.ArgumentNullException(nameof(input_elm));
                }


                // Each validation is delegated to the MetafieldDefinitionValidationInput
                // formatter, which produces its own pair list.
                resultValue_1.Add(_metafieldDefinitionValidationInputFormatter.Format(input_elm));
            }

            return resultValue_1;
        }

        private object? FormatUseAsCollectionCondition(global::System.Boolean? input)
        {
            // When there is no value, the boxed empty nullable is returned as null. A present bool
            // goes through the Boolean formatter.
            if (!input.HasValue)
            {
                return input;
            }
            return _booleanFormatter.Format(input);
        }

        private object? FormatPin(global::System.Boolean? input)
        {
            // Pin is handled the same way as UseAsCollectionCondition.
            if (!input.HasValue)
            {
                return input;
            }
            return _booleanFormatter.Format(input);
        }

        private object? FormatAccess(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldAccessInput? input)
        {
            // Nested input objects pass null through. Otherwise they are delegated, and the nested
            // formatter applies its own set-flag filtering, producing a nested pair list.
            if (input is null)
            {
                return input;
            }

            return _metafieldAccessInputFormatter.Format(input);
        }

        private object? FormatConstraints(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldDefinitionConstraintsInput? input)
        {
            // Constraints use the nested constraints formatter, which rejects a null key or a null
            // values list inside the object.
            if (input is null)
            {
                return input;
            }

            return _metafieldDefinitionConstraintsInputFormatter.Format(input);
        }

        private object? FormatCapabilities(global::Renraro.ShopifyConnector.ShopifyApiClient.MetafieldCapabilityCreateInput? input)
        {
            // Capabilities follow the same null pass-through and delegation rule as Access.
            if (input is null)
            {
                return input;
            }

            return _metafieldCapabilityCreateInputFormatter.Format(input);
        }
    }
}
